/*
 * A parent of its own children that is also a child of TParent.
 */
namespace GoDiscover
{
    public abstract class DiscoverableChild<TParent, TSelf> : DiscoverableParent<TSelf>, IDiscoverableChild<TParent> 
	    where TParent : IDiscoverableParent<TParent> 
	    where TSelf : IDiscoverableParent<TSelf>
    {
    }
}
