/*
 * Finds the first root item of a requested type, or TType's default when none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace GoDiscover
{
    public static class DiscoverableExtensions
    {
	    public static TType FirstOf<TType>(this IEnumerable<IDiscoverableRoot> rootItems)
	    {
		    return rootItems.OfType<TType>().FirstOrDefault();
	    }
    }
}
