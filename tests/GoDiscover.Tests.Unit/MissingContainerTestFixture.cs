using NUnit.Framework;

namespace GoDiscover.Tests.Unit
{
    [TestFixture]
    public class MissingContainerTestFixture
    {
        /// <summary>
        /// A root created with new never receives its Container import, so OnImportsSatisfied must
        /// fail instead of searching for children.
        /// </summary>
        [TestCase]
        public void UncomposedRootRefusesToFindChildrenTest()
        {
            // A Debug build's Debug.Assert fires first and the test host throws its own exception, a Release build throws
            // InvalidOperationException: both carry the same message.
            var error = Assert.Catch(() => new AlphaRoot().OnImportsSatisfied());
            StringAssert.Contains("must be registered within the CompositionContainer itself", error.Message);
        }
    }
}
