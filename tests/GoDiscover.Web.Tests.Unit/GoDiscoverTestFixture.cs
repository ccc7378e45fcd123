    /*
     * Composes this test assembly with MEF and checks the web application hierarchy it discovers.
     * The types declared below fix the expected shape: two applications, eight pages under
     * WebApplicationA, and two views under Page1.
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using NUnit.Framework;

namespace GoDiscover.Web.Tests.Unit
{
    [TestFixture]
    public class GoDiscoverTestFixture
    {
        /// <summary>
        /// Filled by SatisfyImportsOnce with every IWebApplication export found in the catalog.
        /// </summary>
        [ImportMany(typeof(IWebApplication))]
        public IEnumerable<IWebApplication> WebApplications { get; set; }

        [TestCase]
        public void WebApplicationTest()
        {
            // The catalog covers only this test assembly, so the expected counts depend on the
            // types declared in this file.
            using (var catalog = new AssemblyCatalog(GetType().Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                // Registers the container as an export, so any part that imports
                // CompositionContainer can receive it.
                container.ComposeExportedValue(container);
                // Imports are satisfied once, and this object is not tracked for recomposition.
                container.SatisfyImportsOnce(this);
                Assert.IsNotNull(WebApplications);
                // These are WebApplicationA and WebApplicationB.
                Assert.AreEqual(2, WebApplications.Count());

                var webApp = WebApplications.FirstOf<WebApplicationA>();
                var webApp2 = WebApplications.FirstOf<WebApplicationB>();
                // Page1 to Page8 each name WebApplicationA as their first type argument, while no
                // page names WebApplicationB.
                Assert.AreEqual(8, webApp.Pages.Count());
                Assert.AreEqual(0, webApp2.Pages.Count());

                // Page1View1 and Page1View2 are the only views typed against Page1.
                Assert.AreEqual(2, webApp.FirstPageOf<Page1>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page2>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page3>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page4>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page5>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page6>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page7>().Views.Count());
                Assert.AreEqual(0, webApp.FirstPageOf<Page8>().Views.Count());
            }
        }
    }

    public class WebApplicationA : WebApplication<WebApplicationA>
    {
    }

    public class Page1 : WebPage<WebApplicationA, Page1>
    {
    }

    public class Page1View1 : WebView<Page1, Page1View1>
    {
    }

    public class Page1View2 : WebView<Page1, Page1View2>
    {
    }

    public class Page2 : WebPage<WebApplicationA, Page2>
    {
    }

    public class Page3 : WebPage<WebApplicationA, Page3>
    {
    }

    public class Page4 : WebPage<WebApplicationA, Page4>
    {
    }

    public class Page5 : WebPage<WebApplicationA, Page5>
    {
    }

    public class Page6 : WebPage<WebApplicationA, Page6>
    {
    }

    public class Page7 : WebPage<WebApplicationA, Page7>
    {
    }

    public class Page8 : WebPage<WebApplicationA, Page8>
    {
    }

    /// <summary>
    /// Has no pages, which covers the empty case.
    /// </summary>
    public class WebApplicationB : WebApplication<WebApplicationB>
    {
    }
}
