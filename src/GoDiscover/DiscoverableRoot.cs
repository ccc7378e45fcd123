/*
 * A top-level parent whose TSelf must be the deriving root type itself.
 */
namespace GoDiscover
{
    public abstract class DiscoverableRoot<TSelf> : DiscoverableParent<TSelf>, IDiscoverableRoot<TSelf> 
	    where TSelf : DiscoverableRoot<TSelf>, IDiscoverableParent<TSelf>, IDiscoverableRoot<TSelf>
    {
    }
}
