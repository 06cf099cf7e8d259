/*
 * Prism module that registers CommonServiceFactory for ICommonServiceFactory, so resolving the
 * interface creates a new instance each time; initialization does nothing.
 */
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
{
    public class RenranoOtherUIApplicationCommonModule : IModule
    {
        public void OnInitialized(IContainerProvider container_provider)
        {
        }
        public void RegisterTypes(IContainerRegistry container_registry)
        {
            container_registry.Register<ICommonServiceFactory, CommonServiceFactory>();
        }
    }
}
