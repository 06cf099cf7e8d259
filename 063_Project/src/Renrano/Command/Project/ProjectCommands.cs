/*
 * Wraps project-level operations as command objects that either send a named call through a shared
 * ProjectCommandManager or format the same call as text. ProjectCommands creates each nested
 * command on the first read of its IProjectCommands property and returns that instance on every
 * later read. Each Exucecute overload may first check ApplicationRole.LimitState and return false.
 * Otherwise it passes the CommandHeader.Project text joined to a command name, plus the raw
 * arguments, to parent.Send. GetCommandString builds header, dot, name and the escaped arguments
 * in parentheses, and never checks LimitState.
 */
using System.Collections.Generic;

namespace Renrano.Command.Project
{
	using Command.PCB;
	using Data;
	using Interface.Command;
	using Type;
	using Utility;
	using Utility.Command;
	using Utility.Const;

	/// <summary>
	/// Implements both interfaces, but every command property below is an explicit IProjectCommands
	/// implementation. Code must therefore reach the commands through an interface-typed reference.
	/// Each nested class follows one shape: a constructor that stores the manager, Exucecute
	/// overloads that send, and GetCommandString overloads with the same parameter lists that
	/// return the text form.
	/// </summary>
	public class ProjectCommands : IProjectCommands, IProjectCommandsExpansion
	{
		/// <summary>
		/// Static, so a single value is shared by the whole process rather than held per
		/// ProjectCommands instance. PreLoad is the only member here that assigns it, always to 1.
		/// </summary>
		private static int loaded = 0;

		/// <summary>
		/// Needs no instance and can run before any ProjectCommands exists. It builds a PCB command
		/// and a DataManager from null arguments and discards both, then asks SchematicEnvironment
		/// for the Pin default and drops the result. Because nothing is kept, its effect is
		/// whatever those constructors, their types' static initialization and the lookup do
		/// themselves. A second call repeats all three steps and leaves loaded at 1.
		/// </summary>
		public static void PreLoad()
		{
			loaded = 1;
			// The new object is not stored anywhere. If this constructor rejects a null argument,
			// PreLoad throws here and the DataManager and settings steps after it do not run.
			new PCBCommands.AddAngleDimensionCommand(null);
			new Data.Manager.DataManager(null);
			// The returned setting is thrown away; only the call itself has an effect in this
			// method.
			SchematicEnvironment.GetDefaultSetting(EditType.Pin);
		}

		/// <summary>
		/// Manager handed to every lazily created command. It is set once in the constructor, so
		/// all commands obtained from one ProjectCommands send through the same manager.
		/// </summary>
		private ProjectCommandManager parent;

