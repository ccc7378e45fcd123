/*
 * Builds a MEF container over this assembly, exports the container into itself, and prints each
 * discoverable root and web application as an indented tree. Print recurses by reflection through
 * the Children, Pages or Views property, whichever a type exposes first, so one routine serves
 * both hierarchies.
 */
using System;
using System.Collections;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using GoDiscover.Web;

namespace GoDiscover.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var catalog = new AssemblyCatalog(typeof(Program).Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                // Needed before any lookup: the tests show nodes refusing to find children unless
                // the container is registered within itself.
                container.ComposeExportedValue(container);

                foreach (var root in container.GetExportedValues<IDiscoverableRoot>())
                {
                    Print(root, 0);
                }
                foreach (var application in container.GetExportedValues<IWebApplication>())
                {
                    Print(application, 0);
                }
            }
        }

        private static void Print(object node, int depth)
        {
            var type = node.GetType();
            // Depth 2 gives four spaces before the bare type name.
            Console.WriteLine(new string(' ', depth * 2) + type.Name);
            // A type with none of these properties is a leaf, which ends the recursion.
            var children = type.GetProperty("Children") ?? type.GetProperty("Pages") ?? type.GetProperty("Views");
            if (children == null)
            {
                return;
            }
            foreach (var child in (IEnumerable)children.GetValue(node))
            {
                Print(child, depth + 1);
            }
        }
    }

    public class Library : DiscoverableRoot<Library> { }
    public class Fiction : DiscoverableChild<Library, Fiction> { }
    public class Novels : DiscoverableChild<Fiction, Novels> { }
    public class Poetry : DiscoverableChild<Library, Poetry> { }
    public class Archive : DiscoverableRoot<Archive> { }

    public class Shop : WebApplication<Shop> { }
    public class HomePage : WebPage<Shop, HomePage> { }
    public class CartPage : WebPage<Shop, CartPage> { }
    public class CartSummary : WebView<CartPage, CartSummary> { }
}
