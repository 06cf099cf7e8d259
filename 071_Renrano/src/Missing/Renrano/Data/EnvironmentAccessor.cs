using System.Collections.Generic;
using System.Diagnostics;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// What the debugger shows of a project environment ([DebuggerTypeProxy] on ProjectEnvironment):
    /// its setting models by key.
    /// </summary>
    internal sealed class EnvironmentAccessor
    {
        private readonly ProjectEnvironment _environment;

        public EnvironmentAccessor(ProjectEnvironment environment)
        {
            _environment = environment;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public Dictionary<SettingModelKey, ISettingModel> SettingModels => _environment?.SettingModels;
    }
}
