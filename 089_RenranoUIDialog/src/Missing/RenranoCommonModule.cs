using Prism.Ioc;
using Prism.Modularity;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Prism module that every program registers beside the dialog module (087's application, 093's sign-in tool, 055's
    /// maintenance tool): it maps the UI product factory (Renrano.Interface.UI.IFactory, which Renrano.Interface.RenranoModule
    /// resolves when it starts) to this assembly's Renrano.UI.Factory.Factory. No other module registers that interface.
    /// </summary>
    public class RenranoCommonModule : IModule
    {
        public void OnInitialized(IContainerProvider container_provider)
        {
        }

        public void RegisterTypes(IContainerRegistry container_registry)
        {
            container_registry.Register<Renrano.Interface.UI.IFactory, Renrano.UI.Factory.Factory>();
        }
    }
}
