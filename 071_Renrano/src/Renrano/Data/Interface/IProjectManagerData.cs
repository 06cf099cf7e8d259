/*
 * Central access to one open project: project and environment objects, parts IO, data cores for
 * sheets, PCBs and panels, libraries, history and error data. Data cores can be listed in several
 * ways, looked up by identifier or by ID string, created from file identifiers and removed by
 * sheet path. Library members resolve instance IDs to libraries, to project library entries and to
 * placed symbols across all sheets.
 */
using Renrano.Core;
using Renrano.Data.Web;
using Renrano.Soap;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Interface;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

namespace Renrano.Data.Interface
{
    using Data.PCB;

    public interface IProjectManagerData
    {
        Project Project { get; }
        ProjectEnvironment ProjectEnvironment { get; }
        IPartsIO IO { get; }
        public IEnumerable<string> SheetFullPaths { get; }

        #region DataCore
        IEnumerable<IDataCoreInfo> Sheets();
        IEnumerable<IDataCoreInfo> SortedSheets();
        IEnumerable<IDataCoreInfo> SheetsExcludingDeviceBlocks();
        IEnumerable<IPCBDataCoreInfo> PCBs();
        IEnumerable<IPanelDataCoreInfo> Panels();
        public IDataCoreInfo Sheet(AbstractDataIdentifier identifier);
        public AbstractDataIdentifier GetIdentifier(string needle);
        IDataCoreInfo GetSchematicDataCoreInfo(string id);
        IPCBDataCoreInfo GetPCBDataCoreInfo(string id);
        /// <summary>
        /// ToString is declared here although every object already has one, so this line only lists
        /// it in the contract.
        /// </summary>
        string ToString();
        #endregion

        bool RemoveSheet(string sheet_path);
        void CreateDataCore(SchematicFileIdentifier identifier);
        void CreatePCBDataCore(PCBFileIdentifier identifier);

        bool ContainsName(string folder_name);
        bool ContainsSheet(string folder_name, string sheet_path);

        string ProjectName { get; }
        string ProjectPath { get; }
        NetCalculator GetNetCalculator(bool force = false);
        bool Send(string command);
        Data.ErrorDataDictionary ErrorDataDictionary { get; set; }
        SchematicEnvironment SchematicEnvironment { get; set; }
        event RoutedEventHandler ProjectEdited;

        #region Libraries
        public IEnumerable<Library> Libraries { get; }
        public LibraryList ProjectHasLibraries { get; }
        public Utility.CSharp.DisposableList<string> IgnoreGCLibraries { get; } // GCCallnするしないでを分けるために

        /// <summary>
        /// Returns a DisposableList of strings, the same type as IgnoreGCLibraries.
        /// </summary>
        public Utility.CSharp.DisposableList<string> CreateSection_LazyLibrariesGC();
        public void LibrariesGcCall();

        IEnumerable<Pair<IDataCoreInfo, Symbol>> GetSymbolsFromAllSheets(string library_instance_id);
        IEnumerable<Pair<IDataCoreInfo, Symbol>> GetSymbolsFromAllSheets();
        /// <summary>
        /// Returns a five-part Pair that ties a placed symbol to its data core, project library
        /// entry, symbol group and gate.
        /// </summary>
        Pair<IDataCoreInfo, Symbol, ProjectHasLibrary, LibraryHasSymbolGroup, LibraryHasGate> GetPlacedSymbolInfo(Symbol placed_sym);
        IEnumerable<Symbol> GetPlacedSymbolsFindReference(string reference);

        Library GetLibrary(string library_instance_id);
        /// <summary>
        /// GetProjectHasLibraryStrict and GetProjectHasLibrary share one signature; the implementer
        /// decides how each one handles an instance ID.
        /// </summary>
        ProjectHasLibrary GetProjectHasLibraryStrict(string library_instance_id);
        ProjectHasLibrary GetProjectHasLibrary(string library_instance_id);
        #endregion
        
        History History { get; }
        ICatetaker<string> Catetaker { get; }

        public void CorrectNetNameDuplicates();

        AssignSheetProvider AssignSheetProvider { get; }

    }
}
