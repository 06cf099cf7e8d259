/*
 * Completes the ghost by implementing every remaining project interface member explicitly, so
 * these members are reachable only through an interface reference such as IProjectManager, never
 * on GhostProjectManager itself. Each body is either empty or returns a fixed value. That value is
 * default (null for reference types, false for bool, null for bool?, 0 for double, a pair of nulls
 * for the tuple), or an empty sequence for members typed IEnumerable. Callers can therefore
 * iterate without a null check, while arrays, dictionaries, cores and managers still come back
 * null. Setters discard what they receive, and arguments, edit callbacks included, are never used.
 * Only GetProjectName and GetProjectPath return data, from ProjectName and ProjectPath in the
 * other part of this class.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using static Renrano.Data.IO.SQLite;
using ProjectEnvironment = Renrano.Data.ProjectEnvironment;

namespace Renrano.UI.Manager
{
    // The rest of the ghost project (the stand-in project of a device block edited outside any project, created by
    // DeviceBlockDataCore): the members of the project interfaces its file lacks. A ghost holds no project, so each
    // answers as an empty project does: nothing added, found, saved or removed (null, false, empty), no sections.
    public partial class GhostProjectManager
    {
        /// <summary>
        /// There is no id, so code that keys data by project id gets null from a ghost.
        /// </summary>
        string IGetableProjectID.GetProjectID() => default;
        string IPanableToProjectCommand.GetName() => default;
        /// <summary>
        /// Both Pan overloads and Select ignore their arguments and return at once.
        /// </summary>
        void IPanableToProjectCommand.Pan(PanInfomationProvider pan_info) { }
        void IPanableToProjectCommand.Pan(string sheet_path, int id) { }
        void IPanableToProjectCommand.Select(PanInfomationProvider pan_info) { }
        IProjectKey IProjectKeyProvider.CreateProjectKey() => default;
        /// <summary>
        /// The four row getters return null dictionaries while the matching header getters below
        /// return empty sequences. A caller combining them therefore sees no headers and must not
        /// index a null row.
        /// </summary>
        Dictionary<string, string> IOblIfAttributeProvider.GetOblIfAttributeHeaderAndRowForAssembly() => default;
        Dictionary<string, string> IOblIfAttributeProvider.GetOblIfAttributeHeaderAndRowForBoardSheet() => default;
        Dictionary<string, string> IOblIfAttributeProvider.GetOblIfAttributeHeaderAndRowForBom() => default;
        Dictionary<string, string> IOblIfAttributeProvider.GetOblIfAttributeHeaderAndRowForSchematics() => default;
        IEnumerable<string> IOblIfAttributeProvider.GetOblIfAttributeHeadersForAssembly() => System.Linq.Enumerable.Empty<string>();
        IEnumerable<string> IOblIfAttributeProvider.GetOblIfAttributeHeadersForBoardSheet() => System.Linq.Enumerable.Empty<string>();
        IEnumerable<string> IOblIfAttributeProvider.GetOblIfAttributeHeadersForBom() => System.Linq.Enumerable.Empty<string>();
        IEnumerable<string> IOblIfAttributeProvider.GetOblIfAttributeHeadersForSchematics() => System.Linq.Enumerable.Empty<string>();
        /// <summary>
        /// Every Add...As method returns null, meaning no entry was added. None calls its
        /// edit_action, so work placed in that callback never runs for a ghost.
        /// </summary>
        string IProjectManager.AddDirectoryLinkAs(string path, string saveName, bool refreshId) => default;
        string IProjectManager.AddFileAs(string path, string saveName, bool refreshId) => default;
        bool IProjectManager.AddFolder(string folderFullPath) => default;
        string IProjectManager.AddLinkAs(string path, string saveName, bool refreshId) => default;
        string IProjectManager.AddPanelAs(string path, string saveName, bool refreshId, Action<IPCBDataCoreInfo> edit_action) => default;
        string IProjectManager.AddPCBAs(string path, string saveName, bool refreshId, Action<IPCBDataCoreInfo> edit_action) => default;
        /// <summary>
        /// The passed core is neither stored nor disposed; it stays with the caller.
        /// </summary>
        string IProjectManager.AddPCBAs(string pcbPath, string saveName, DateTime modifiedAt, IPCBDataCore core, Action<IPCBDataCoreInfo> edit_action) => default;
        string IProjectManager.AddSettingAs(string path, string type, bool refreshId) => default;
        string IProjectManager.AddSheetAs(string path, string saveName, bool refreshId, Action<IDataCoreInfo> edit_action) => default;
        /// <summary>
        /// Snap adds hand back null instead of a new core.
        /// </summary>
        IPanelDataCore IProjectManager.AddSnapPanel(SchemaPcbImageFileModel schema_pcb_file_model) => default;
        IPCBDataCore IProjectManager.AddSnapPCB(SchemaPcbImageFileModel schema_pcb_file_model) => default;
        string IProjectManager.AddTextAs(string path, string saveName, bool refreshId) => default;
        bool IProjectManager.AllSave(string option) => default;
        (IPCBDataCore core, FileIdentifier identifier) IProjectManager.ClonePcbOrFileIdentifier(FileIdentifier base_identifier, bool is_new_pcb_objects) => default;
        /// <summary>
        /// All Contains checks answer false, so every id, name, path or PCB is reported absent.
        /// </summary>
        bool IProjectManager.ContainsID(string id) => default;
        bool IProjectManager.ContainsName(string fullPath) => default;
        bool IProjectManager.ContainsPath(string path) => default;
        bool IProjectManager.ContainsPCB(string pcbPath) => default;
        /// <summary>
        /// Returns a null array, not an empty one, so unlike with the IEnumerable members, callers
        /// must check it before iterating.
        /// </summary>
        ICpmFile[] IProjectManager.CreateCpmFiles(ICpmProjectId cpm_cad_project_id) => default;
        IPrintManager IProjectManager.CreatePrintManagerAllSheets() => default;
        /// <summary>
        /// The section factories return null. A using statement over the result still runs, because
        /// C# skips Dispose on a null resource, but a direct Dispose call on it throws.
        /// </summary>
        IDisposable IProjectManager.CreateSection_DelayConvert() => default;
        IDisposable IProjectManager.CreateSection_DisableRefresh() => default;
        IDisposable IProjectManager.CreateSection_NoneEntryCommand() => default;
        /// <summary>
        /// Cache deletions report false whatever force says.
        /// </summary>
        bool IProjectManager.DeleteCache(IEnumerable<ObjectKey> keys, bool force) => default;
        bool IProjectManager.DeleteCache(ObjectKey key, bool force) => default;
        bool IProjectManager.DeleteCacheALL(bool force) => default;
        IDocumentManager IProjectManager.DocumentManager { get => default; }
        bool IProjectManager.Edit(AbstractDataIdentifier identifier) => default;
        bool IProjectManager.Edit(string path) => default;
        /// <summary>
        /// The setter drops the value, so reading the property after a set still gives null; the
        /// ErrorDataDictionary properties of both interfaces behave the same way.
        /// </summary>
        ElefabEnvironment IProjectManager.ElefabEnvironment { get => default; set { } }
        Renrano.Data.ErrorDataDictionary IProjectManager.ErrorDataDictionary { get => default; set { } }
        /// <summary>
        /// Nothing is written to dst_io.
        /// </summary>
        void IProjectManager.ExportCache(IPartsIO dst_io, bool is_all_object, IEnumerable<ObjectKey> keys) { }
        IProjectManager IProjectManager.ExportQcomFile(string path) => default;
        void IProjectManager.ExportSaveAsQcomFile(string path) { }
        /// <summary>
        /// These bool? results are null rather than false, so a caller testing == false does not
        /// take its false branch.
        /// </summary>
        bool? IProjectManager.ExtractAllInstanceObjectsToCache(string option) => default;
        bool? IProjectManager.ExtractAllInstanceObjectsToMasterObjects(string option, string output_path) => default;
        bool? IProjectManager.ExtractFullOptionFromProjectToCache() => default;
        IEnumerable<IPCBDataCore> IProjectManager.CompileParallelly() => System.Linq.Enumerable.Empty<IPCBDataCore>();
        IEnumerable<IPanelDataCore> IProjectManager.GetParallelly() => System.Linq.Enumerable.Empty<IPanelDataCore>();
        IEnumerable<IDataCore> IProjectManager.GetOrCompileParallelly() => System.Linq.Enumerable.Empty<IDataCore>();
        IEnumerable<IDataCore> IProjectManager.CompileAll() => System.Linq.Enumerable.Empty<IDataCore>();
        IEnumerable<ICpmFile> IProjectManager.AllPcbFile => System.Linq.Enumerable.Empty<ICpmFile>();
        IEnumerable<ICpmFile> IProjectManager.AllPanelFile => System.Linq.Enumerable.Empty<ICpmFile>();
        IEnumerable<IDataCoreInfo> IProjectManager.AllSheet() => System.Linq.Enumerable.Empty<IDataCoreInfo>();
        /// <summary>
        /// Always empty, consistent with AllSheet yielding no sheets, so a search by library
        /// instance finds no symbol.
        /// </summary>
        IEnumerable<Renrano.Utility.Pair<IDataCoreInfo, Renrano.Data.Symbol>> IProjectManager.GetAllSymbolByInstanceID(string instanceID) => System.Linq.Enumerable.Empty<Renrano.Utility.Pair<IDataCoreInfo, Renrano.Data.Symbol>>();
        void IProjectManager.ExtractObjectInPanel(IPanelDataCore panel) { }
        bool? IProjectManager.FetchNode(string path, string option) => default;
        void IProjectManager.FixCorruptedData(bool silent) { }
        IEnumerable<string> IProjectManager.GetAllObjectsIds() => System.Linq.Enumerable.Empty<string>();
        /// <summary>
        /// Returns null, not an empty array.
        /// </summary>
        string[] IProjectManager.GetAttributesFromAll() => default;
        object IProjectManager.GetCore(string needle) => default;
        /// <summary>
        /// Default names come back null, and GetUniqeName returns null instead of the name it is
        /// given.
        /// </summary>
        string IProjectManager.GetDefaultPanelName() => default;
        string IProjectManager.GetDefaultPcbName() => default;
        string IProjectManager.GetDefaultSheetName() => default;
        string IProjectManager.GetFullPath(AbstractDataIdentifier identifier) => default;
        FolderIdentifier IProjectManager.GetParentIdentifier(AbstractDataIdentifier identifier) => default;
        IEnumerable<string> IProjectManager.GetPathOfAllObjectsInUseTheProject(bool is_contains_link) => System.Linq.Enumerable.Empty<string>();
        IPCBDataCore IProjectManager.GetPCBById(string id) => default;
        PCBFileIdentifier IProjectManager.GetPCBIdentifierByID(string id, bool isDim2DrawObj) => default;
        string IProjectManager.GetUniqeName(string name) => default;
        /// <summary>
        /// Both HardReset overloads do nothing: the parameterless one returns null rather than a
        /// manager, and the other returns null rather than true or false.
        /// </summary>
        IProjectManager IProjectManager.HardReset() => default;
        bool? IProjectManager.HardReset(string path) => default;
        void IProjectManager.InitalizePCB(IPCBDataCore newDataCore, PCBFileIdentifier identifier) { }
        /// <summary>
        /// IsTemp reads false whatever is assigned, and ProjectWindow_ViewOrderPriority below
        /// likewise always reads 0.
        /// </summary>
        bool IProjectManager.IsTemp { get => default; set { } }
        bool? IProjectManager.Merge(ProjectBone theirs, object option) => default;
        bool IProjectManager.Move(string path) => default;
        bool IProjectManager.OverWriteAllFiles() => default;
        bool IProjectManager.OverWriteAllSheets() => default;
        bool IProjectManager.OverWriteNode(string path) => default;
        bool IProjectManager.OverWriteProjectBone() => default;
        IPanelDataCore IProjectManager.Panel() => default;
        IPanelDataCore IProjectManager.Panel(string path) => default;
        string IProjectManager.ProjectDictionary { get => default; }
        string IProjectManager.ProjectDirectryAndSheetName(string SheetName) => default;
        double IProjectManager.ProjectWindow_ViewOrderPriority { get => default; set { } }
        /// <summary>
        /// No project-edited event is raised.
        /// </summary>
        void IProjectManager.RaiseProjectEditedEvent() { }
        bool IProjectManager.RemoveAttributeValueFromAll(params string[] removes) => default;
        bool IProjectManager.RemoveFolder(string folderFullPath) => default;
        bool IProjectManager.RemoveSheet(string sheetFullPath) => default;
        /// <summary>
        /// Dispose releases nothing, so calling it once or repeatedly has no effect.
        /// </summary>
        void IDisposable.Dispose() { }
        /// <summary>
        /// IProjectManagerData has its own ContainsName and RemoveSheet, separate from the
        /// IProjectManager ones above; both sets answer false.
        /// </summary>
        bool IProjectManagerData.ContainsName(string folder_name) => default;
        bool IProjectManagerData.ContainsSheet(string folder_name, string sheet_path) => default;
        void IProjectManagerData.CreateDataCore(SchematicFileIdentifier identifier) { }
        void IProjectManagerData.CreatePCBDataCore(PCBFileIdentifier identifier) { }
        Renrano.Data.ErrorDataDictionary IProjectManagerData.ErrorDataDictionary { get => default; set { } }
        bool IProjectManagerData.RemoveSheet(string sheet_path) => default;
        /// <summary>
        /// These are the only members backed by data: they forward the ghost's ProjectName and
        /// ProjectPath.
        /// </summary>
        string IGetableProjectName.GetProjectName() => ProjectName;
        string IGetableProjectName.GetProjectPath() => ProjectPath;
    }
}
