namespace GoDiscover.Web
{
    /// <summary>
    ///     A page of any web application.
    /// </summary>
    public interface IWebPage
    {
    }
}
