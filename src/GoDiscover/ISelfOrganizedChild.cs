using System.ComponentModel.Composition;

namespace GoDiscover
{
    /// <summary>
    /// A child of <typeparamref name="TParent"/>; every implementing class is exported under this closed contract.
    /// </summary>
    [InheritedExport]
    public interface ISelfOrganizedChild<TParent>
        where TParent : ISelfOrganizedParent<TParent>
    {
    }
}
