/*
 * Tests the web hierarchy over this assembly's types. Pages and views composed in a container must
 * be reachable both through the Pages and Views collections and through the typed lookups, and
 * both routes must give the same instances. Nodes built outside a container must refuse to find
 * children, with a message about registration.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using NUnit.Framework;

namespace GoDiscover.Web.Tests.Unit
{
    [TestFixture]
    public class NavigationTestFixture
    {
        [TestCase]
        public void PagesAndViewsAreFoundByTypeTest()
        {
            using (var catalog = new AssemblyCatalog(GetType().Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                container.ComposeExportedValue(container);
                var application = container.GetExportedValues<IWebApplication>().FirstOf<WebApplicationA>();

                var page = application.Pages.FirstOf<Page1>();
                // AreSame, not AreEqual: the typed lookup must return the very page held in Pages.
                Assert.AreSame(page, application.FirstPageOf<Page1>());
                Assert.IsInstanceOf<Page1View2>(page.Views.FirstOf<Page1View2>());
                Assert.AreSame(page.Views.FirstOf<Page1View1>(), page.FirstViewOf<Page1View1>());
            }
        }

        [TestCase]
        public void UncomposedApplicationAndPageRefuseToFindChildrenTest()
        {
            // A Debug build's Debug.Assert fires first and the test host throws its own exception, a Release build throws
            // InvalidOperationException: both carry the same message.
            const string message = "must be registered within the CompositionContainer itself";
            // Built with new and never composed, so each call is expected to throw with that
            // message.
            StringAssert.Contains(message, Assert.Catch(() => new WebApplicationA().OnImportsSatisfied()).Message);
            StringAssert.Contains(message, Assert.Catch(() => new Page1().OnImportsSatisfied()).Message);
        }
    }
}
