namespace GoDiscover.Web
{
    /// <summary>
    ///     A view of any web page.
    /// </summary>
    public interface IWebView
    {
    }
}
