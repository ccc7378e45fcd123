/*
 * Holds the children found for a parent; the list starts empty and is replaced after MEF satisfies
 * the part's imports.
 */
using System.Collections.Generic;
using System.Linq;

namespace GoDiscover
{
    public abstract class DiscoverableParent<TSelf> : DiscoverableParentBase<TSelf> 
	    where TSelf : IDiscoverableParent<TSelf>
    {
        public DiscoverableParent()
        {
            // Gives Children an empty list before composition runs.
            Children = new List<IDiscoverableChild<TSelf>>();
        }
        
        /// <summary>
        ///     MEF Child Feature 
        /// </summary>
        public virtual IEnumerable<IDiscoverableChild<TSelf>> Children { get; set; }
        
	    public TChild FirstChildOf<TChild>()
	    {
		    return Children.OfType<TChild>().FirstOrDefault();
	    }

	    /// <summary>
	    /// Called by the base class after the container lookup, swapping in every exported child
	    /// for TSelf.
	    /// </summary>
	    protected override void OnAfterImportsSatisfied(IEnumerable<IDiscoverableChild<TSelf>> children)
	    {
		    Children = children;
	    }
    }
}
