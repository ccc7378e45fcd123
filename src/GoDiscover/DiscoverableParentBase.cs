/*
 * Receives the MEF container through an import and, when MEF reports the imports satisfied, asks
 * that container for every export of the child contract for TSelf. Those children go to the
 * subclass hook, so the container must itself be exported for the Container import to be filled.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics;

namespace GoDiscover
{
    public abstract class DiscoverableParentBase<TSelf> : IDiscoverableParent<TSelf>, IDiscoverableParent, IPartImportsSatisfiedNotification where TSelf : IDiscoverableParent<TSelf>
    {
        private CompositionContainer _container;
        
        /// <summary>
        ///     MEF Container 
        /// </summary>
        [Import]
        public virtual CompositionContainer Container
        {
            get { return _container; }
            set { _container = value; }
        }
        
        public virtual void OnImportsSatisfied()
        {
            // The assert fires only in debug builds, while the throw below applies in every build.
            Debug.Assert(Container != null,
	            "An instance of the MEF CompositionContainer containing the exports for the GoDiscover " +
	            "framework must be registered within the CompositionContainer itself.");
            
            if (Container == null)
            {
                throw new System.InvalidOperationException(
	                "An instance of the MEF CompositionContainer containing the exports for the GoDiscover " +
	                "framework must be registered within the CompositionContainer itself.");
            }
            
            var children = Container.GetExportedValues<IDiscoverableChild<TSelf>>();
            
            OnAfterImportsSatisfied(children);
        }
        
        /// <summary>
        /// Subclasses decide how to store the discovered children.
        /// </summary>
        protected abstract void OnAfterImportsSatisfied(IEnumerable<IDiscoverableChild<TSelf>> children);
    }
}
