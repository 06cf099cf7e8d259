using Renrano.Type;
using Renrano.RemotingClient;
using Renrano.Interface.Manager;
using Renrano.Converter;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Struct;
using Renrano.Data.Component;
using Renrano.Data.Struct.Collection;
using Renrano.Data.Pcb;
using Renrano.Data.Ent.Pcb;

using Renrano.Data.UI;
using Renrano.UI.Window;
using Renrano.Data.Project;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Function;
using Renrano.Interface.Solid;
using Renrano.Resources.Type;
using Renrano.Resources;
using Renrano.Manager;
using Renrano.Data.Draw;
using Renrano.Interface.Layer;
#if (DEBUG || !DEBUG)
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Win32;
#endif
using Renrano.Data.Gerber;
using System;
using System.Windows;
using System.Runtime.CompilerServices;
using Renrano.UI.Sign.ViewModel;
using Renrano.UI.Sign.View;
using Renrano.Resources.OpenGL;
using Renrano.Interface.Constraint;
using Renrano.Data.Draw.Draws;
using Renrano.Data.Draw.SchematicFrame;
using Renrano.Strings;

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
