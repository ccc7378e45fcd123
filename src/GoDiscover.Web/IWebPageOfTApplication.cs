using System.ComponentModel.Composition;

namespace GoDiscover.Web
{
    /// <summary>
    ///     A page of <typeparamref name="TApplication"/>; every implementing class is exported under this closed contract.
    /// </summary>
    [InheritedExport]
    public interface IWebPage<TApplication> : IWebPage
        where TApplication : IWebApplication
    {
    }
}
