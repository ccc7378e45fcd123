namespace GoDiscover
{
    /// <summary>
    ///     A node of a discoverable tree whose children name <typeparamref name="TSelf"/> as their parent.
    /// </summary>
    public interface IDiscoverableParent<TSelf>
        where TSelf : IDiscoverableParent<TSelf>
    {
    }
}
