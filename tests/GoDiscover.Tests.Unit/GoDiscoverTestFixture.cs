/*
 * Checks that MEF discovery assembles a parent-child tree from the classes declared below. The
 * test builds a catalog over its own assembly, lets the container fill Roots, and then walks each
 * tree to compare child counts with the declarations. Each child class names its parent through
 * its first type argument, so the expected counts follow directly from those declarations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
using System.Collections;
using System.Linq;

using NUnit.Framework;


namespace GoDiscover.Tests.Unit
{
    [TestFixture]
    public class GoDiscoverTestFixture
    {
        /// <summary>
        /// ImportMany gathers every IDiscoverableRoot export into one sequence; it stays null until
        /// SatisfyImportsOnce runs.
        /// </summary>
        [ImportMany(typeof(IDiscoverableRoot))]
        public IEnumerable<IDiscoverableRoot> Roots { get; set; }

        [TestCase()]
	    public void GenericSelfOrganizingTest()
        {
            // https://www.jetbrains.com/resharper/help/Code_Analysis__Mef_Compositional_Model.html
            using (var catalog = new AssemblyCatalog(this.GetType().Assembly)) // Retrieve all attributed types within an assembly. (requires a reference to System.ComponentModel.Composition.)
            using (var container = new CompositionContainer(catalog))
            {
                // Registers the container as an export before composition, so parts that import a
                // CompositionContainer can receive this one when imports are satisfied.
                container.ComposeExportedValue(container);
                // Composes once, without registering the fixture for later recomposition.
                container.SatisfyImportsOnce(this); // Injects MEF imports into this object instance.

                // Different projection variations
                Assert.IsNotNull(Roots);
                // The three roots declared below are AlphaRoot, BetaRoot and GammaRoot.
                Assert.AreEqual(3, Roots.Count());

                // AlphaRoot's children are AlphaChildOne and AlphaChildTwo, which gives 2.
                Assert.AreEqual(2, Roots.FirstOf<AlphaRoot>().Children.Count());
                // AlphaChildOneFirst, AlphaChildOneSecond and AlphaChildOneThird name
                // AlphaChildOne as their parent, which gives 3.
                Assert.AreEqual(3, Roots.FirstOf<AlphaRoot>().FirstChildOf<AlphaChildOne>().Children.Count());
                Assert.AreEqual(0, Roots.FirstOf<AlphaRoot>().FirstChildOf<AlphaChildOne>().FirstChildOf<AlphaChildOneFirst>().Children.Count());
                Assert.AreEqual(0, Roots.FirstOf<AlphaRoot>().FirstChildOf<AlphaChildOne>().FirstChildOf<AlphaChildOneSecond>().Children.Count());
                // AlphaChildOneThirdFirst and AlphaChildOneThirdSecond give the 2.
                Assert.AreEqual(2, Roots.FirstOf<AlphaRoot>().FirstChildOf<AlphaChildOne>().FirstChildOf<AlphaChildOneThird>().Children.Count());
                Assert.AreEqual(0, Roots.FirstOf<AlphaRoot>().FirstChildOf<AlphaChildTwo>().Children.Count());

                // The Beta tree is a single chain, so each level expects one child until
                // BetaChildLevel4, which expects none.
                Assert.AreEqual(1, Roots.FirstOf<BetaRoot>().Children.Count());
                Assert.AreEqual(1, Roots.FirstOf<BetaRoot>().FirstChildOf<BetaChildOne>().Children.Count());
                Assert.AreEqual(1, Roots.FirstOf<BetaRoot>().FirstChildOf<BetaChildOne>().FirstChildOf<BetaChildLevel2>().Children.Count());
                Assert.AreEqual(1, Roots.FirstOf<BetaRoot>().FirstChildOf<BetaChildOne>().FirstChildOf<BetaChildLevel2>()
                        .FirstChildOf<BetaChildLevel3>().Children.Count());
                Assert.AreEqual(0, Roots.FirstOf<BetaRoot>().FirstChildOf<BetaChildOne>().FirstChildOf<BetaChildLevel2>()
                        .FirstChildOf<BetaChildLevel3>().FirstChildOf<BetaChildLevel4>().Children.Count());

                // Uses LINQ OfType and First instead of FirstOf; GammaRoot has no child classes,
                // so it expects 0.
                Assert.AreEqual(0, Roots.OfType<GammaRoot>().First().Children.Count());
            }
        }
    }

    /// <summary>
    /// Child classes take the parent type first and their own type second; the parent type decides
    /// which node they count under.
    /// </summary>
    public class AlphaRoot : DiscoverableRoot<AlphaRoot> {}
    public class AlphaChildOne : DiscoverableChild<AlphaRoot, AlphaChildOne> { }
    public class AlphaChildOneFirst : DiscoverableChild<AlphaChildOne, AlphaChildOneFirst> { }
    public class AlphaChildOneSecond : DiscoverableChild<AlphaChildOne, AlphaChildOneSecond> { }
    public class AlphaChildOneThird : DiscoverableChild<AlphaChildOne, AlphaChildOneThird> { }
    public class AlphaChildOneThirdFirst : DiscoverableChild<AlphaChildOneThird, AlphaChildOneThirdFirst> {}
    public class AlphaChildOneThirdSecond : DiscoverableChild<AlphaChildOneThird, AlphaChildOneThirdSecond> {}
    public class AlphaChildTwo : DiscoverableChild<AlphaRoot, AlphaChildTwo> { }

    public class BetaRoot : DiscoverableRoot<BetaRoot> { }
    public class BetaChildOne : DiscoverableChild<BetaRoot, BetaChildOne> { }
    public class BetaChildLevel2 : DiscoverableChild<BetaChildOne, BetaChildLevel2> { }
    public class BetaChildLevel3 : DiscoverableChild<BetaChildLevel2, BetaChildLevel3> { }
    public class BetaChildLevel4 : DiscoverableChild<BetaChildLevel3, BetaChildLevel4> { }

    public class GammaRoot : DiscoverableRoot<GammaRoot> { }
}
