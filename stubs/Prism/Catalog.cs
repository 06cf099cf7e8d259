// Stand-in for the Prism library (not served): the module catalog the programs' App classes fill.
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>The modules an application loads, by name, in the order added.</summary>
    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>(string moduleName) where T : IModule, new();
        IModuleCatalog AddModule<T>(InitializationMode mode) where T : IModule, new();
    }

    /// <summary>When a module is initialized: as soon as the catalog is read, or when asked for.</summary>
    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand,
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<KeyValuePair<string, IModule>> _modules = new List<KeyValuePair<string, IModule>>();

        public IModuleCatalog AddModule<T>(string moduleName) where T : IModule, new()
        {
            _modules.Add(new KeyValuePair<string, IModule>(moduleName, new T()));
            return this;
        }

        /// <summary>Adds the module under its type's full name (this stand-in initializes every module when available).</summary>
        public IModuleCatalog AddModule<T>(InitializationMode mode) where T : IModule, new()
        {
            return AddModule<T>(typeof(T).FullName);
        }

        /// <summary>The module instances, in the order added.</summary>
        public IEnumerable<IModule> Modules
        {
            get
            {
                foreach (var module in _modules)
                    yield return module.Value;
            }
        }
    }
}
