/*
 * MEF-composed base for a page, parallel to the application base: after imports are satisfied, it
 * loads every view exported for its own TSelf type from the injected container into Views, and
 * FirstViewOf picks one by type.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;
using System.Diagnostics;
using System;
using System.Linq;

namespace GoDiscover.Web
{
    public abstract class WebPage<TApplication, TSelf> : IWebPage<TApplication>, IWebPage, IPartImportsSatisfiedNotification
        where TSelf : IWebPage<TApplication>, IPartImportsSatisfiedNotification
        where TApplication : IWebApplication
    {
        [Import]
        public virtual CompositionContainer Container { get; set; }
        public virtual IEnumerable<IWebView<TSelf>> Views { get; set; }

        /// <summary>
        /// An empty array lets FirstViewOf return default before composition runs, instead of
        /// failing on null.
        /// </summary>
        protected WebPage() { Views = new IWebView<TSelf>[0]; }

        public virtual void OnImportsSatisfied()
        {
            Debug.Assert(Container != null, "An instance of the MEF CompositionContainer containing the exports for the GoDiscover framework must be registered within the CompositionContainer itself.");
            if (Container == null) throw new InvalidOperationException("An instance of the MEF CompositionContainer containing the exports for the GoDiscover framework must be registered within the CompositionContainer itself.");

            // Replaces, rather than appends to, any views assigned before composition.
            Views = Container.GetExportedValues<IWebView<TSelf>>();
        }

        public virtual TView FirstViewOf<TView>()
        {
            return Views.OfType<TView>().FirstOrDefault();
        }
    }
}
