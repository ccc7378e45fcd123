namespace GoDiscover
{
    /// <summary>
    ///     A node of a discoverable tree that can have children.
    /// </summary>
    public interface IDiscoverableParent
    {
    }
}
