using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Converter;
using Renrano.Utility;
using Renrano.Data;

using Renrano.UI.Window;
using static Renrano.Data.Project;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Resources;
#if (DEBUG || !DEBUG)
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Win32;
#endif
using Renrano.Data.Gerber;
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
    {
        private sealed class DataContext
        {
            public DataDictionary Entries;
            public Func<int, AbstractData> DataFactory;
        }
    }

}
