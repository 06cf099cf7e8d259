// Stand-in for the Prism library (not served): the module catalog the programs' App classes fill.
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>The modules an application loads, by name, in the order added.</summary>
    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>(string moduleName) where T : IModule, new();
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<KeyValuePair<string, IModule>> _modules = new List<KeyValuePair<string, IModule>>();

        public IModuleCatalog AddModule<T>(string moduleName) where T : IModule, new()
        {
            _modules.Add(new KeyValuePair<string, IModule>(moduleName, new T()));
            return this;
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
