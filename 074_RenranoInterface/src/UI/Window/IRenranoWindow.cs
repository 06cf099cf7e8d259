/*
 * Main window contract. It runs commands sent as strings, tracks the current data core of each
 * kind, and owns the project dictionary, the factories, the workspace and document switching. It
 * reads projects either from files or by a numeric project id. It also exposes the underlying WPF
 * Window and its size, popups, palettes and shortcut state.
 */
using System.Windows;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;

namespace Renrano.Interface.UI.Window
{
    // Data.X in this file names Renrano.Data, not the Renrano.Interface.Data namespace beside it.
    using Data = global::Renrano.Data;
	/// <summary>
	/// Main window contract. It inherits two distinct IRenranoService interfaces, one from
	/// Data.Interface, so references may need qualifying.
	/// </summary>
	public interface IRenranoWindow : ICommandDriven, IRenranoService, Data.Interface.IRenranoService
    {
        Point GetScreenMousePoint();
        void ShowPopup(Point showPoint, bool orderByMiddleButton);
        void HidePopup();

        /// <summary>
        /// One accessor for each core kind, next to the shared IDataCoreBase.
        /// </summary>
        IDataCoreBase CurrentIDataCoreBase { get; }
        IDataCore CurrentDataCore { get; }
        IPCBDataCore CurrentPCBDataCore { get; }
        IGerberDataCore CurrentGerberDataCore { get; }
        IDataSymbolDataCore CurrentDataSymbolDataCore { get; }
        void Send(string command);
        /// <summary>
        /// Overload that passes an object array of arguments along with the command.
        /// </summary>
        void Send(string command, object[] args);
        IMainFrameCommands Commands { get; }
        ILimitObserver LimitObserver { get; }
        void SelectRibbonTab(string type);

        string GetTitleName(string baseName);
        IManagerFactory ManagerFactory { get; }
        IDocumentFactory DocumentFactory { get; }
        double ActualWidth { get; }
        double ActualHeight { get; }
        /// <summary>
        /// Projects keyed by IProjectKey; FindProject looks one up by a string, and
        /// GetUniqueProjectName builds a name from a format string.
        /// </summary>
        RaiseEventDictionary<IProjectKey, IProjectManager> Projects { get; }
        IProjectManager FindProject(string needle);
        string GetUniqueProjectName(string format);
        System.Windows.Window MainWindow { get; }
        /// <summary>
        /// toFocus defaults to true when omitted.
        /// </summary>
        void ActivatePalette(string idendifier, bool toFocus = true);
        void ActivateDocument(IDocument content);

        void AllWindowToggleHide();
        void AllSetVisibility(bool visible);

        void RefleshDocumentView(IDocument document);
        void SwitchDocument(SwitchDirection direction);
        void SelectNextDocument();
        void SelectPreviousDocument();

        void SetDefaultWorkspace(string key);
        void SaveWorkSpace();
        void DeleteWorkSpace();
        IWorkspaceManager GetWorkSpaceManager();
        void Invalidate();
        /// <summary>
        /// rethrow_exception defaults to false; ReadProject_Throwable below takes no such flag.
        /// </summary>
        IProjectManager ReadProject(string filePath, bool exceptSchRevise, bool rethrow_exception = false);
        IProjectManager ReadProject_Throwable(string filePath, bool exceptSchRevise);
        /// <summary>
        /// Both this method and CreateSchemaModelToProjectConverter work from an int cad_project_id
        /// instead of a file path.
        /// </summary>
        IProjectManager ReadCpmProject(int cad_project_id);
        Renrano.Data.SchemaModelToProjectConverter CreateSchemaModelToProjectConverter(int cad_project_id);
        void CustomizeMenu();
        bool EnableShortCutKey { get; }
        StateCondition<bool> DisableFocusPanningState { get; }
        void ShowDebugWindow();

        IDocument GetActiveDocument();
    }
}
