/*
 * Abstract parent marked as a hierarchy root; it discovers its children like any other parent.
 */
namespace GoDiscover
{
    public abstract class SelfOrganizedRoot<TSelf>
        : SelfOrganizedParent<TSelf>, ISelfOrganizedRoot<TSelf> 
            where TSelf : SelfOrganizedRoot<TSelf>, ISelfOrganizedParent<TSelf>, ISelfOrganizedRoot<TSelf>
    {
    }
}
