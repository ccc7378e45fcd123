/*
 * Checks that self organized nodes in this assembly form a tree by the parent named in their base
 * type. The root holds the branch and a leaf of its own, the branch holds one leaf, and the root's
 * leaf holds none.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;

using NUnit.Framework;

namespace GoDiscover.Tests.Unit
{
    [TestFixture]
    public class SelfOrganizedTestFixture
    {
        [TestCase]
        public void SelfOrganizedTreeTest()
        {
            using (var catalog = new AssemblyCatalog(GetType().Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                // This comes first, since the tree needs the container registered within itself.
                container.ComposeExportedValue(container);

                var root = (OrganizedRoot)container.GetExportedValue<ISelfOrganizedRoot<OrganizedRoot>>();
                // Two children, OrganizedBranch and OrganizedLeafOfRoot; OrganizedLeaf names the
                // branch instead.
                Assert.AreEqual(2, root.Children.Count());

                var branch = root.Children.OfType<OrganizedBranch>().Single();
                Assert.IsInstanceOf<OrganizedLeaf>(branch.Children.Single());
                Assert.AreEqual(0, root.Children.OfType<OrganizedLeafOfRoot>().Single().Children.Count());
            }
        }
    }

    public class OrganizedRoot : SelfOrganizedRoot<OrganizedRoot> { }
    public class OrganizedBranch : SelfOrganizedChild<OrganizedRoot, OrganizedBranch> { }
    public class OrganizedLeaf : SelfOrganizedChild<OrganizedBranch, OrganizedLeaf> { }
    public class OrganizedLeafOfRoot : SelfOrganizedChild<OrganizedRoot, OrganizedLeafOfRoot> { }
}
