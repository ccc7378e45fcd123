using System.ComponentModel.Composition;

namespace GoDiscover
{
    /// <summary>
    /// The root <typeparamref name="TSelf"/> of a self organized tree; every implementing class is exported under this closed contract.
    /// </summary>
    [InheritedExport]
    public interface ISelfOrganizedRoot<TSelf>
    {
    }
}
