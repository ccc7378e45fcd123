namespace GoDiscover
{
    /// <summary>
    ///     The root <typeparamref name="TSelf"/> of a discoverable tree.
    /// </summary>
    public interface IDiscoverableRoot<TSelf> : IDiscoverableRoot
    {
    }
}
