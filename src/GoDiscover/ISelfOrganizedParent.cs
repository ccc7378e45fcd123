using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;

namespace GoDiscover
{
    /// <summary>
    /// TSelf is the implementing type itself, so children are typed by the parent they belong to.
    /// </summary>
    public interface ISelfOrganizedParent<TSelf> 
        where TSelf : ISelfOrganizedParent<TSelf>
    {
        /// <summary>
        /// Gets the children of this parent.
        /// </summary>
        /// <value>The children.</value>
        IEnumerable<ISelfOrganizedChild<TSelf>> Children { get; }
    }
}
