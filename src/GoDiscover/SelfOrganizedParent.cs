using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

namespace GoDiscover
{
    /// <summary>
    /// Children stays null until composition imports Container and calls OnImportsSatisfied. Every
    /// export of ISelfOrganizedChild&lt;TSelf&gt; in the container then becomes a child, and any
    /// value set earlier is replaced.
    /// </summary>
    public abstract class SelfOrganizedParent<TSelf>
        : ISelfOrganizedParent<TSelf>, IPartImportsSatisfiedNotification
            where TSelf : ISelfOrganizedParent<TSelf>
    {
        /// <summary>
        /// Imports the composition container of this application.
        /// </summary>
        [Import]
        public CompositionContainer Container { get; set; }

        /// <summary>
        /// Gets or sets the children of this parent.
        /// </summary>
        public IEnumerable<ISelfOrganizedChild<TSelf>> Children { get; set; }

        /// <summary>
        /// Called from the composition container once this parent has been constructed and all imports have been satisfied
        /// </summary>
        public void OnImportsSatisfied()
        {
            // satisfy the list of child objects
            Children = this.Container.GetExportedValues<ISelfOrganizedChild<TSelf>>();
        }
    }
}
