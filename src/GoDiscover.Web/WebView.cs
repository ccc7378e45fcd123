/*
 * Empty base marking a view tied to a page type.
 */
namespace GoDiscover.Web
{
    public abstract class WebView<TPage, TSelf> : IWebView<TPage>, IWebView where TPage : IWebPage where TSelf : IWebView<TPage>
    {
        protected WebView() { }
    }
}
