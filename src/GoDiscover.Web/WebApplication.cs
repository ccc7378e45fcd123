/*
 * MEF-composed base for an application: once imports are satisfied, it loads every page exported
 * for its own concrete type (TSelf) from the injected container into Pages, where FirstPageOf
 * picks one by type.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System;

namespace GoDiscover.Web
{
    public abstract class WebApplication<TSelf> : IWebApplication, IPartImportsSatisfiedNotification where TSelf : WebApplication<TSelf>, IWebApplication, IPartImportsSatisfiedNotification
    {
        [Import]
        public virtual CompositionContainer Container { get; set; }
        public virtual IEnumerable<IWebPage<TSelf>> Pages { get; set; }

        /// <summary>
        /// An empty array keeps Pages and FirstPageOf usable before composition fills it.
        /// </summary>
        protected WebApplication() { Pages = new IWebPage<TSelf>[0]; }

        public virtual void OnImportsSatisfied()
        {
            Debug.Assert(Container != null, "An instance of the MEF CompositionContainer containing the exports for the GoDiscover framework must be registered within the CompositionContainer itself.");
            // The assert fires only in debug builds; the throw also stops release builds from
            // dereferencing a null container.
            if (Container == null) throw new InvalidOperationException("An instance of the MEF CompositionContainer containing the exports for the GoDiscover framework must be registered within the CompositionContainer itself.");

            Pages = Container.GetExportedValues<IWebPage<TSelf>>();
        }

        public virtual TPage FirstPageOf<TPage>()
        {
            return Pages.OfType<TPage>().FirstOrDefault();
        }
    }
}