		/// <summary>
		/// Stores the manager as given, with no null check. A null manager only shows up later,
		/// when a command built from it passes its gate and calls parent.Send, which throws
		/// NullReferenceException.
		/// </summary>
		public ProjectCommands(ProjectCommandManager parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Stays null until the first get of the property below. The same null, then create, then
		/// reuse pattern repeats for every command property in this class.
		/// </summary>
		private IProjectAddDirectoryLinkCommand addDirectoryLink;
		/// <summary>
		/// The first get creates the command and later gets return the same object. Any state a
		/// command keeps therefore lasts as long as this ProjectCommands instance.
		/// </summary>
		IProjectAddDirectoryLinkCommand IProjectCommands.AddDirectoryLink
		{
			get
			{
				if (addDirectoryLink is null)
				{
					// The field is never reset or replaced in this class once assigned, so the
					// same instance is reused for every later get.
					addDirectoryLink = new AddDirectoryLinkCommand(parent);
				}

				return addDirectoryLink;
			}
		}

		/// <summary>
		/// Declared without an access modifier, which in C# makes it private, the same as the
		/// explicitly private addDirectoryLink field.
		/// </summary>
		IProjectAddFileCommand addFile;
		IProjectAddFileCommand IProjectCommands.AddFile
		{
			get
			{
				if (addFile is null)
				{
					addFile = new AddFileCommand(parent);
				}

				return addFile;
			}
		}

		IProjectAddFolderCommand addFolder;
		/// <summary>
		/// Yields AddFolderCommand, whose single overload requires a folder name; the parameterless
		/// default-name form is on the separate AddFolderAsDefaultName property.
		/// </summary>
		IProjectAddFolderCommand IProjectCommands.AddFolder
		{
			get
			{
				if (addFolder is null)
				{
					addFolder = new AddFolderCommand(parent);
				}

				return addFolder;
			}
		}

		IProjectAddFolderAsDefaultNameCommand addFolderAsDefaultName;
		IProjectAddFolderAsDefaultNameCommand IProjectCommands.AddFolderAsDefaultName
		{
			get
			{
				if (addFolderAsDefaultName is null)
				{
					addFolderAsDefaultName = new AddFolderAsDefaultNameCommand(parent);
				}

				return addFolderAsDefaultName;
			}
		}

		IProjectAddLinkCommand addLink;
		IProjectAddLinkCommand IProjectCommands.AddLink
		{
			get
			{
				if (addLink is null)
				{
					addLink = new AddLinkCommand(parent);
				}

				return addLink;
			}
		}

		IProjectAddPanelCommand addPanel;
		/// <summary>
		/// AddPanel and AddPanelAsDefaultName return classes gated at CommunityLimit, while the PCB
		/// and sheet add properties next to them return classes gated at ViewerLimit.
		/// </summary>
		IProjectAddPanelCommand IProjectCommands.AddPanel
		{
			get
			{
				if (addPanel is null)
				{
					addPanel = new AddPanelCommand(parent);
				}

				return addPanel;
			}
		}

		IProjectAddPanelAsDefaultNameCommand addPanelAsDefaultName;
		IProjectAddPanelAsDefaultNameCommand IProjectCommands.AddPanelAsDefaultName
		{
			get
			{
				if (addPanelAsDefaultName is null)
				{
					addPanelAsDefaultName = new AddPanelAsDefaultNameCommand(parent);
				}

				return addPanelAsDefaultName;
			}
		}

		IProjectAddPCBCommand addPCB;
		IProjectAddPCBCommand IProjectCommands.AddPCB
		{
			get
			{
				if (addPCB is null)
				{
					addPCB = new AddPCBCommand(parent);
				}

				return addPCB;
			}
		}

		IProjectAddPCBAsDefaultNameCommand addPCBAsDefaultName;
		IProjectAddPCBAsDefaultNameCommand IProjectCommands.AddPCBAsDefaultName
		{
			get
			{
				if (addPCBAsDefaultName is null)
				{
					addPCBAsDefaultName = new AddPCBAsDefaultNameCommand(parent);
				}

				return addPCBAsDefaultName;
			}
		}

		IProjectAddProjectHasLibraryWithTempCommand addProjectHasLibraryWithTemp;
		IProjectAddProjectHasLibraryWithTempCommand IProjectCommands.AddProjectHasLibraryWithTemp
		{
			get
			{
				if (addProjectHasLibraryWithTemp is null)
				{
					addProjectHasLibraryWithTemp = new AddProjectHasLibraryWithTempCommand(parent);
				}

				return addProjectHasLibraryWithTemp;
			}
		}

		IProjectAddSheetCommand addSheet;
		IProjectAddSheetCommand IProjectCommands.AddSheet
		{
			get
			{
				if (addSheet is null)
				{
					addSheet = new AddSheetCommand(parent);
				}

				return addSheet;
			}
		}

		IProjectAddSheetAsDefaultNameCommand addSheetAsDefaultName;
		IProjectAddSheetAsDefaultNameCommand IProjectCommands.AddSheetAsDefaultName
		{
			get
			{
				if (addSheetAsDefaultName is null)
				{
					addSheetAsDefaultName = new AddSheetAsDefaultNameCommand(parent);
				}

				return addSheetAsDefaultName;
			}
		}

		IProjectAddTextCommand addText;
		IProjectAddTextCommand IProjectCommands.AddText
		{
			get
			{
				if (addText is null)
				{
					addText = new AddTextCommand(parent);
				}

				return addText;
			}
		}

		IProjectAddTextAsDefaultNameCommand addTextAsDefaultName;
		IProjectAddTextAsDefaultNameCommand IProjectCommands.AddTextAsDefaultName
		{
			get
			{
				if (addTextAsDefaultName is null)
				{
					addTextAsDefaultName = new AddTextAsDefaultNameCommand(parent);
				}

				return addTextAsDefaultName;
			}
		}

		IProjectAnnotateReferenceCommand annotateReference;
		IProjectAnnotateReferenceCommand IProjectCommands.AnnotateReference
		{
			get
			{
				if (annotateReference is null)
				{
					annotateReference = new AnnotateReferenceCommand(parent);
				}

				return annotateReference;
			}
		}

		IProjectBatchPrintCommand batchPrint;
		/// <summary>
		/// BatchPrint, BatchPrintSetting, BatchPrintV2 and BatchPrintV2Setting are four independent
		/// cached objects; the print commands and the setting commands use different LimitState
		/// thresholds.
		/// </summary>
		IProjectBatchPrintCommand IProjectCommands.BatchPrint
		{
			get
			{
				if (batchPrint is null)
				{
					batchPrint = new BatchPrintCommand(parent);
				}

				return batchPrint;
			}
		}

		IProjectBatchPrintSettingCommand batchPrintSetting;
		IProjectBatchPrintSettingCommand IProjectCommands.BatchPrintSetting
		{
			get
			{
				if (batchPrintSetting is null)
				{
					batchPrintSetting = new BatchPrintSettingCommand(parent);
				}

				return batchPrintSetting;
			}
		}

		IProjectBatchPrintV2Command batchPrintV2;
		IProjectBatchPrintV2Command IProjectCommands.BatchPrintV2
		{
			get
			{
				if (batchPrintV2 is null)
				{
					batchPrintV2 = new BatchPrintV2Command(parent);
				}

				return batchPrintV2;
			}
		}

		IProjectBatchPrintV2SettingCommand batchPrintV2Setting;
		IProjectBatchPrintV2SettingCommand IProjectCommands.BatchPrintV2Setting
		{
			get
			{
				if (batchPrintV2Setting is null)
				{
					batchPrintV2Setting = new BatchPrintV2SettingCommand(parent);
				}

				return batchPrintV2Setting;
			}
		}

		IProjectClearPortAddressCommand clearPortAddress;
		IProjectClearPortAddressCommand IProjectCommands.ClearPortAddress
		{
			get
			{
				if (clearPortAddress is null)
				{
					clearPortAddress = new ClearPortAddressCommand(parent);
				}

				return clearPortAddress;
			}
		}

		IProjectConnectionInfoManagementCommand connectionInfoManagement;
		IProjectConnectionInfoManagementCommand IProjectCommands.ConnectionInfoManagement
		{
			get
			{
				if (connectionInfoManagement is null)
				{
					connectionInfoManagement = new ConnectionInfoManagementCommand(parent);
				}

				return connectionInfoManagement;
			}
		}

		IProjectCopyFileCommand copyFile;
		IProjectCopyFileCommand IProjectCommands.CopyFile
		{
			get
			{
				if (copyFile is null)
				{
					copyFile = new CopyFileCommand(parent);
				}

				return copyFile;
			}
		}

		IProjectCopyFileDownCommand copyFileDown;
		IProjectCopyFileDownCommand IProjectCommands.CopyFileDown
		{
			get
			{
				if (copyFileDown is null)
				{
					copyFileDown = new CopyFileDownCommand(parent);
				}

				return copyFileDown;
			}
		}

		IProjectCopyFileUpCommand copyFileUp;
		IProjectCopyFileUpCommand IProjectCommands.CopyFileUp
		{
			get
			{
				if (copyFileUp is null)
				{
					copyFileUp = new CopyFileUpCommand(parent);
				}

				return copyFileUp;
			}
		}

		IProjectCopySheetCommand copySheet;
		IProjectCopySheetCommand IProjectCommands.CopySheet
		{
			get
			{
				if (copySheet is null)
				{
					copySheet = new CopySheetCommand(parent);
				}

				return copySheet;
			}
		}

		IProjectCpmDeleteCommand cpmDelete;
		/// <summary>
		/// The seven Cpm properties return classes whose Exucecute overloads have no LimitState
		/// check at all.
		/// </summary>
		IProjectCpmDeleteCommand IProjectCommands.CpmDelete
		{
			get
			{
				if (cpmDelete is null)
				{
					cpmDelete = new CpmDeleteCommand(parent);
				}

				return cpmDelete;
			}
		}

		IProjectCpmLockOrUnlockCommand cpmLockOrUnlock;
		IProjectCpmLockOrUnlockCommand IProjectCommands.CpmLockOrUnlock
		{
			get
			{
				if (cpmLockOrUnlock is null)
				{
					cpmLockOrUnlock = new CpmLockOrUnlockCommand(parent);
				}

				return cpmLockOrUnlock;
			}
		}

		IProjectCpmProjectSaveAsCommand cpmProjectSaveAs;
		IProjectCpmProjectSaveAsCommand IProjectCommands.CpmProjectSaveAs
		{
			get
			{
				if (cpmProjectSaveAs is null)
				{
					cpmProjectSaveAs = new CpmProjectSaveAsCommand(parent);
				}

				return cpmProjectSaveAs;
			}
		}

		IProjectCpmRenameCommand cpmRename;
		IProjectCpmRenameCommand IProjectCommands.CpmRename
		{
			get
			{
				if (cpmRename is null)
				{
					cpmRename = new CpmRenameCommand(parent);
				}

				return cpmRename;
			}
		}

		IProjectCpmReopenCommand cpmReopen;
		IProjectCpmReopenCommand IProjectCommands.CpmReopen
		{
			get
			{
				if (cpmReopen is null)
				{
					cpmReopen = new CpmReopenCommand(parent);
				}

				return cpmReopen;
			}
		}

		IProjectCpmSaveFileCommand cpmSaveFile;
		IProjectCpmSaveFileCommand IProjectCommands.CpmSaveFile
		{
			get
			{
				if (cpmSaveFile is null)
				{
					cpmSaveFile = new CpmSaveFileCommand(parent);
				}

				return cpmSaveFile;
			}
		}

		IProjectCpmSaveUpdatedFileCommand cpmSaveUpdatedFile;
		IProjectCpmSaveUpdatedFileCommand IProjectCommands.CpmSaveUpdatedFile
		{
			get
			{
				if (cpmSaveUpdatedFile is null)
				{
					cpmSaveUpdatedFile = new CpmSaveUpdatedFileCommand(parent);
				}

				return cpmSaveUpdatedFile;
			}
		}

		IProjectCsiBomCommand csiBom;
		IProjectCsiBomCommand IProjectCommands.CsiBom
		{
			get
			{
				if (csiBom is null)
				{
					csiBom = new CsiBomCommand(parent);
				}

				return csiBom;
			}
		}

		IProjectCutSheetCommand cutSheet;
		IProjectCutSheetCommand IProjectCommands.CutSheet
		{
			get
			{
				if (cutSheet is null)
				{
					cutSheet = new CutSheetCommand(parent);
				}

				return cutSheet;
			}
		}

		IProjectDRCCommand dRC;
		IProjectDRCCommand IProjectCommands.DRC
		{
			get
			{
				if (dRC is null)
				{
					dRC = new DRCCommand(parent);
				}

				return dRC;
			}
		}

		IProjectEditFrameAttributesCommand editFrameAttributes;
		IProjectEditFrameAttributesCommand IProjectCommands.EditFrameAttributes
		{
			get
			{
				if (editFrameAttributes is null)
				{
					editFrameAttributes = new EditFrameAttributesCommand(parent);
				}

				return editFrameAttributes;
			}
		}

		IProjectEditPCBCommand editPCB;
		IProjectEditPCBCommand IProjectCommands.EditPCB
		{
			get
			{
				if (editPCB is null)
				{
					editPCB = new EditPCBCommand(parent);
				}

				return editPCB;
			}
		}

		IProjectEditSheetCommand editSheet;
		IProjectEditSheetCommand IProjectCommands.EditSheet
		{
			get
			{
				if (editSheet is null)
				{
					editSheet = new EditSheetCommand(parent);
				}

				return editSheet;
			}
		}

		IProjectEnforcedSoldafenCommand enforcedSoldafen;
		/// <summary>
		/// EnforcedSoldafen and SOLDAFEN are separate properties returning separate classes: one
		/// sends forceRunSOLDAFEN with two flags, the other sends projectHasLibrariesSOLDAFEN or
		/// runSOLDAFEN.
		/// </summary>
		IProjectEnforcedSoldafenCommand IProjectCommands.EnforcedSoldafen
		{
			get
			{
				if (enforcedSoldafen is null)
				{
					enforcedSoldafen = new EnforcedSoldafenCommand(parent);
				}

				return enforcedSoldafen;
			}
		}

		IProjectSOLDAFENCommand soldaFen;
		IProjectSOLDAFENCommand IProjectCommands.SOLDAFEN
		{
			get
			{
				if (soldaFen is null)
				{
					soldaFen = new SOLDAFENCommand(parent);
				}

				return soldaFen;
			}
		}

		IProjectExportBomListCommand exportBomList;
		IProjectExportBomListCommand IProjectCommands.ExportBomList
		{
			get
			{
				if (exportBomList is null)
				{
					exportBomList = new ExportBomListCommand(parent);
				}

				return exportBomList;
			}
		}

		IProjectExportExcelBomCommand exportExcelBom;
		IProjectExportExcelBomCommand IProjectCommands.ExportExcelBom
		{
			get
			{
				if (exportExcelBom is null)
				{
					exportExcelBom = new ExportExcelBomCommand(parent);
				}

				return exportExcelBom;
			}
		}

		IProjectExportExcelDiffReportCommand exportExcelDiffReport;
		IProjectExportExcelDiffReportCommand IProjectCommands.ExportExcelDiffReport
		{
			get
			{
				if (exportExcelDiffReport is null)
				{
					exportExcelDiffReport = new ExportExcelDiffReportCommand(parent);
				}

				return exportExcelDiffReport;
			}
		}

		IProjectExportNetListCommand exportNetList;
		IProjectExportNetListCommand IProjectCommands.ExportNetList
		{
			get
			{
				if (exportNetList is null)
				{
					exportNetList = new ExportNetListCommand(parent);
				}

				return exportNetList;
			}
		}

		IProjectExportObbligatoFileCommand exportObbligatoFile;
		IProjectExportObbligatoFileCommand IProjectCommands.ExportObbligatoFile
		{
			get
			{
				if (exportObbligatoFile is null)
				{
					exportObbligatoFile = new ExportObbligatoFileCommand(parent);
				}

				return exportObbligatoFile;
			}
		}

		IProjectExportSpiceNetListCommand exportSpiceNetList;
		IProjectExportSpiceNetListCommand IProjectCommands.ExportSpiceNetList
		{
			get
			{
				if (exportSpiceNetList is null)
				{
					exportSpiceNetList = new ExportSpiceNetListCommand(parent);
				}

				return exportSpiceNetList;
			}
		}

		IProjectExtractObjectsCommand extractObjects;
		IProjectExtractObjectsCommand IProjectCommands.ExtractObjects
		{
			get
			{
				if (extractObjects is null)
				{
					extractObjects = new ExtractObjectsCommand(parent);
				}

				return extractObjects;
			}
		}

		IProjectFitCommand fit;
		IProjectFitCommand IProjectCommands.Fit
		{
			get
			{
				if (fit is null)
				{
					fit = new FitCommand(parent);
				}

				return fit;
			}
		}

		IProjectFRCCommand fRC;
		IProjectFRCCommand IProjectCommands.FRC
		{
			get
			{
				if (fRC is null)
				{
					fRC = new FRCCommand(parent);
				}

				return fRC;
			}
		}

		IProjectGcProjectHasLibrariesCommand gcProjectHasLibraries;
		IProjectGcProjectHasLibrariesCommand IProjectCommands.GcProjectHasLibraries
		{
			get
			{
				if (gcProjectHasLibraries is null)
				{
					gcProjectHasLibraries = new GcProjectHasLibrariesCommand(parent);
				}

				return gcProjectHasLibraries;
			}
		}

		IProjectHardResetCommand hardReset;
		IProjectHardResetCommand IProjectCommands.HardReset
		{
			get
			{
				if (hardReset is null)
				{
					hardReset = new HardResetCommand(parent);
				}

				return hardReset;
			}
		}

		IProjectHideSpiceAttributesCommand hideSpiceAttributes;
		IProjectHideSpiceAttributesCommand IProjectCommands.HideSpiceAttributes
		{
			get
			{
				if (hideSpiceAttributes is null)
				{
					hideSpiceAttributes = new HideSpiceAttributesCommand(parent);
				}

				return hideSpiceAttributes;
			}
		}

		IProjectLinkElefabCommand linkElefab;
		IProjectLinkElefabCommand IProjectCommands.LinkElefab
		{
			get
			{
				if (linkElefab is null)
				{
					linkElefab = new LinkElefabCommand(parent);
				}

				return linkElefab;
			}
		}

		IProjectLinkDrariZoComCommand linkDrariZoCom;
		IProjectLinkDrariZoComCommand IProjectCommands.LinkDrariZoCom
		{
			get
			{
				if (linkDrariZoCom is null)
				{
					linkDrariZoCom = new LinkDrariZoComCommand(parent);
				}

				return linkDrariZoCom;
			}
		}

		IProjectMoveFileCommand moveFile;
		IProjectMoveFileCommand IProjectCommands.MoveFile
		{
			get
			{
				if (moveFile is null)
				{
					moveFile = new MoveFileCommand(parent);
				}

				return moveFile;
			}
		}

		IProjectMoveFileDownCommand moveFileDown;
		IProjectMoveFileDownCommand IProjectCommands.MoveFileDown
		{
			get
			{
				if (moveFileDown is null)
				{
					moveFileDown = new MoveFileDownCommand(parent);
				}

				return moveFileDown;
			}
		}

		IProjectMoveFileUpCommand moveFileUp;
		IProjectMoveFileUpCommand IProjectCommands.MoveFileUp
		{
			get
			{
				if (moveFileUp is null)
				{
					moveFileUp = new MoveFileUpCommand(parent);
				}

				return moveFileUp;
			}
		}

		IProjectOpenExplorerCommand openExplorer;
		IProjectOpenExplorerCommand IProjectCommands.OpenExplorer
		{
			get
			{
				if (openExplorer is null)
				{
					openExplorer = new OpenExplorerCommand(parent);
				}

				return openExplorer;
			}
		}

		IProjectPanCommand pan;
		/// <summary>
		/// The command returned here has no LimitState gate, like Fit, HardReset and the save and
		/// search commands.
		/// </summary>
		IProjectPanCommand IProjectCommands.Pan
		{
			get
			{
				if (pan is null)
				{
					pan = new PanCommand(parent);
				}

				return pan;
			}
		}

		IProjectPasteSheetCommand pasteSheet;
		IProjectPasteSheetCommand IProjectCommands.PasteSheet
		{
			get
			{
				if (pasteSheet is null)
				{
					pasteSheet = new PasteSheetCommand(parent);
				}

				return pasteSheet;
			}
		}

		IProjectPrintCommand print;
		IProjectPrintCommand IProjectCommands.Print
		{
			get
			{
				if (print is null)
				{
					print = new PrintCommand(parent);
				}

				return print;
			}
		}

		IProjectProjectSettingCommand projectSetting;
		IProjectProjectSettingCommand IProjectCommands.ProjectSetting
		{
			get
			{
				if (projectSetting is null)
				{
					projectSetting = new ProjectSettingCommand(parent);
				}

				return projectSetting;
			}
		}

		IProjectRefreshSheetNumberCommand refreshSheetNumber;
		IProjectRefreshSheetNumberCommand IProjectCommands.RefreshSheetNumber
		{
			get
			{
				if (refreshSheetNumber is null)
				{
					refreshSheetNumber = new RefreshSheetNumberCommand(parent);
				}

				return refreshSheetNumber;
			}
		}

		IProjectRegisterSymbolCommand registerSymbol;
		IProjectRegisterSymbolCommand IProjectCommands.RegisterSymbol
		{
			get
			{
				if (registerSymbol is null)
				{
					registerSymbol = new RegisterSymbolCommand(parent);
				}

				return registerSymbol;
			}
		}

		IProjectReloadLibraryCommand reloadLibrary;
		IProjectReloadLibraryCommand IProjectCommands.ReloadLibrary
		{
			get
			{
				if (reloadLibrary is null)
				{
					reloadLibrary = new ReloadLibraryCommand(parent);
				}

				return reloadLibrary;
			}
		}

		IProjectRemoveFolderCommand removeFolder;
		IProjectRemoveFolderCommand IProjectCommands.RemoveFolder
		{
			get
			{
				if (removeFolder is null)
				{
					removeFolder = new RemoveFolderCommand(parent);
				}

				return removeFolder;
			}
		}

		IProjectRemoveSheetCommand removeSheet;
		IProjectRemoveSheetCommand IProjectCommands.RemoveSheet
		{
			get
			{
				if (removeSheet is null)
				{
					removeSheet = new RemoveSheetCommand(parent);
				}

				return removeSheet;
			}
		}

		IProjectReplaceCommand replace;
		IProjectReplaceCommand IProjectCommands.Replace
		{
			get
			{
				if (replace is null)
				{
					replace = new ReplaceCommand(parent);
				}

				return replace;
			}
		}

		IProjectResetNetNameCommand resetNetName;
		IProjectResetNetNameCommand IProjectCommands.ResetNetName
		{
			get
			{
				if (resetNetName is null)
				{
					resetNetName = new ResetNetNameCommand(parent);
				}

				return resetNetName;
			}
		}

		IProjectRevisionInspectorCommand revisionInspector;
		IProjectRevisionInspectorCommand IProjectCommands.RevisionInspector
		{
			get
			{
				if (revisionInspector is null)
				{
					revisionInspector = new RevisionInspectorCommand(parent);
				}

				return revisionInspector;
			}
		}

		IProjectSaveAsPDFCommand saveAsPDF;
		IProjectSaveAsPDFCommand IProjectCommands.SaveAsPDF
		{
			get
			{
				if (saveAsPDF is null)
				{
					saveAsPDF = new SaveAsPDFCommand(parent);
				}

				return saveAsPDF;
			}
		}

		IProjectSaveAsProjectCommand saveAsProject;
		IProjectSaveAsProjectCommand IProjectCommands.SaveAsProject
		{
			get
			{
				if (saveAsProject is null)
				{
					saveAsProject = new SaveAsProjectCommand(parent);
				}

				return saveAsProject;
			}
		}

		IProjectSaveProjectCommand saveProject;
		IProjectSaveProjectCommand IProjectCommands.SaveProject
		{
			get
			{
				if (saveProject is null)
				{
					saveProject = new SaveProjectCommand(parent);
				}

				return saveProject;
			}
		}

		IProjectSearchCommand search;
		IProjectSearchCommand IProjectCommands.Search
		{
			get
			{
				if (search is null)
				{
					search = new SearchCommand(parent);
				}

				return search;
			}
		}

		IProjectSetNetColorCommand setNetColor;
		IProjectSetNetColorCommand IProjectCommands.SetNetColor
		{
			get
			{
				if (setNetColor is null)
				{
					setNetColor = new SetNetColorCommand(parent);
				}

				return setNetColor;
			}
		}

		IProjectSetSchematicPrioritizedNetNameCommand setSchematicPrioritizedNetName;
		IProjectSetSchematicPrioritizedNetNameCommand IProjectCommands.SetSchematicPrioritizedNetName
		{
			get
			{
				if (setSchematicPrioritizedNetName is null)
				{
					setSchematicPrioritizedNetName = new SetSchematicPrioritizedNetNameCommand(parent);
				}

				return setSchematicPrioritizedNetName;
			}
		}

		IProjectShowSpiceAttributesCommand showSpiceAttributes;
		IProjectShowSpiceAttributesCommand IProjectCommands.ShowSpiceAttributes
		{
			get
			{
				if (showSpiceAttributes is null)
				{
					showSpiceAttributes = new ShowSpiceAttributesCommand(parent);
				}

				return showSpiceAttributes;
			}
		}

		IProjectSwitchVisibleSpiceAttributesCommand switchVisibleSpiceAttributes;
		/// <summary>
		/// Unlike the Show and Hide spice-attribute commands returned by nearby properties, the
		/// switch command returned here is not gated.
		/// </summary>
		IProjectSwitchVisibleSpiceAttributesCommand IProjectCommands.SwitchVisibleSpiceAttributes
		{
			get
			{
				if (switchVisibleSpiceAttributes is null)
				{
					switchVisibleSpiceAttributes = new SwitchVisibleSpiceAttributesCommand(parent);
				}

				return switchVisibleSpiceAttributes;
			}
		}

		IProjectTransferToPCBCommand transferToPCB;
		IProjectTransferToPCBCommand IProjectCommands.TransferToPCB
		{
			get
			{
				if (transferToPCB is null)
				{
					transferToPCB = new TransferToPCBCommand(parent);
				}

				return transferToPCB;
			}
		}

		IProjectUpdateCcm2StatusCommand updateCcm2Status;
		IProjectUpdateCcm2StatusCommand IProjectCommands.UpdateCcm2Status
		{
			get
			{
				if (updateCcm2Status is null)
				{
					updateCcm2Status = new UpdateCcm2StatusCommand(parent);
				}

				return updateCcm2Status;
			}
		}

		IProjectUpdateConditionalAttributeCommand updateConditionalAttribute;
		IProjectUpdateConditionalAttributeCommand IProjectCommands.UpdateConditionalAttribute
		{
			get
			{
				if (updateConditionalAttribute is null)
				{
					updateConditionalAttribute = new UpdateConditionalAttributeCommand(parent);
				}

				return updateConditionalAttribute;
			}
		}

		IProjectUpdatePortAddressCommand updatePortAddress;
		IProjectUpdatePortAddressCommand IProjectCommands.UpdatePortAddress
		{
			get
			{
				if (updatePortAddress is null)
				{
					updatePortAddress = new UpdatePortAddressCommand(parent);
				}

				return updatePortAddress;
			}
		}

		IProjectVariationSettingCommand variationSetting;
		IProjectVariationSettingCommand IProjectCommands.VariationSetting
		{
			get
			{
				if (variationSetting is null)
				{
					variationSetting = new VariationSettingCommand(parent);
				}

				return variationSetting;
			}
		}

		#region Commands

		/// <summary>
		/// ディレクトリリンクを追加する
		/// </summary>
		public class AddDirectoryLinkCommand : IProjectAddDirectoryLinkCommand
		{
			/// <summary>
			/// Used only by the Exucecute overloads. GetCommandString never touches it, so building
			/// the text works even when the manager is null.
			/// </summary>
			private ProjectCommandManager parent;
			/// <summary>
			/// In every nested class this list holds the argument counts of that class's Exucecute
			/// overloads, in the order they are declared. Here it is 0, 1 and 2, for the
			/// parameterless, path, and path-plus-name overloads.
			/// </summary>
			private List<int> commandIdList;

			/// <summary>
			/// Every command constructor in this region has the same body: store the manager and
			/// fill commandIdList with a fixed list. Nothing is sent and nothing is validated at
			/// construction.
			/// </summary>
			public AddDirectoryLinkCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1, 2 };
			}

