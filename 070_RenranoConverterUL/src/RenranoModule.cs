/*
 * Prism module that only stores the container provider in the static ServiceLocator when it is
 * initialized. RegisterTypes registers nothing, and ServiceLocator stays null until OnInitialized
 * runs.
 */
using Prism;
using Prism.Ioc;
using Prism.Modularity;

using Renrano.Utility;
using Renrano.Utility.Debug;

namespace Renrano.Converter.UL
{
    public class RenranoModule : IModule
    {
        public static IContainerProvider ServiceLocator
        {
            get;
            private set;
        }

        void IModule.OnInitialized(IContainerProvider container_provider)
        {
            ServiceLocator = container_provider;
        }

        void IModule.RegisterTypes(IContainerRegistry container_registry)
        {
        }
    }
}
