/*
 * Gives the script names that the project command facade sends their own entries in the command
 * map, each pointing at a command instance that is already registered. FacadeNames is a fixed
 * table from script name to command class. RegisterFacadeNames walks the registered commands,
 * finds every table name whose class is exactly that command's runtime type, and adds the
 * upper-cased name as one more key for the same object. Nothing new is created, so several names
 * share one command and its state, and a class with no registered instance gets no names. The
 * method needs commandMap to be filled first; on an empty map it adds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project.Operation;

namespace Renrano.Command.Project
{
  public partial class ProjectCommandManager
  {
    /// <summary>
    /// The script names the command facade (ProjectCommands) sends, joined to the registered command whose Execute8 takes
    /// the parameters each facade method sends (the parameter count picks the overload). A name a command already
    /// carries as its ToString keeps that command.
    /// </summary>
    private static readonly Dictionary<string, System.Type> FacadeNames = new Dictionary<string, System.Type>
    {
      ["addDirectoryLink"] = typeof(AddDirectoryLinkCommand),
      ["addDirectoryLinkByPath"] = typeof(AddDirectoryLinkCommand),
      ["addDirectoryLinkByNameAndPath"] = typeof(AddDirectoryLinkCommand),
      ["addFile"] = typeof(AddFileCommand),
      ["addFileByPath"] = typeof(AddFileCommand),
      ["addFileByName"] = typeof(AddFileCommand),
      ["addFile_OpenDialog"] = typeof(AddFileCommand),
      ["addFolder"] = typeof(AddFolderCommand),
      ["addFolderAsDefaultName"] = typeof(AddUniqueFolderCommand),
      ["addLink"] = typeof(AddLinkCommand),
      ["addLinkByPath"] = typeof(AddLinkCommand),
      ["addLinkByNameAndPath"] = typeof(AddLinkCommand),
      ["addPanelInto"] = typeof(AddPcbPanelCommand),
      ["addPanelIntoByName"] = typeof(AddPcbPanelCommand),
      ["addPanelFileIntoByNameAndPath"] = typeof(AddPcbPanelCommand),
      ["addPanelIntoAsDefaultNameByParentId"] = typeof(AddPanelCommand),
      ["addPanelAsDefaultName"] = typeof(AddPanelCommand),
      ["addPCBInto"] = typeof(OpenPcbCommand),
      ["addPCBIntoByName"] = typeof(OpenPcbCommand),
      ["addPCBFileIntoByNameAndPath"] = typeof(OpenPcbCommand),
      ["addPCBIntoAsDefaultName"] = typeof(CreatePcbCommand),
      ["addPCBAsDefaultName"] = typeof(CreatePcbCommand),
      ["addProjectHasLibraryWithTempByName"] = typeof(AddLibraryCommand),
      ["addProjectHasLibraryWithTemp"] = typeof(AddLibraryCommand),
      ["addSheetInto"] = typeof(OpenSchematicCommand),
      ["addSheetIntoByName"] = typeof(OpenSchematicCommand),
      ["addSheetIntoByNameAndPath"] = typeof(OpenSchematicCommand),
      ["addSheetAsDefaultName"] = typeof(AddSheetCommand),
      ["addSheetIntoAsDefaultNameByNeedleId"] = typeof(AddSheetCommand),
      ["addTextInto"] = typeof(CreateNamedTextCommand),
      ["addTextIntoByName"] = typeof(CreateNamedTextCommand),
      ["addTextIntoAsDefaultNameByParentNeedleId"] = typeof(CreateTextCommand),
      ["addTextAsDefaultName"] = typeof(CreateTextCommand),
      ["annotateReferenceFromSelectedLibrary"] = typeof(AnnotateReferenceCommand),
      ["annotateReferenceFromSelectedLibraryWithOptions"] = typeof(AnnotateReferenceCommand),
      ["batchPrintWithFolderPathAndSettingIndex"] = typeof(BatchPrintCommand),
      ["clearPortAddress"] = typeof(RemovePortAddressCommand),
      ["connectionInfoManagement"] = typeof(ConnectionInfoCommand),
      ["copyFileDown"] = typeof(CopyFileAfterCommand),
      ["csiBom"] = typeof(ExportBomCommand2),
      ["copyFileUp"] = typeof(CopyFileCommand),
      ["cpmDeleteByCADDataAccessSEARCHFileId"] = typeof(DeleteFileCommand),
      ["cpmSaveProjectAsProject"] = typeof(SaveProjectAsCommand),
      ["cpmChangeFileNameByCADDataAccessSEARCHFileId"] = typeof(RenameFileCommand),
      ["cpmReopenByCADDataAccessSEARCHFileId"] = typeof(ReloadSheetCommand),
      ["cpmSaveFileByCADDataAccessSEARCHFileIdAndNeedConflictCheck"] = typeof(SaveFileCommand),
      ["cpmSaveUpdateFileByNeedConflictCheck"] = typeof(SaveUpdatedFilesCommand),
      ["projectHasLibrariesDRC"] = typeof(RunRuleCheckCommand),
      ["projectHasLibrariesDRCSilence"] = typeof(RunRuleCheckCommand),
      ["editFrameAttributes"] = typeof(EditFrameAttributesCommand),
      ["editPCBFileByPath"] = typeof(OpenPcbDocumentCommand),
      ["editSheetFileByPath"] = typeof(OpenSchematicDocumentCommand),
      ["projectHasLibrariesSOLDAFEN"] = typeof(RunSoldafenCheckCommand),
      ["excelBom"] = typeof(ExportBomCommand),
      ["exportExcelDiffReport"] = typeof(ExportDiffCommand),
      ["exportSpiceNetList"] = typeof(ExportLTspiceNetListCommand),
      ["exportSpiceNetListByFilePath"] = typeof(ExportLTspiceNetListCommand),
      ["extractObjects"] = typeof(ExtractObjectsCommand),
      ["projectHasLibrariesFRC"] = typeof(RuleCheckCommand),
      ["projectHasLibrariesFRCIsSilent"] = typeof(RuleCheckCommand),
      ["projectHasLibrariesGC"] = typeof(LibraryRemover),
      ["projectHasLibrariesGCWithInstanceID"] = typeof(LibraryRemover),
      ["hardReset"] = typeof(ProjectReloader),
      ["moveFileByPathAndNodePathAndIndex"] = typeof(MoveSheetCommand),
      ["moveFileUp"] = typeof(ReorderProjectCommand),
      ["moveFileUpOnProject"] = typeof(ReorderProjectCommand),
      ["elefabImportFileByOperationKey"] = typeof(ElefabLauncher),
      ["drarizo_comImportFileByOperationKey"] = typeof(DrarizoLauncher),
      ["openExplorer"] = typeof(OpenExplorerCommand),
      ["openExplorerByFolderName"] = typeof(OpenExplorerCommand),
      ["pasteSheet"] = typeof(PasteCommand),
      ["pasteSheetByParentId"] = typeof(PasteCommand),
      ["print"] = typeof(PrintSchematicCommand),
      ["refreshSheetNumber"] = typeof(SheetNumberOperation),
      ["reloadLibrary"] = typeof(ReloadLibraryOperation),
      ["removeFolderByFolderName"] = typeof(RemoveFolderCommand),
      ["cutSheetOrRemoveLinkByPath"] = typeof(RemoveSheetCommand),
      ["replaceTargetStringByProjectHasLibrariesInstanceID"] = typeof(SearchReplaceCommand),
      ["replaceTargetStringByFolderPathAndInstanceId"] = typeof(SearchReplaceCommand),
      ["replaceTargetStringByFolderPathAndInstanceIdAndAllOption"] = typeof(SearchReplaceCommand),
      ["resetOrUpdateNetName"] = typeof(ResetNetNameCommand),
      ["revisionInspector"] = typeof(RevisionInspectorCommand),
      ["saveAsPDF"] = typeof(ExportPdfCommand),
      ["saveAsPDFByFolderPath"] = typeof(ExportPdfCommand),
      ["saveProjectAs"] = typeof(SaveAsCommand),
      ["saveProjectAsFilePath"] = typeof(SaveAsCommand),
      ["saveProject"] = typeof(SaveProjectCommand),
      ["saveProjectSilent"] = typeof(SaveProjectCommand),
      ["search"] = typeof(OpenSearchDialogCommand),
      ["searchFolder"] = typeof(OpenSearchDialogCommand),
      ["setNetColorForProject"] = typeof(SetNetColorCommand),
      ["setSchematicPrioritizedNetName"] = typeof(PrioritizeNetCommand),
      ["showSpiceAttributes"] = typeof(ShowSpiceAttributesCommand),
      ["sppiceAttibuteVisibleSwitch"] = typeof(ToggleSpiceAttributesCommand),
      ["pcbReflection"] = typeof(CreatePcbFromSchematicCommand),
      ["projectUpdateConditionalAttribute"] = typeof(ConditionalAttributeCommand),
      ["projectUpdateConditionalAttributeIsSilent"] = typeof(ConditionalAttributeCommand),
      ["updatePortAddress"] = typeof(PortAddressCommand),
      ["variationSetting"] = typeof(VariationSettingCommand),
    };

    /// <summary>
    /// Must run after the commands are registered in commandMap, because it only adds aliases for
    /// instances already there. Worked trace: if an AddFileCommand is registered, the names
    /// addFile, addFileByPath, addFileByName and addFile_OpenDialog become ADDFILE, ADDFILEBYPATH,
    /// ADDFILEBYNAME and ADDFILE_OPENDIALOG, and all four point at that one instance. A second call
    /// adds nothing, because every name added by the first call is then already a key and is
    /// skipped by the ContainsKey test.
    /// </summary>
    private void RegisterFacadeNames()
    {
      // ToList copies the values before the loop starts, because the body adds entries to
      // commandMap. For a standard Dictionary, adding while enumerating its live values would make
      // the enumeration throw. The alias entries added here would otherwise also be visited as
      // commands.
      foreach (ProjectCommandBase command in this.commandMap.Values.ToList())
      {
        // The match is on the exact runtime type, so a subclass of a listed command gets none of
        // its names. Where is evaluated lazily, one name at a time, so the ContainsKey test sees
        // keys added earlier in this same pass. If two registered commands share a type, the first
        // one in the snapshot takes every name and the second finds them all present, which also
        // keeps Add from hitting a duplicate key. A name that is already a key, under any command,
        // stays with that command.
        foreach (KeyValuePair<string, System.Type> name in FacadeNames.Where(n => n.Value == command.GetType() && !this.commandMap.ContainsKey(n.Key.ToUpper())))
          this.commandMap.Add(name.Key.ToUpper(), command);
      }
    }
  }
}
