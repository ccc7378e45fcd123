using System.ComponentModel.Composition;

namespace GoDiscover.Web
{
    /// <summary>
    ///     A view of <typeparamref name="TPage"/>; every implementing class is exported under this closed contract.
    /// </summary>
    [InheritedExport]
    public interface IWebView<TPage> : IWebView
        where TPage : IWebPage
    {
    }
}
