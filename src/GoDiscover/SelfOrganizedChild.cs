/*
 * Abstract node that is a child of TParent and, through its parent base, also discovers its own
 * children.
 */
using System.ComponentModel.Composition;

namespace GoDiscover
{
    public abstract class SelfOrganizedChild<TParent, TSelf>
        : SelfOrganizedParent<TSelf>, ISelfOrganizedChild<TParent>
            where TParent : ISelfOrganizedParent<TParent> 
            where TSelf : ISelfOrganizedParent<TSelf>
    {
    }
}
