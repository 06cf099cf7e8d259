// Stand-in for the Prism library (not served): the application base of Prism.Unity that the programs' App classes derive
// from. Only the members the program calls: it fills the container, loads the module catalog and shows the shell.
using System.Windows;
using Prism.Ioc;
using Prism.Modularity;

namespace Prism.Unity
{
    /// <summary>
    /// On start: the application's own registrations, then the module catalog; each module registers its types,
    /// the shell is created and set up, each module is initialized (in the order added), and OnInitialized shows
    /// the shell.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        private readonly Container _container = new Container();
        private readonly ModuleCatalog _moduleCatalog = new ModuleCatalog();

        public IContainerProvider Container => _container;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            RegisterTypes(_container);
            ConfigureModuleCatalog(_moduleCatalog);
            foreach (var module in _moduleCatalog.Modules)
                module.RegisterTypes(_container);
            var shell = CreateShell();
            if (shell != null)
                InitializeShell(shell);
            foreach (var module in _moduleCatalog.Modules)
                module.OnInitialized(_container);
            OnInitialized();
        }

        protected abstract Window CreateShell();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected virtual void InitializeShell(Window shell)
        {
            MainWindow = shell;
        }

        protected virtual void OnInitialized()
        {
            MainWindow?.Show();
        }
    }
}
