// Stand-in for the Prism library (not served): the module contract the program's parts implement.
using Prism.Ioc;

namespace Prism.Modularity
{
    /// <summary>A part that registers its types and then takes what it needs from the container.</summary>
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }
}
