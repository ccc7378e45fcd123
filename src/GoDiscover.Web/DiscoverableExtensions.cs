/*
 * Extension helpers that return the first application, page or view in a sequence that is of a
 * requested type.
 */
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;

namespace GoDiscover.Web
{
    public static class DiscoverableExtensions
    {
        public static TType FirstOf<TType>(this IEnumerable<IWebApplication> applications)
        {
            // Yields default(TType) when the sequence is empty or nothing matches.
            return applications.OfType<TType>().FirstOrDefault();
        }
        public static TType FirstOf<TType>(this IEnumerable<IWebPage> pages)
        {
            return pages.OfType<TType>().FirstOrDefault();
        }
        public static TType FirstOf<TType>(this IEnumerable<IWebView> views)
        {
            return views.OfType<TType>().FirstOrDefault();
        }
    }
}
