using System.ComponentModel.Composition;

namespace GoDiscover
{
    /// <summary>
    ///     The root of a discoverable tree; every implementing class is exported under this contract.
    /// </summary>
    [InheritedExport]
    public interface IDiscoverableRoot
    {
    }
}