			/// <summary>
			/// Returns whatever parent.Send returns. A false result can mean either that the gate
			/// refused the call or that Send returned false, and the caller cannot tell which from
			/// the value alone.
			/// </summary>
			public bool Exucecute()
			{
				// The action is refused when LimitState is ViewerLimit (over the limit or under review); every
				// state ordered before it is allowed.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// The name given to Send joins the header text directly to the command name with
				// no dot, while GetCommandString puts a dot between them. When adding a command,
				// keep both spellings of the name identical apart from that dot.
				return parent.Send(CommandHeader.Project.ToString() + "addDirectoryLink");
			}
			/// <summary>
			/// Builds the text without looking at LimitState, so it returns the same string whether
			/// or not Exucecute would be allowed. The result is the CommandHeader.Project text
			/// followed by .addDirectoryLink().
			/// </summary>
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addDirectoryLink()";
			}

			/// <summary>
			/// Has the same gate as the parameterless overload. The path goes to Send exactly as
			/// passed; this method does not check it for null or empty.
			/// </summary>
			public bool Exucecute(string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addDirectoryLinkByPath", path);
			}
			/// <summary>
			/// The path passes through CommandAnalyzer.Escape only for the text form. Exucecute
			/// sends the raw value.
			/// </summary>
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".addDirectoryLinkByPath(" + CommandAnalyzer.Escape(path) + ")";
			}

			/// <summary>
			/// The parameters are path then name, and they are sent in that order, although the
			/// command name reads ByNameAndPath. Both are strings, so swapping them at a call site
			/// still compiles and sends the wrong pairing.
			/// </summary>
			public bool Exucecute(string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addDirectoryLinkByNameAndPath", path, name);
			}
			/// <summary>
			/// The two-argument Escape gets path first, so the text form keeps the same order as
			/// the values Exucecute sends.
			/// </summary>
			public string GetCommandString(string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addDirectoryLinkByNameAndPath(" + CommandAnalyzer.Escape(path, name) + ")";
			}
		}

		/// <summary>
		/// ファイルを追加する
		/// </summary>
		public class AddFileCommand : IProjectAddFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// The counts 1, 2, 3 and 0 follow the overloads below in declaration order, with
				// the parameterless dialog form declared last.
				commandIdList = new List<int>() { 1, 2, 3, 0 };
			}

			/// <summary>
			/// Sends addFile with the node id alone. The one-, two- and three-argument overloads
			/// each use a different command name rather than the same name with more arguments.
			/// </summary>
			public bool Exucecute(string nodeId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFile", nodeId);
			}
			public string GetCommandString(string nodeId)
			{
				return CommandHeader.Project.ToString() + ".addFile(" + CommandAnalyzer.Escape(nodeId) + ")";
			}

			/// <summary>
			/// Adds a path after the node id and switches to the addFileByPath command. The order
			/// sent is nodeId then path.
			/// </summary>
			public bool Exucecute(string nodeId, string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFileByPath", nodeId, path);
			}
			public string GetCommandString(string nodeId, string path)
			{
				return CommandHeader.Project.ToString() + ".addFileByPath(" + CommandAnalyzer.Escape(nodeId, path) + ")";
			}

			/// <summary>
			/// Sends nodeId, path and name in that order under addFileByName. The command name
			/// mentions only the name, but the path is still sent as the second argument.
			/// </summary>
			public bool Exucecute(string nodeId, string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFileByName", nodeId, path, name);
			}
			public string GetCommandString(string nodeId, string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addFileByName(" + CommandAnalyzer.Escape(nodeId, path, name) + ")";
			}

			/// <summary>
			/// The parameterless form sends addFile_OpenDialog, a name separate from the
			/// one-argument addFile. Calling Exucecute() and Exucecute(id) therefore reaches two
			/// different commands.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFile_OpenDialog");
			}
			/// <summary>
			/// No arguments, so the text form ends in empty parentheses and Escape is not called.
			/// </summary>
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addFile_OpenDialog()";
			}
		}

		/// <summary>
		/// フォルダを追加する
		/// </summary>
		public class AddFolderCommand : IProjectAddFolderCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddFolderCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// A single count of 1, because the only overload takes one argument.
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Sends addFolder with the folder name exactly as given; a null or empty name is not
			/// refused here.
			/// </summary>
			public bool Exucecute(string folderName)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFolder", folderName);
			}
			/// <summary>
			/// Produces the header text, .addFolder(, the escaped name and a closing parenthesis,
			/// regardless of LimitState.
			/// </summary>
			public string GetCommandString(string folderName)
			{
				return CommandHeader.Project.ToString() + ".addFolder(" + CommandAnalyzer.Escape(folderName) + ")";
			}
		}

		/// <summary>
		/// ユーザーフォルダを作成する
		/// </summary>
		public class AddFolderAsDefaultNameCommand : IProjectAddFolderAsDefaultNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddFolderAsDefaultNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0 then 1: the parameterless overload is declared first, then the directory
				// overload.
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends addFolderAsDefaultName with no arguments under the ViewerLimit gate.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addFolderAsDefaultName");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addFolderAsDefaultName()";
			}

			/// <summary>
			/// Although it sits in this class, the directory overload sends importFolder rather
			/// than a variant of addFolderAsDefaultName. Its text form below also reads
			/// importFolder.
			/// </summary>
			public bool Exucecute(string directory)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "importFolder", directory);
			}
			/// <summary>
			/// Must keep the same importFolder name as the Exucecute overload above so that the
			/// text and the sent call match.
			/// </summary>
			public string GetCommandString(string directory)
			{
				return CommandHeader.Project.ToString() + ".importFolder(" + CommandAnalyzer.Escape(directory) + ")";
			}
		}

		/// <summary>
		/// リンクを追加する
		/// </summary>
		public class AddLinkCommand : IProjectAddLinkCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddLinkCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0, 1 and 2, the same shapes as AddDirectoryLinkCommand. The two classes differ
				// only in the command names they send.
				commandIdList = new List<int>() { 0, 1, 2 };
			}

			/// <summary>
			/// Sends addLink with no arguments; the ViewerLimit gate is the same one the
			/// directory-link class uses.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addLink");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addLink()";
			}

			public bool Exucecute(string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addLinkByPath", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".addLinkByPath(" + CommandAnalyzer.Escape(path) + ")";
			}

			/// <summary>
			/// As in AddDirectoryLinkCommand, path comes before name in both the parameter list and
			/// the sent arguments, which is the reverse of the order in the command name.
			/// </summary>
			public bool Exucecute(string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addLinkByNameAndPath", path, name);
			}
			public string GetCommandString(string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addLinkByNameAndPath(" + CommandAnalyzer.Escape(path, name) + ")";
			}
		}

		/// <summary>
		/// パネルを追加する
		/// </summary>
		public class AddPanelCommand : IProjectAddPanelCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddPanelCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1, 2 and 3, for the needleId, needleId-plus-name and needleId-path-name
				// overloads.
				commandIdList = new List<int>() { 1, 2, 3 };
			}

			public bool Exucecute(string needleId)
			{
				// This class checks CommunityLimit, not ViewerLimit, so it is refused at CommunityLimit and at
				// every state ordered after it. This differs from the add-PCB and add-sheet commands.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				// Sends addPanelInto with only the needle id. All three overloads share this
				// CommunityLimit gate.
				return parent.Send(CommandHeader.Project.ToString() + "addPanelInto", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addPanelInto(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			/// <summary>
			/// The name follows the needle id in both the sent arguments and the text form.
			/// </summary>
			public bool Exucecute(string needleId, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPanelIntoByName", needleId, name);
			}
			public string GetCommandString(string needleId, string name)
			{
				return CommandHeader.Project.ToString() + ".addPanelIntoByName(" + CommandAnalyzer.Escape(needleId, name) + ")";
			}

			/// <summary>
			/// Sends addPanelFileIntoByNameAndPath, with File in the name, whereas the sheet class
			/// sends addSheetIntoByNameAndPath for the same argument shape. The arguments go
			/// needleId, path, name.
			/// </summary>
			public bool Exucecute(string needleId, string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPanelFileIntoByNameAndPath", needleId, path, name);
			}
			/// <summary>
			/// The three-argument Escape keeps needleId, path and name in the same order as the
			/// Send call above.
			/// </summary>
			public string GetCommandString(string needleId, string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addPanelFileIntoByNameAndPath(" + CommandAnalyzer.Escape(needleId, path, name) + ")";
			}
		}

		/// <summary>
		/// ユーザーパネルを追加する
		/// </summary>
		public class AddPanelAsDefaultNameCommand : IProjectAddPanelAsDefaultNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddPanelAsDefaultNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 then 0: the needleId overload is declared before the parameterless one, the
				// reverse of the folder and sheet default-name classes.
				commandIdList = new List<int>() { 1, 0 };
			}

			/// <summary>
			/// Uses the same CommunityLimit gate as AddPanelCommand, so both panel classes are
			/// allowed and refused at exactly the same states.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				// The id-based command here ends in ByParentId. The PCB, sheet and text
				// default-name classes each use a different suffix, so one name cannot be derived
				// from another.
				return parent.Send(CommandHeader.Project.ToString() + "addPanelIntoAsDefaultNameByParentId", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addPanelIntoAsDefaultNameByParentId(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			/// <summary>
			/// Sends addPanelAsDefaultName with no arguments under the same CommunityLimit gate as
			/// the id form.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPanelAsDefaultName");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addPanelAsDefaultName()";
			}
		}

		/// <summary>
		/// 基板を追加する
		/// </summary>
		public class AddPCBCommand : IProjectAddPCBCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddPCBCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1, 2 and 3, the same overload shapes as the panel and sheet add classes.
				commandIdList = new List<int>() { 1, 2, 3 };
			}

			/// <summary>
			/// Same overloads as AddPanelCommand, but gated at ViewerLimit instead of
			/// CommunityLimit. The two classes can therefore differ in what they allow at the same
			/// LimitState.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPCBInto", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addPCBInto(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			/// <summary>
			/// Sends addPCBIntoByName with needleId then name.
			/// </summary>
			public bool Exucecute(string needleId, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPCBIntoByName", needleId, name);
			}
			public string GetCommandString(string needleId, string name)
			{
				return CommandHeader.Project.ToString() + ".addPCBIntoByName(" + CommandAnalyzer.Escape(needleId, name) + ")";
			}

			/// <summary>
			/// Sends addPCBFileIntoByNameAndPath with needleId, path and name, matching the
			/// File-style naming of the panel class rather than the sheet class.
			/// </summary>
			public bool Exucecute(string needleId, string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addPCBFileIntoByNameAndPath", needleId, path, name);
			}
			public string GetCommandString(string needleId, string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addPCBFileIntoByNameAndPath(" + CommandAnalyzer.Escape(needleId, path, name) + ")";
			}
		}

		/// <summary>
		/// ユーザー基板を追加する
		/// </summary>
		public class AddPCBAsDefaultNameCommand : IProjectAddPCBAsDefaultNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddPCBAsDefaultNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 then 0, the same order as the panel default-name class.
				commandIdList = new List<int>() { 1, 0 };
			}

			/// <summary>
			/// Gated at ViewerLimit, unlike the panel default-name class, which uses
			/// CommunityLimit.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// The id overload sends addPCBIntoAsDefaultName with no By suffix, unlike the
				// panel, sheet and text equivalents.
				return parent.Send(CommandHeader.Project.ToString() + "addPCBIntoAsDefaultName", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addPCBIntoAsDefaultName(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// Sends addPCBAsDefaultName with no arguments.
				return parent.Send(CommandHeader.Project.ToString() + "addPCBAsDefaultName");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addPCBAsDefaultName()";
			}
		}

		/// <summary>
		/// プロジェクトにライブラリを仮登録する
		/// </summary>
		public class AddProjectHasLibraryWithTempCommand : IProjectAddProjectHasLibraryWithTempCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddProjectHasLibraryWithTempCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 and 2, for the temp-key overload and the temp-key-plus-instance overload.
				commandIdList = new List<int>() { 1, 2 };
			}

			/// <summary>
			/// The one-argument overload sends the ByName variant with the temp key, while the
			/// two-argument overload sends the base name. The suffix here marks the shorter call,
			/// not an extra argument.
			/// </summary>
			public bool Exucecute(string tempKey)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addProjectHasLibraryWithTempByName", tempKey);
			}
			public string GetCommandString(string tempKey)
			{
				return CommandHeader.Project.ToString() + ".addProjectHasLibraryWithTempByName(" + CommandAnalyzer.Escape(tempKey) + ")";
			}

			/// <summary>
			/// Sends the temp key first and the library instance id second, in parameter order.
			/// Both are strings, so reversing them at a call site compiles without warning.
			/// </summary>
			public bool Exucecute(string tempKey, string libraryInstanceID)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addProjectHasLibraryWithTemp", tempKey, libraryInstanceID);
			}
			public string GetCommandString(string tempKey, string libraryInstanceID)
			{
				// The two-argument Escape keeps tempKey first, matching what Exucecute sends.
				return CommandHeader.Project.ToString() + ".addProjectHasLibraryWithTemp(" + CommandAnalyzer.Escape(tempKey, libraryInstanceID) + ")";
			}
		}

		/// <summary>
		/// シートを追加する
		/// </summary>
		public class AddSheetCommand : IProjectAddSheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddSheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1, 2 and 3, the needleId, needleId-plus-name and needleId-path-name overloads.
				commandIdList = new List<int>() { 1, 2, 3 };
			}

			/// <summary>
			/// Sends addSheetInto with the needle id under the ViewerLimit gate.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addSheetInto", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addSheetInto(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			public bool Exucecute(string needleId, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addSheetIntoByName", needleId, name);
			}
			public string GetCommandString(string needleId, string name)
			{
				return CommandHeader.Project.ToString() + ".addSheetIntoByName(" + CommandAnalyzer.Escape(needleId, name) + ")";
			}

			/// <summary>
			/// Sends addSheetIntoByNameAndPath with needleId, path and name. Unlike the PCB and
			/// panel equivalents, the name has no File in it.
			/// </summary>
			public bool Exucecute(string needleId, string path, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addSheetIntoByNameAndPath", needleId, path, name);
			}
			public string GetCommandString(string needleId, string path, string name)
			{
				return CommandHeader.Project.ToString() + ".addSheetIntoByNameAndPath(" + CommandAnalyzer.Escape(needleId, path, name) + ")";
			}
		}

		/// <summary>
		/// ユーザーシートを作成する
		/// </summary>
		public class AddSheetAsDefaultNameCommand : IProjectAddSheetAsDefaultNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddSheetAsDefaultNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0 then 1: parameterless first, then the needle-id overload.
				commandIdList = new List<int>() { 0, 1 };
			}

			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addSheetAsDefaultName");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addSheetAsDefaultName()";
			}

			/// <summary>
			/// The id form sends addSheetIntoAsDefaultNameByNeedleId, with its own suffix that
			/// differs from the panel and text classes.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addSheetIntoAsDefaultNameByNeedleId", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addSheetIntoAsDefaultNameByNeedleId(" + CommandAnalyzer.Escape(needleId) + ")";
			}
		}

		/// <summary>
		/// テキストを追加する
		/// </summary>
		public class AddTextCommand : IProjectAddTextCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddTextCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 and 2 only; this class has no path overload, unlike the sheet and PCB add
				// classes.
				commandIdList = new List<int>() { 1, 2 };
			}

			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addTextInto", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addTextInto(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			/// <summary>
			/// Sends addTextIntoByName with needleId then name.
			/// </summary>
			public bool Exucecute(string needleId, string name)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "addTextIntoByName", needleId, name);
			}
			public string GetCommandString(string needleId, string name)
			{
				return CommandHeader.Project.ToString() + ".addTextIntoByName(" + CommandAnalyzer.Escape(needleId, name) + ")";
			}
		}

		/// <summary>
		/// ユーザーテキストを作成する
		/// </summary>
		public class AddTextAsDefaultNameCommand : IProjectAddTextAsDefaultNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AddTextAsDefaultNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 then 0, the needleId overload first.
				commandIdList = new List<int>() { 1, 0 };
			}

			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// The id form sends addTextIntoAsDefaultNameByParentNeedleId, a suffix that
				// combines the wording of the panel and sheet classes.
				return parent.Send(CommandHeader.Project.ToString() + "addTextIntoAsDefaultNameByParentNeedleId", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".addTextIntoAsDefaultNameByParentNeedleId(" + CommandAnalyzer.Escape(needleId) + ")";
			}

			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// Sends addTextAsDefaultName with no arguments.
				return parent.Send(CommandHeader.Project.ToString() + "addTextAsDefaultName");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".addTextAsDefaultName()";
			}
		}

		/// <summary>
		/// リファレンスに通し番号を付ける
		/// </summary>
		public class AnnotateReferenceCommand : IProjectAnnotateReferenceCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public AnnotateReferenceCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0, 1 and 8; the 8 counts the parameters of the full-option overload.
				commandIdList = new List<int>() { 0, 1, 8 };
			}

			/// <summary>
			/// Sends annotateReference with no options under the ViewerLimit gate.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "annotateReference");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".annotateReference()";
			}

			/// <summary>
			/// A bool overload next to a parameterless one. Exucecute() and Exucecute(false) are
			/// different methods and send different command names, so passing false is not the same
			/// as passing nothing.
			/// </summary>
			public bool Exucecute(bool isSelectedLibrary)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "annotateReferenceFromSelectedLibrary", isSelectedLibrary);
			}
			public string GetCommandString(bool isSelectedLibrary)
			{
				return CommandHeader.Project.ToString() + ".annotateReferenceFromSelectedLibrary(" + CommandAnalyzer.Escape(isSelectedLibrary) + ")";
			}

			/// <summary>
			/// Passes all eight values to Send in declaration order, including the
			/// AnnotateReferenceDirection value and the two long ranges. startIndex, incrementValue
			/// and the ranges are not checked here; a start of 1 and an increment of 1 go out as 1
			/// and 1, and negative values go out unchanged.
			/// </summary>
			public bool Exucecute(bool isSelectedLibrary, string sheetPath, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "annotateReferenceFromSelectedLibraryWithOptions", isSelectedLibrary, sheetPath, startIndex, incrementValue, direction, assignedReference, rangeX, rangeY);
			}
			/// <summary>
			/// Escape gets the same eight values in the same order. Adding or reordering a
			/// parameter means changing the Send call, this Escape call and the 8 in commandIdList
			/// together.
			/// </summary>
			public string GetCommandString(bool isSelectedLibrary, string sheetPath, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY)
			{
				return CommandHeader.Project.ToString() + ".annotateReferenceFromSelectedLibraryWithOptions(" + CommandAnalyzer.Escape(isSelectedLibrary, sheetPath, startIndex, incrementValue, direction, assignedReference, rangeX, rangeY) + ")";
			}
		}

		/// <summary>
		/// 一括印刷を実行する
		/// </summary>
		public class BatchPrintCommand : IProjectBatchPrintCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public BatchPrintCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0 and 2, for the parameterless overload and the folder-plus-setting-index
				// overload.
				commandIdList = new List<int>() { 0, 2 };
			}

			public bool Exucecute()
			{
				// Batch printing itself is gated at CommunityLimit, while BatchPrintSettingCommand is
				// gated at ViewerLimit. A tier can therefore be allowed one of the two and refused the
				// other.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "batchPrint");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".batchPrint()";
			}

			/// <summary>
			/// Sends the folder name as a string and the setting index as an int. The index is not
			/// range-checked here, so a negative value such as -1 goes out as given.
			/// </summary>
			public bool Exucecute(string folderName, int settingIndex)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "batchPrintWithFolderPathAndSettingIndex", folderName, settingIndex);
			}
			public string GetCommandString(string folderName, int settingIndex)
			{
				// The text form puts the folder name before the index, the same order as the Send
				// call.
				return CommandHeader.Project.ToString() + ".batchPrintWithFolderPathAndSettingIndex(" + CommandAnalyzer.Escape(folderName, settingIndex) + ")";
			}
		}

		/// <summary>
		/// 一括印刷設定を表示する
		/// </summary>
		public class BatchPrintSettingCommand : IProjectBatchPrintSettingCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public BatchPrintSettingCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// A single 0, because the only overload takes no arguments.
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends batchPrintSetting with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "batchPrintSetting");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".batchPrintSetting()";
			}
		}
	
		/// <summary>
		/// 一括印刷 V2を実行する
		/// </summary>
		public class BatchPrintV2Command : IProjectBatchPrintV2Command
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public BatchPrintV2Command(ProjectCommandManager parent)
			{
				this.parent = parent;
				// A single 0, for the one parameterless overload.
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends multiPrint, a command name that does not follow the class name. It is gated at
			/// CommunityLimit, like BatchPrintCommand.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "multiPrint");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".multiPrint()";
			}
		}
	
		/// <summary>
		/// 一括印刷V2設定を表示する
		/// </summary>
		public class BatchPrintV2SettingCommand : IProjectBatchPrintV2SettingCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public BatchPrintV2SettingCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends multiPrintSetting and is gated at ViewerLimit, matching
			/// BatchPrintSettingCommand rather than the V2 print command.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "multiPrintSetting");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".multiPrintSetting()";
			}
		}
	
		/// <summary>
		/// ポートアドレスをクリアする
		/// </summary>
		public class ClearPortAddressCommand : IProjectClearPortAddressCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ClearPortAddressCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends clearPortAddress with no arguments. The paired update command further down
			/// uses the same ViewerLimit gate.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "clearPortAddress");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".clearPortAddress()";
			}
		}
	
		/// <summary>
		/// 接続情報を管理する
		/// </summary>
		public class ConnectionInfoManagementCommand : IProjectConnectionInfoManagementCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ConnectionInfoManagementCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at CommunityLimit, not ViewerLimit. It sends connectionInfoManagement with no
			/// arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "connectionInfoManagement");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".connectionInfoManagement()";
			}
		}
	
		/// <summary>
		/// ファイルをコピーする
		/// </summary>
		public class CopyFileCommand : IProjectCopyFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CopyFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// A single 3, because the only overload takes path, parent node path and index.
				commandIdList = new List<int>() { 3 };
			}

			/// <summary>
			/// Sends path, parentNodePath and index in that order. The index is a plain int with no
			/// bound checked here, so 0, a negative number or a value past the end all go out
			/// unchanged.
			/// </summary>
			public bool Exucecute(string path, string parentNodePath, int index)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "copyFileByPathAndNodePathAndIndex", path, parentNodePath, index);
			}
			public string GetCommandString(string path, string parentNodePath, int index)
			{
				// The text form uses the three-argument Escape in the same order as the Send call.
				return CommandHeader.Project.ToString() + ".copyFileByPathAndNodePathAndIndex(" + CommandAnalyzer.Escape(path, parentNodePath, index) + ")";
			}
		}
	
		/// <summary>
		/// 上下関係にあるファイルをコピーする(下)
		/// </summary>
		public class CopyFileDownCommand : IProjectCopyFileDownCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CopyFileDownCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends path then axisPath. The Up and Down copy classes differ only in the command
			/// name.
			/// </summary>
			public bool Exucecute(string path, string axisPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "copyFileDown", path, axisPath);
			}
			public string GetCommandString(string path, string axisPath)
			{
				return CommandHeader.Project.ToString() + ".copyFileDown(" + CommandAnalyzer.Escape(path, axisPath) + ")";
			}
		}
	
		/// <summary>
		/// 上下関係にあるファイルをコピーする(上)
		/// </summary>
		public class CopyFileUpCommand : IProjectCopyFileUpCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CopyFileUpCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Same arguments as CopyFileDownCommand but sends copyFileUp.
			/// </summary>
			public bool Exucecute(string path, string axisPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "copyFileUp", path, axisPath);
			}
			public string GetCommandString(string path, string axisPath)
			{
				return CommandHeader.Project.ToString() + ".copyFileUp(" + CommandAnalyzer.Escape(path, axisPath) + ")";
			}
		}
	
		/// <summary>
		/// シートをコピーする
		/// </summary>
		public class CopySheetCommand : IProjectCopySheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CopySheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Sends copySheetByPath with the sheet path. The cut and paste sheet classes further
			/// down use their own names.
			/// </summary>
			public bool Exucecute(string sheetPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "copySheetByPath", sheetPath);
			}
			public string GetCommandString(string sheetPath)
			{
				return CommandHeader.Project.ToString() + ".copySheetByPath(" + CommandAnalyzer.Escape(sheetPath) + ")";
			}
		}
	
		/// <summary>
		/// （CPM）ファイルを削除する
		/// </summary>
		public class CpmDeleteCommand : IProjectCpmDeleteCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmDeleteCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// No LimitState check. This class and the other six Cpm classes reach parent.Send at
			/// every LimitState.
			/// </summary>
			public bool Exucecute(string file_id)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmDeleteByCADDataAccessSEARCHFileId", file_id);
			}
			public string GetCommandString(string file_id)
			{
				return CommandHeader.Project.ToString() + ".cpmDeleteByCADDataAccessSEARCHFileId(" + CommandAnalyzer.Escape(file_id) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）ファイルをロック/ロック解除する
		/// </summary>
		public class CpmLockOrUnlockCommand : IProjectCpmLockOrUnlockCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmLockOrUnlockCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Like the delete command, it takes only the file id and is not gated.
			/// </summary>
			public bool Exucecute(string file_id)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmLockOrUnlockByCADDataAccessSEARCHFileId", file_id);
			}
			public string GetCommandString(string file_id)
			{
				return CommandHeader.Project.ToString() + ".cpmLockOrUnlockByCADDataAccessSEARCHFileId(" + CommandAnalyzer.Escape(file_id) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）プロジェクトに名前を付けて保存する
		/// </summary>
		public class CpmProjectSaveAsCommand : IProjectCpmProjectSaveAsCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmProjectSaveAsCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// The project id is an int and is passed to Send as an int, followed by the name
			/// string. It is not gated.
			/// </summary>
			public bool Exucecute(int cpm_project_id, string cpm_project_name)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmSaveProjectAsProject", cpm_project_id, cpm_project_name);
			}
			public string GetCommandString(int cpm_project_id, string cpm_project_name)
			{
				return CommandHeader.Project.ToString() + ".cpmSaveProjectAsProject(" + CommandAnalyzer.Escape(cpm_project_id, cpm_project_name) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）ファイルを改名する
		/// </summary>
		public class CpmRenameCommand : IProjectCpmRenameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmRenameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends the file id first and the new name second. Both are strings, so reversing them
			/// still compiles.
			/// </summary>
			public bool Exucecute(string file_id, string new_name)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmChangeFileNameByCADDataAccessSEARCHFileId", file_id, new_name);
			}
			public string GetCommandString(string file_id, string new_name)
			{
				return CommandHeader.Project.ToString() + ".cpmChangeFileNameByCADDataAccessSEARCHFileId(" + CommandAnalyzer.Escape(file_id, new_name) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）ファイルを再び開く
		/// </summary>
		public class CpmReopenCommand : IProjectCpmReopenCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmReopenCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Takes only the file id and is not gated.
			/// </summary>
			public bool Exucecute(string file_id)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmReopenByCADDataAccessSEARCHFileId", file_id);
			}
			public string GetCommandString(string file_id)
			{
				return CommandHeader.Project.ToString() + ".cpmReopenByCADDataAccessSEARCHFileId(" + CommandAnalyzer.Escape(file_id) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）ファイルを保存する
		/// </summary>
		public class CpmSaveFileCommand : IProjectCpmSaveFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmSaveFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// The conflict-check flag comes after the file id in both the sent arguments and the
			/// text form.
			/// </summary>
			public bool Exucecute(string file_id, bool need_conflict_check)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmSaveFileByCADDataAccessSEARCHFileIdAndNeedConflictCheck", file_id, need_conflict_check);
			}
			public string GetCommandString(string file_id, bool need_conflict_check)
			{
				return CommandHeader.Project.ToString() + ".cpmSaveFileByCADDataAccessSEARCHFileIdAndNeedConflictCheck(" + CommandAnalyzer.Escape(file_id, need_conflict_check) + ")";
			}
		}
				
		/// <summary>
		/// （CPM）更新ファイルを保存する
		/// </summary>
		public class CpmSaveUpdatedFileCommand : IProjectCpmSaveUpdatedFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CpmSaveUpdatedFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Takes only the flag and no file id, unlike CpmSaveFileCommand. The sent name says
			/// UpdateFile where the class name says UpdatedFile.
			/// </summary>
			public bool Exucecute(bool need_conflict_check)
			{
				return parent.Send(CommandHeader.Project.ToString() + "cpmSaveUpdateFileByNeedConflictCheck", need_conflict_check);
			}
			public string GetCommandString(bool need_conflict_check)
			{
				return CommandHeader.Project.ToString() + ".cpmSaveUpdateFileByNeedConflictCheck(" + CommandAnalyzer.Escape(need_conflict_check) + ")";
			}
		}
				
		/// <summary>
		/// CSIBOM設定を表示する
		/// </summary>
		public class CsiBomCommand : IProjectCsiBomCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CsiBomCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at CommunityLimit, like the other settings-style commands csiBom,
			/// obbligatoSetting and variationSetting.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "csiBom");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".csiBom()";
			}
		}

		/// <summary>
		/// シートをカットする
		/// </summary>
		public class CutSheetCommand : IProjectCutSheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public CutSheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Sends cutSheetByPath. RemoveSheetCommand sends a different name,
			/// cutSheetOrRemoveLinkByPath.
			/// </summary>
			public bool Exucecute(string sheetPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "cutSheetByPath", sheetPath);
			}
			public string GetCommandString(string sheetPath)
			{
				return CommandHeader.Project.ToString() + ".cutSheetByPath(" + CommandAnalyzer.Escape(sheetPath) + ")";
			}
		}

		/// <summary>
		/// 基板→製作図チェックを実行する
		/// </summary>
		public class DRCCommand : IProjectDRCCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public DRCCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0 and 1, for the default run and the isSilence overload.
				commandIdList = new List<int>() { 0, 1 };
			}

			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				// The DRC and FRC commands are gated at CommunityLimit, while SOLDAFEN is gated at ViewerLimit.
				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesDRC");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesDRC()";
			}

			/// <summary>
			/// Sends projectHasLibrariesDRCSilence. The FRC class uses the suffix IsSilent for its
			/// equivalent flag, so the two names do not share a pattern.
			/// </summary>
			public bool Exucecute(bool isSilence)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesDRCSilence", isSilence);
			}
			public string GetCommandString(bool isSilence)
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesDRCSilence(" + CommandAnalyzer.Escape(isSilence) + ")";
			}
		}

		/// <summary>
		/// 図枠属性を編集する
		/// </summary>
		public class EditFrameAttributesCommand : IProjectEditFrameAttributesCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public EditFrameAttributesCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends editFrameAttributes with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "editFrameAttributes");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".editFrameAttributes()";
			}
		}

		/// <summary>
		/// CCM2等外部プログラムで基板を編集する
		/// </summary>
		public class EditPCBCommand : IProjectEditPCBCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public EditPCBCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// No LimitState check, so this is sent at every state. The same holds for
			/// EditSheetCommand.
			/// </summary>
			public bool Exucecute(string path)
			{
				return parent.Send(CommandHeader.Project.ToString() + "editPCBFileByPath", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".editPCBFileByPath(" + CommandAnalyzer.Escape(path) + ")";
			}
		}
	
		/// <summary>
		/// CCM等外部プログラムでシートを編集する
		/// </summary>
		public class EditSheetCommand : IProjectEditSheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public EditSheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Ungated, like EditPCBCommand. It sends the sheet path under editSheetFileByPath.
			/// </summary>
			public bool Exucecute(string sheetPath)
			{
				return parent.Send(CommandHeader.Project.ToString() + "editSheetFileByPath", sheetPath);
			}
			public string GetCommandString(string sheetPath)
			{
				return CommandHeader.Project.ToString() + ".editSheetFileByPath(" + CommandAnalyzer.Escape(sheetPath) + ")";
			}
		}
	
		/// <summary>
		/// 回路図→基板チェックを実行する
		/// </summary>
		public class EnforcedSoldafenCommand : IProjectEnforcedSoldafenCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public EnforcedSoldafenCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// A single 2, for the two-flag overload.
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Both flags are sent to forceRunSOLDAFEN in the order of the parameters.
			/// </summary>
			public bool Exucecute(bool is_silence, bool is_for_pcb_drc)
			{
				// Gated at ViewerLimit, the same as SOLDAFENCommand.
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "forceRunSOLDAFEN", is_silence, is_for_pcb_drc);
			}
			public string GetCommandString(bool is_silence, bool is_for_pcb_drc)
			{
				return CommandHeader.Project.ToString() + ".forceRunSOLDAFEN(" + CommandAnalyzer.Escape(is_silence, is_for_pcb_drc) + ")";
			}
		}

		/// <summary>
		/// 回路図→基板チェックを実行する
		/// </summary>
		public class SOLDAFENCommand : IProjectSOLDAFENCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SOLDAFENCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0 and 1, for the parameterless overload and the isSilence overload.
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends projectHasLibrariesSOLDAFEN, gated at ViewerLimit.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesSOLDAFEN");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesSOLDAFEN()";
			}

			public bool Exucecute(bool isSilence)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				// The one-argument overload sends runSOLDAFEN, not a variant of projectHasLibrariesSOLDAFEN.
				return parent.Send(CommandHeader.Project.ToString() + "runSOLDAFEN", isSilence);
			}
			public string GetCommandString(bool isSilence)
			{
				return CommandHeader.Project.ToString() + ".runSOLDAFEN(" + CommandAnalyzer.Escape(isSilence) + ")";
			}
		}
	
		/// <summary>
		/// BOMリストを出力する
		/// </summary>
		public class ExportBomListCommand : IProjectExportBomListCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportBomListCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1, 2 and 3. Each overload adds one argument and uses a longer command name.
				commandIdList = new List<int>() { 1, 2, 3 };
			}

			/// <summary>
			/// Sends exportBomListByFilePath with only the file path.
			/// </summary>
			public bool Exucecute(string filePath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportBomListByFilePath", filePath);
			}
			public string GetCommandString(string filePath)
			{
				return CommandHeader.Project.ToString() + ".exportBomListByFilePath(" + CommandAnalyzer.Escape(filePath) + ")";
			}

			/// <summary>
			/// Adds the excludeHeader flag after the path and switches to the ...AndExcludeHeader
			/// name.
			/// </summary>
			public bool Exucecute(string filePath, bool excludeHeader)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportBomListByFilePathAndExcludeHeader", filePath, excludeHeader);
			}
			public string GetCommandString(string filePath, bool excludeHeader)
			{
				return CommandHeader.Project.ToString() + ".exportBomListByFilePathAndExcludeHeader(" + CommandAnalyzer.Escape(filePath, excludeHeader) + ")";
			}

			/// <summary>
			/// Sends filePath, excludeHeader and isSilent in that order under the WithIsSilent
			/// name.
			/// </summary>
			public bool Exucecute(string filePath, bool excludeHeader, bool isSilent)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportBomListByFilePathAndExcludeHeaderWithIsSilent", filePath, excludeHeader, isSilent);
			}
			public string GetCommandString(string filePath, bool excludeHeader, bool isSilent)
			{
				return CommandHeader.Project.ToString() + ".exportBomListByFilePathAndExcludeHeaderWithIsSilent(" + CommandAnalyzer.Escape(filePath, excludeHeader, isSilent) + ")";
			}
		}

		/// <summary>
		/// エクセルBOM設定を表示する
		/// </summary>
		public class ExportExcelBomCommand : IProjectExportExcelBomCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportExcelBomCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends excelBom, without the Export prefix that the class name has.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "excelBom");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".excelBom()";
			}
		}
	
		/// <summary>
		/// エクセル差分レポート設定を表示する
		/// </summary>
		public class ExportExcelDiffReportCommand : IProjectExportExcelDiffReportCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportExcelDiffReportCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends exportExcelDiffReport with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportExcelDiffReport");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".exportExcelDiffReport()";
			}
		}
	
		/// <summary>
		/// ネットリストを出力する
		/// </summary>
		public class ExportNetListCommand : IProjectExportNetListCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportNetListCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 and 7, for the cadType-only overload and the full seven-parameter overload.
				commandIdList = new List<int>() { 1, 7 };
			}

			/// <summary>
			/// Sends the CAD type string alone under exportNetListByCadTypeValue.
			/// </summary>
			public bool Exucecute(string cadType)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportNetListByCadTypeValue", cadType);
			}
			public string GetCommandString(string cadType)
			{
				return CommandHeader.Project.ToString() + ".exportNetListByCadTypeValue(" + CommandAnalyzer.Escape(cadType) + ")";
			}

			/// <summary>
			/// Sends all seven values in declaration order, ending with encodingCodePage as an int.
			/// The code page is not validated here, so any int value goes out unchanged.
			/// </summary>
			public bool Exucecute(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, string excludeSheets, int encodingCodePage)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportNetListByCadTypeValueAndFilePathWithAllParam", cadType, path, partNameAttribute, valueNameAttribute, bEditerOpen, excludeSheets, encodingCodePage);
			}
			public string GetCommandString(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, string excludeSheets, int encodingCodePage)
			{
				// Escape receives the seven values in the same order. A parameter change must be
				// made here, in the Send call and in the 7 of commandIdList.
				return CommandHeader.Project.ToString() + ".exportNetListByCadTypeValueAndFilePathWithAllParam(" + CommandAnalyzer.Escape(cadType, path, partNameAttribute, valueNameAttribute, bEditerOpen, excludeSheets, encodingCodePage) + ")";
			}
		}
	
		/// <summary>
		/// 設変財産処分用ファイル出力設定を表示する
		/// </summary>
		public class ExportObbligatoFileCommand : IProjectExportObbligatoFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportObbligatoFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at CommunityLimit, and sends obbligatoSetting rather than a name based on the
			/// class name.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "obbligatoSetting");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".obbligatoSetting()";
			}
		}

		/// <summary>
		/// Spiceネットリストを出力する
		/// </summary>
		public class ExportSpiceNetListCommand : IProjectExportSpiceNetListCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExportSpiceNetListCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends exportSpiceNetList with no arguments. The path overload sends a separate name.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportSpiceNetList");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".exportSpiceNetList()";
			}

			/// <summary>
			/// Sends exportSpiceNetListByFilePath with the path exactly as given.
			/// </summary>
			public bool Exucecute(string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "exportSpiceNetListByFilePath", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".exportSpiceNetListByFilePath(" + CommandAnalyzer.Escape(path) + ")";
			}
		}
	
		/// <summary>
		/// オブジェクトを抽出する
		/// </summary>
		public class ExtractObjectsCommand : IProjectExtractObjectsCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ExtractObjectsCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends sheetPath then the isProjectNode flag.
			/// </summary>
			public bool Exucecute(string sheetPath, bool isProjectNode)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "extractObjects", sheetPath, isProjectNode);
			}
			public string GetCommandString(string sheetPath, bool isProjectNode)
			{
				return CommandHeader.Project.ToString() + ".extractObjects(" + CommandAnalyzer.Escape(sheetPath, isProjectNode) + ")";
			}
		}
	
		/// <summary>
		/// シートを画面に合わせて表示する
		/// </summary>
		public class FitCommand : IProjectFitCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public FitCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// No LimitState check; the sheet name goes to the fit command as given.
			/// </summary>
			public bool Exucecute(string sheetName)
			{
				return parent.Send(CommandHeader.Project.ToString() + "fit", sheetName);
			}
			public string GetCommandString(string sheetName)
			{
				return CommandHeader.Project.ToString() + ".fit(" + CommandAnalyzer.Escape(sheetName) + ")";
			}
		}

		/// <summary>
		/// 格子上チェックを実行する
		/// </summary>
		public class FRCCommand : IProjectFRCCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public FRCCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Gated at CommunityLimit, like DRCCommand.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesFRC");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesFRC()";
			}

			/// <summary>
			/// Sends projectHasLibrariesFRCIsSilent with the flag.
			/// </summary>
			public bool Exucecute(bool is_silent)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesFRCIsSilent", is_silent);
			}
			public string GetCommandString(bool is_silent)
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesFRCIsSilent(" + CommandAnalyzer.Escape(is_silent) + ")";
			}
		}

		/// <summary>
		/// プロジェクト整合性チェックを実行する
		/// </summary>
		public class GcProjectHasLibrariesCommand : IProjectGcProjectHasLibrariesCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public GcProjectHasLibrariesCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends projectHasLibrariesGC with no arguments, gated at ViewerLimit rather than the
			/// CommunityLimit used by DRC and FRC.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesGC");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectHasLibrariesGC()";
			}

			/// <summary>
			/// Sends the instance id under the WithInstanceID name.
			/// </summary>
			public bool Exucecute(string instanceID)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectHasLibrariesGCWithInstanceID", instanceID);
			}
			public string GetCommandString(string instanceID)
			{ 
				return CommandHeader.Project.ToString() + ".projectHasLibrariesGCWithInstanceID(" + CommandAnalyzer.Escape(instanceID) + ")";
			}
		}
	
		/// <summary>
		/// プロジェクトを再読み込みする
		/// </summary>
		public class HardResetCommand : IProjectHardResetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public HardResetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// No gate, so the hardReset command is sent at every LimitState.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "hardReset");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".hardReset()";
			}
		}
	
		/// <summary>
		/// SPICEの定数属性を非表示にする
		/// </summary>
		public class HideSpiceAttributesCommand : IProjectHideSpiceAttributesCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public HideSpiceAttributesCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at ViewerLimit, like ShowSpiceAttributesCommand.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "hideSpiceAttributes");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".hideSpiceAttributes()";
			}
		}
	
		/// <summary>
		/// エレファブへの登録
		/// </summary>
		public class LinkElefabCommand : IProjectLinkElefabCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public LinkElefabCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Sends the operation key as its only argument, gated at ViewerLimit.
			/// </summary>
			public bool Exucecute(string operationKey)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "elefabImportFileByOperationKey", operationKey);
			}
			public string GetCommandString(string operationKey)
			{
				return CommandHeader.Project.ToString() + ".elefabImportFileByOperationKey(" + CommandAnalyzer.Escape(operationKey) + ")";
			}
		}
	
		/// <summary>
		/// 板ＢＡＮ．ＣＯＭへの登録
		/// </summary>
		public class LinkDrariZoComCommand : IProjectLinkDrariZoComCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public LinkDrariZoComCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Same shape and gate as LinkElefabCommand; only the command name differs.
			/// </summary>
			public bool Exucecute(string operationKey)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "drarizo_comImportFileByOperationKey", operationKey);
			}
			public string GetCommandString(string operationKey)
			{
				return CommandHeader.Project.ToString() + ".drarizo_comImportFileByOperationKey(" + CommandAnalyzer.Escape(operationKey) + ")";
			}
		}

		/// <summary>
		/// ファイルを移動する
		/// </summary>
		public class MoveFileCommand : IProjectMoveFileCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public MoveFileCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 3 };
			}

			/// <summary>
			/// Sends path, parentNodePath and index, the same shape as CopyFileCommand. The index
			/// is not bound-checked.
			/// </summary>
			public bool Exucecute(string path, string parentNodePath, int index)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "moveFileByPathAndNodePathAndIndex", path, parentNodePath, index);
			}
			public string GetCommandString(string path, string parentNodePath, int index)
			{
				return CommandHeader.Project.ToString() + ".moveFileByPathAndNodePathAndIndex(" + CommandAnalyzer.Escape(path, parentNodePath, index) + ")";
			}
		}

		/// <summary>
		/// 上下関係にあるファイルを移動する(下)
		/// </summary>
		public class MoveFileDownCommand : IProjectMoveFileDownCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public MoveFileDownCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 1 and 2, for the path-only overload and the path-plus-axis overload.
				commandIdList = new List<int>() { 1, 2 };
			}

			/// <summary>
			/// The one-argument overload sends moveFileDownOnProject, not moveFileDown.
			/// </summary>
			public bool Exucecute(string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "moveFileDownOnProject", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".moveFileDownOnProject(" + CommandAnalyzer.Escape(path) + ")";
			}

			/// <summary>
			/// Sends moveFileDown with path then axisPath, the same shape as CopyFileDownCommand.
			/// </summary>
			public bool Exucecute(string path, string axisPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "moveFileDown", path, axisPath);
			}
			public string GetCommandString(string path, string axisPath)
			{
				return CommandHeader.Project.ToString() + ".moveFileDown(" + CommandAnalyzer.Escape(path, axisPath) + ")";
			}
		}

		/// <summary>
		/// 上下関係にあるファイルを移動する(上)
		/// </summary>
		public class MoveFileUpCommand : IProjectMoveFileUpCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public MoveFileUpCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1, 2 };
			}

			/// <summary>
			/// The one-argument overload sends moveFileUpOnProject, the same pattern as the Down
			/// class.
			/// </summary>
			public bool Exucecute(string path)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "moveFileUpOnProject", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".moveFileUpOnProject(" + CommandAnalyzer.Escape(path) + ")";
			}

			/// <summary>
			/// Sends moveFileUp with path then axisPath.
			/// </summary>
			public bool Exucecute(string path, string axisPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "moveFileUp", path, axisPath);
			}
			public string GetCommandString(string path, string axisPath)
			{
				return CommandHeader.Project.ToString() + ".moveFileUp(" + CommandAnalyzer.Escape(path, axisPath) + ")";
			}
		}

		/// <summary>
		/// エクスプローラーで開く
		/// </summary>
		public class OpenExplorerCommand : IProjectOpenExplorerCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public OpenExplorerCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends openExplorer with no arguments, gated at ViewerLimit.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "openExplorer");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".openExplorer()";
			}

			/// <summary>
			/// Sends openExplorerByFolderName with the folder name.
			/// </summary>
			public bool Exucecute(string folderName)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "openExplorerByFolderName", folderName);
			}
			public string GetCommandString(string folderName)
			{
				return CommandHeader.Project.ToString() + ".openExplorerByFolderName(" + CommandAnalyzer.Escape(folderName) + ")";
			}
		}
	
		/// <summary>
		/// 画面をパンする
		/// </summary>
		public class PanCommand : IProjectPanCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public PanCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 2 and 3, for the object-id overload and the frame row-and-column overload.
				commandIdList = new List<int>() { 2, 3 };
			}

			/// <summary>
			/// No gate. The pair (string, int) selects this overload, which sends panViewByObjectID
			/// with the object id as an int.
			/// </summary>
			public bool Exucecute(string sheetPath, int objectID)
			{
				return parent.Send(CommandHeader.Project.ToString() + "panViewByObjectID", sheetPath, objectID);
			}
			public string GetCommandString(string sheetPath, int objectID)
			{
				return CommandHeader.Project.ToString() + ".panViewByObjectID(" + CommandAnalyzer.Escape(sheetPath, objectID) + ")";
			}

			/// <summary>
			/// Three strings select this overload, which sends panView. The frame row and column
			/// are strings, not ints.
			/// </summary>
			public bool Exucecute(string sheetPath, string frameRow, string frameColumn)
			{
				return parent.Send(CommandHeader.Project.ToString() + "panView", sheetPath, frameRow, frameColumn);
			}
			public string GetCommandString(string sheetPath, string frameRow, string frameColumn)
			{
				return CommandHeader.Project.ToString() + ".panView(" + CommandAnalyzer.Escape(sheetPath, frameRow, frameColumn) + ")";
			}
		}
	
		/// <summary>
		/// シートを貼り付ける
		/// </summary>
		public class PasteSheetCommand : IProjectPasteSheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public PasteSheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends pasteSheet with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "pasteSheet");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".pasteSheet()";
			}

			/// <summary>
			/// Sends pasteSheetByParentId; the parameter is called needleId but the command name
			/// says ParentId.
			/// </summary>
			public bool Exucecute(string needleId)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "pasteSheetByParentId", needleId);
			}
			public string GetCommandString(string needleId)
			{
				return CommandHeader.Project.ToString() + ".pasteSheetByParentId(" + CommandAnalyzer.Escape(needleId) + ")";
			}
		}
	
		/// <summary>
		/// 印刷する
		/// </summary>
		public class PrintCommand : IProjectPrintCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public PrintCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends print with no arguments, gated at ViewerLimit.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "print");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".print()";
			}
		}

		/// <summary>
		/// プロジェクト設定を表示する
		/// </summary>
		public class ProjectSettingCommand : IProjectProjectSettingCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ProjectSettingCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends projectSetting with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectSetting");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectSetting()";
			}
		}
	
		/// <summary>
		/// シート番号を整理する
		/// </summary>
		public class RefreshSheetNumberCommand : IProjectRefreshSheetNumberCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public RefreshSheetNumberCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends refreshSheetNumber with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "refreshSheetNumber");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".refreshSheetNumber()";
			}
		}
	
		/// <summary>
		/// シンボルの登録
		/// </summary>
		public class RegisterSymbolCommand : IProjectRegisterSymbolCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public RegisterSymbolCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends registerSymbol with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "registerSymbol");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".registerSymbol()";
			}
		}
	
		/// <summary>
		/// ライブラリを再読み込みする
		/// </summary>
		public class ReloadLibraryCommand : IProjectReloadLibraryCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ReloadLibraryCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends reloadLibrary with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "reloadLibrary");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".reloadLibrary()";
			}
		}

		/// <summary>
		/// フォルダを削除する
		/// </summary>
		public class RemoveFolderCommand : IProjectRemoveFolderCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public RemoveFolderCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 1 };
			}

			/// <summary>
			/// Sends removeFolderByFolderName with the folder name as given.
			/// </summary>
			public bool Exucecute(string folderName)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "removeFolderByFolderName", folderName);
			}
			public string GetCommandString(string folderName)
			{
				return CommandHeader.Project.ToString() + ".removeFolderByFolderName(" + CommandAnalyzer.Escape(folderName) + ")";
			}
		}
	
		/// <summary>
		/// シートを削除する
		/// </summary>
		public class RemoveSheetCommand : IProjectRemoveSheetCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public RemoveSheetCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends cutSheetOrRemoveLinkByPath with sheetPath then the isDelete flag. This command
			/// name differs from CutSheetCommand's.
			/// </summary>
			public bool Exucecute(string sheetPath, bool isDelete)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "cutSheetOrRemoveLinkByPath", sheetPath, isDelete);
			}
			public string GetCommandString(string sheetPath, bool isDelete)
			{
				return CommandHeader.Project.ToString() + ".cutSheetOrRemoveLinkByPath(" + CommandAnalyzer.Escape(sheetPath, isDelete) + ")";
			}
		}
	
		/// <summary>
		/// ターゲット文字を置換する
		/// </summary>
		public class ReplaceCommand : IProjectReplaceCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ReplaceCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				// 0, 1 and 7, for the parameterless, folder-path and full-option overloads.
				commandIdList = new List<int>() { 0, 1, 7 };
			}

			/// <summary>
			/// Sends the parameterless replace command, whose name ends InstanceID even though no
			/// id is passed.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "replaceTargetStringByProjectHasLibrariesInstanceID");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".replaceTargetStringByProjectHasLibrariesInstanceID()";
			}

			/// <summary>
			/// Sends the folder path alone under the ...ByFolderPathAndInstanceId name.
			/// </summary>
			public bool Exucecute(string folderPath)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "replaceTargetStringByFolderPathAndInstanceId", folderPath);
			}
			public string GetCommandString(string folderPath)
			{
				return CommandHeader.Project.ToString() + ".replaceTargetStringByFolderPathAndInstanceId(" + CommandAnalyzer.Escape(folderPath) + ")";
			}

			/// <summary>
			/// Sends all seven values in order: folder path, search text, replace text, the three
			/// bool options, then kind. The three bools are adjacent, so swapping two of them at a
			/// call site compiles without warning.
			/// </summary>
			public bool Exucecute(string folderPath, string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "replaceTargetStringByFolderPathAndInstanceIdAndAllOption", folderPath, searchText, replaceText, caseSensitive, complete, regex, kind);
			}
			public string GetCommandString(string folderPath, string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind)
			{
				return CommandHeader.Project.ToString() + ".replaceTargetStringByFolderPathAndInstanceIdAndAllOption(" + CommandAnalyzer.Escape(folderPath, searchText, replaceText, caseSensitive, complete, regex, kind) + ")";
			}
		}
	
		/// <summary>
		/// ネット名を再設定する
		/// </summary>
		public class ResetNetNameCommand : IProjectResetNetNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ResetNetNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends the old net name then the new net name under resetOrUpdateNetName.
			/// </summary>
			public bool Exucecute(string beforeNetName, string afterNetName)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "resetOrUpdateNetName", beforeNetName, afterNetName);
			}
			public string GetCommandString(string beforeNetName, string afterNetName)
			{
				return CommandHeader.Project.ToString() + ".resetOrUpdateNetName(" + CommandAnalyzer.Escape(beforeNetName, afterNetName) + ")";
			}
		}
	
		/// <summary>
		/// 改訂調査
		/// </summary>
		public class RevisionInspectorCommand : IProjectRevisionInspectorCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public RevisionInspectorCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// No gate, so revisionInspector is sent at every LimitState.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "revisionInspector");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".revisionInspector()";
			}
		}

		/// <summary>
		/// PDFで保存
		/// </summary>
		public class SaveAsPDFCommand : IProjectSaveAsPDFCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SaveAsPDFCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Sends saveAsPDF with no arguments, gated at ViewerLimit. The project save commands
			/// below have no gate.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "saveAsPDF");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".saveAsPDF()";
			}

			/// <summary>
			/// Sends saveAsPDFByFolderPath with the directory as given.
			/// </summary>
			public bool Exucecute(string dir)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "saveAsPDFByFolderPath", dir);
			}
			public string GetCommandString(string dir)
			{
				return CommandHeader.Project.ToString() + ".saveAsPDFByFolderPath(" + CommandAnalyzer.Escape(dir) + ")";
			}
		}

		/// <summary>
		/// プロジェクトに名前を付けて保存する
		/// </summary>
		public class SaveAsProjectCommand : IProjectSaveAsProjectCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SaveAsProjectCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// No gate; sends saveProjectAs with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "saveProjectAs");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".saveProjectAs()";
			}

			/// <summary>
			/// Sends saveProjectAsFilePath with the path exactly as given.
			/// </summary>
			public bool Exucecute(string path)
			{
				return parent.Send(CommandHeader.Project.ToString() + "saveProjectAsFilePath", path);
			}
			public string GetCommandString(string path)
			{
				return CommandHeader.Project.ToString() + ".saveProjectAsFilePath(" + CommandAnalyzer.Escape(path) + ")";
			}
		}

		/// <summary>
		/// プロジェクトを保存する
		/// </summary>
		public class SaveProjectCommand : IProjectSaveProjectCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SaveProjectCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// No gate; sends saveProject.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "saveProject");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".saveProject()";
			}

			/// <summary>
			/// Sends saveProjectSilent with the flag. Exucecute() and Exucecute(false) are
			/// different commands.
			/// </summary>
			public bool Exucecute(bool silent)
			{
				return parent.Send(CommandHeader.Project.ToString() + "saveProjectSilent", silent);
			}
			public string GetCommandString(bool silent)
			{
				return CommandHeader.Project.ToString() + ".saveProjectSilent(" + CommandAnalyzer.Escape(silent) + ")";
			}
		}
	
		/// <summary>
		/// (ファイルを)検索
		/// </summary>
		public class SearchCommand : IProjectSearchCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SearchCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// No gate; sends search with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "search");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".search()";
			}

			/// <summary>
			/// The bool overload sends searchFolder with the flag.
			/// </summary>
			public bool Exucecute(bool isSearchDirectory)
			{
				return parent.Send(CommandHeader.Project.ToString() + "searchFolder", isSearchDirectory);
			}
			public string GetCommandString(bool isSearchDirectory)
			{
				return CommandHeader.Project.ToString() + ".searchFolder(" + CommandAnalyzer.Escape(isSearchDirectory) + ")";
			}
		}
	 
		/// <summary>
		/// ネットに色を付ける
		/// </summary>
		public class SetNetColorCommand : IProjectSetNetColorCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SetNetColorCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends the net name then the color as a uint, passed through unchanged.
			/// </summary>
			public bool Exucecute(string netName, uint color)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "setNetColorForProject", netName, color);
			}
			public string GetCommandString(string netName, uint color)
			{
				return CommandHeader.Project.ToString() + ".setNetColorForProject(" + CommandAnalyzer.Escape(netName, color) + ")";
			}
		}

		/// <summary>
		/// 回路図の優先ネット名を設定する
		/// </summary>
		public class SetSchematicPrioritizedNetNameCommand : IProjectSetSchematicPrioritizedNetNameCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SetSchematicPrioritizedNetNameCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 2 };
			}

			/// <summary>
			/// Sends the original net name first and the new net name second.
			/// </summary>
			public bool Exucecute(string originalNetName, string netName)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "setSchematicPrioritizedNetName", originalNetName, netName);
			}
			public string GetCommandString(string originalNetName, string netName)
			{
				return CommandHeader.Project.ToString() + ".setSchematicPrioritizedNetName(" + CommandAnalyzer.Escape(originalNetName, netName) + ")";
			}
		}

		/// <summary>
		/// SPICEの定数属性を表示する
		/// </summary>
		public class ShowSpiceAttributesCommand : IProjectShowSpiceAttributesCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public ShowSpiceAttributesCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at ViewerLimit, the same as HideSpiceAttributesCommand.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "showSpiceAttributes");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".showSpiceAttributes()";
			}
		}
	
		/// <summary>
		/// SPICE定数属性表示の切り替え
		/// </summary>
		public class SwitchVisibleSpiceAttributesCommand : IProjectSwitchVisibleSpiceAttributesCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public SwitchVisibleSpiceAttributesCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// No gate, unlike the Show and Hide classes. Send and GetCommandString must keep the
			/// exact same spelling, sppiceAttibuteVisibleSwitch.
			/// </summary>
			public bool Exucecute()
			{
				return parent.Send(CommandHeader.Project.ToString() + "sppiceAttibuteVisibleSwitch");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".sppiceAttibuteVisibleSwitch()";
			}
		}
	
		/// <summary>
		/// 基板へ送信する
		/// </summary>
		public class TransferToPCBCommand : IProjectTransferToPCBCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public TransferToPCBCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends pcbReflection, a name that does not follow the class name.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "pcbReflection");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".pcbReflection()";
			}
		}
	
		/// <summary>
		/// CCM2ステータスを更新する
		/// </summary>
		public class UpdateCcm2StatusCommand : IProjectUpdateCcm2StatusCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public UpdateCcm2StatusCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends updateCCM2Status, with different letter case from the class name.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "updateCCM2Status");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".updateCCM2Status()";
			}
		}

		/// <summary>
		/// 条件付き属性を更新する
		/// </summary>
		public class UpdateConditionalAttributeCommand : IProjectUpdateConditionalAttributeCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public UpdateConditionalAttributeCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0, 1 };
			}

			/// <summary>
			/// Gated at CommunityLimit; sends projectUpdateConditionalAttribute.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectUpdateConditionalAttribute");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".projectUpdateConditionalAttribute()";
			}

			/// <summary>
			/// Sends the IsSilent variant with the flag, the same suffix the FRC class uses.
			/// </summary>
			public bool Exucecute(bool is_silent)
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "projectUpdateConditionalAttributeIsSilent", is_silent);
			}
			public string GetCommandString(bool is_silent)
			{
				return CommandHeader.Project.ToString() + ".projectUpdateConditionalAttributeIsSilent(" + CommandAnalyzer.Escape(is_silent) + ")";
			}
		}
	
		/// <summary>
		/// ポートアドレスを更新する
		/// </summary>
		public class UpdatePortAddressCommand : IProjectUpdatePortAddressCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public UpdatePortAddressCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Sends updatePortAddress, the counterpart of ClearPortAddressCommand, under the same
			/// ViewerLimit gate.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "updatePortAddress");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".updatePortAddress()";
			}
		}

		/// <summary>
		/// バリエーション機能設定を表示する
		/// </summary>
		public class VariationSettingCommand : IProjectVariationSettingCommand
		{
			private ProjectCommandManager parent;
			private List<int> commandIdList;

			public VariationSettingCommand(ProjectCommandManager parent)
			{
				this.parent = parent;
				commandIdList = new List<int>() { 0 };
			}

			/// <summary>
			/// Gated at CommunityLimit; sends variationSetting with no arguments.
			/// </summary>
			public bool Exucecute()
			{
				if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
				{
					return false;
				}

				return parent.Send(CommandHeader.Project.ToString() + "variationSetting");
			}
			public string GetCommandString()
			{
				return CommandHeader.Project.ToString() + ".variationSetting()";
			}
		}
	
		#endregion
	}
}
