using System.ComponentModel.Composition;

namespace GoDiscover.Web
{
    /// <summary>
    ///     A web application; every implementing class is exported under this contract.
    /// </summary>
    [InheritedExport]
    public interface IWebApplication
    {
    }
}
