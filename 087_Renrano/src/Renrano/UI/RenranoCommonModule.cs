/*
 * Prism module that registers CommonServiceFactory as the ICommonServiceFactory implementation;
 * the factory builds project keys from either a project path or a numeric project id.
 */
using Prism.Ioc;
using Prism.Modularity;
using Renrano.Interface.Manager;

namespace Renrano.UI
{
    public class RenranoCommonModule : IModule
    {
        /// <summary>
        /// No post-initialization work; everything happens in RegisterTypes.
        /// </summary>
        void IModule.OnInitialized(IContainerProvider container_provider)
        {
        }

        void IModule.RegisterTypes(IContainerRegistry container_registry)
        {
            // A plain Register is a transient registration, so each resolve may yield a new
            // factory, which holds no state.
            container_registry.Register<ICommonServiceFactory, CommonServiceFactory>();
        }
    }

    public class CommonServiceFactory : ICommonServiceFactory
    {
        public IProjectKey CreateProjectKey(string project_path)
        {
            return new Manager.ProjectKey(project_path);
        }

        public IProjectKey CreateProjectKey(int cpm_cad_project_id)
        {
            return new Manager.ProjectKey(cpm_cad_project_id);
        }
    }
}
