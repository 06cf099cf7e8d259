/*
 * Closes one project or all projects open in a window, first settling unsaved work through
 * Yes/No/Cancel dialogs, then removing the project's documents, releasing its file lock and
 * dropping it from the window's project table. Execute picks a public entry point from the
 * parameter count, and each entry point hands managers to the private CloseProject, which prompts,
 * removes, and returns Error when the user cancels or a save fails. Managers implementing
 * ICpmProjectManager save or unlock items one by one, while others overwrite nodes or discard
 * never-saved sheets. Callers dispose a manager only after its close returned OK.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using System.Windows;

internal sealed class CloseProjectCommand : CommandBase {
	private static CloseProjectCommand instance;
	private CloseProjectCommand() {
	}
	/// <summary>
	/// Creates the shared instance on the first call and returns that same instance afterwards.
	/// </summary>
	public static CloseProjectCommand GetInstance() {
		if (instance == null) {
			instance = new CloseProjectCommand();
		}
		return instance;
	}
	/// <summary>
	/// Returns Error as soon as the user cancels or a save reports failure, which leaves the
	/// project registered in qw.Projects, and OK otherwise. Dirty state is captured once at the
	/// start, so saves made during the prompts do not change which prompts follow.
	/// </summary>
	private MainFrameOprationResult CloseProject(IRenranoWindow qw, IProjectManager targetManager, string option) {
		bool projectSettingIsUpdated = targetManager.Project.IsUpdated;
		// Settings dirtiness feeds only the second stage below and the CPM settings-file prompt,
		// not the first project-wide question.
		bool projectIsmodified = targetManager.Project.SettingIdentifiers.Where(x => x.SharedIsDirty).Any();


		// Dirty sheets, PCBs and panels are collected up front; an empty list skips its prompts
		// entirely.
		List<IDataCore> targetDataCores = new List<IDataCore>();
		List<IPCBDataCore> targetPCBDataCores = new List<IPCBDataCore>();
		List<IPanelDataCore> targetPanelDataCores = new List<IPanelDataCore>();
		foreach (var item in targetManager.Sheets.Tap()) {
			if (item.IsDirty) {
				targetDataCores.Add(item);
			}
		}
		foreach (var item in targetManager.PCBs().Tap()) {
			if (item.IsDirty) {
				targetPCBDataCores.Add((IPCBDataCore)item);
			}
		}
		foreach (var item in targetManager.Panels().Tap()) {
			var panelDataCore = (IPanelDataCore)item;
			if (panelDataCore.IsDirty) {
				targetPanelDataCores.Add(panelDataCore);
			}
		}

		// Everything up to the project removal runs inside the lazy-refresh section, which the
		// using block disposes on every exit path, including the early Error returns.
		using (var updater = targetManager.ParentWindow.ProjectWindow.CreateSection_LazyRefresh()) {

			bool checkedProject = false;
			// CPM managers skip the project-wide question and go straight to the per-item prompts.
			if (targetManager is ICpmProjectManager == true) {
				checkedProject = true;
			}
			else if (projectSettingIsUpdated || targetDataCores.Any() || targetPCBDataCores.Any() || targetPanelDataCores.Any()) {
				// Non-CPM project with pending changes: Yes saves the whole project and skips the
				// per-item prompts because checkedProject stays false, No leads to per-item
				// prompts, and Cancel aborts the close.
				var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.LM.GetResource(Message._519), targetManager.ProjectName), MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
				switch (dialogResult) {
				case MessageBoxResult.Yes:
					if (!targetManager.Commands.SaveProject.Exucecute()) {
						return MainFrameOprationResult.Error;
					}

					break;
				case MessageBoxResult.No:
					// For a temporary project, No discards everything without further prompts.
					if (!targetManager.IsTemp) {
						checkedProject = true;
					}
					break;
				case MessageBoxResult.Cancel:
					return MainFrameOprationResult.Error;
				}
			}

			// Example: a non-CPM project with two dirty sheets and one dirty PCB, answered No
			// above, gets one prompt covering both sheets and then one for the PCB; a CPM project
			// in the same state with clean settings gets three prompts, one per item.
			if (projectSettingIsUpdated || projectIsmodified || targetDataCores.Any() || targetPCBDataCores.Any() || targetPanelDataCores.Any()) {
				if (checkedProject == true) {
					if (targetDataCores.Any()) {
						ICpmProjectManager cpm = targetManager as ICpmProjectManager;
						if (cpm != null) {
							// Each dirty sheet is asked about separately, and a Cancel midway
							// returns Error after earlier sheets were already saved or unlocked.
							foreach (var targetDataCore in targetDataCores) {
								var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message(Message._521) + MainFrameOperationCommandResource.space + targetDataCore.DocumentName,
								MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
								switch (dialogResult) {
								case MessageBoxResult.Yes:
									// The return value of the CPM save is not examined, so the
									// loop moves on to the next sheet either way.
									targetDataCore.ParentProject.Commands.CpmSaveFile.Exucecute(targetDataCore.SheetID, true);
									break;
								case MessageBoxResult.No:
									// The sheet is unlocked only when it has no open document.
									if (targetDataCore.ActiveDocument == null) {
										cpm.Unlock(targetDataCore.SheetID);
									}
									break;
								case MessageBoxResult.Cancel:
									return MainFrameOprationResult.Error;

								}
							}
						}
						else {
							// Non-CPM sheets share one prompt: Yes overwrites all sheets and fails
							// the close if that fails, while No removes only those dirty sheets
							// whose identifier is marked new.
							var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._521), System.Renrano_.Message(System.LM.String._984)),
														MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
							switch (dialogResult) {
							case MessageBoxResult.Yes:
								if (!targetManager.OverWriteAllSheets()) {
									return MainFrameOprationResult.Error;
								}
								break;
							case MessageBoxResult.No:
								foreach (var targetDataCore in targetDataCores) {
									// If the parsed header is not a Header_project_nodes, or the
									// identifier for its SubID is missing or not new, the sheet is
									// left in place.
									var doccore = Header.Create(targetDataCore.DocumentPath, null) as Header_project_nodes;
									if (doccore != null) {
										var intro = targetManager.Project.GetIdentifierAtID(doccore.SubID);
										if (intro != null && intro.Header.IsNew) {
											targetManager.RemoveSheet(targetDataCore.DocumentPath);
										}
									}
								}
								break;
							case MessageBoxResult.Cancel:
								return MainFrameOprationResult.Error;

							}
						}
					}
					if (targetPCBDataCores.Any()) {
						// Unlike sheets, PCBs are prompted one at a time on both the CPM and the
						// non-CPM path.
						foreach (var pcb in targetPCBDataCores) {
							var cpm = targetManager as ICpmProjectManager;
							if (cpm != null) {
								var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._518), pcb.DoucmentName),
								MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
								switch (dialogResult) {
								case MessageBoxResult.Yes:
									pcb.ParentProject.Commands.CpmSaveFile.Exucecute(pcb.SheetID, true);
									continue;

								case MessageBoxResult.No:

									if (pcb.ActiveDocument == null) {
										cpm.Unlock(pcb.PCBID);
									}
									continue;
								case MessageBoxResult.Cancel:
									return MainFrameOprationResult.Error;
								}

							}
							else {
								var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._518), pcb.DoucmentName),
								MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
								switch (dialogResult) {
								case MessageBoxResult.Yes:
									// A failed overwrite ends the close with Error, and PCBs
									// handled before it stay saved.
									if (!targetManager.OverWriteNode(pcb.DocumentPath)) {
										return MainFrameOprationResult.Error;
									}
									break;
								case MessageBoxResult.No:
									var doccore = Header.Create(pcb.DocumentPath, null) as Header_project_nodes;
									if (doccore != null) {
										var intro = targetManager.Project.GetIdentifierAtID(doccore.SubID);
										if (intro != null && intro.Header.IsNew) {
											targetManager.RemoveSheet(pcb.DocumentPath);
										}
									}
									break;
								case MessageBoxResult.Cancel:
									return MainFrameOprationResult.Error;

								}
							}
						}
					}
					if (targetPanelDataCores.Any()) {
						foreach (var item in targetPanelDataCores) {
							// Panels follow the PCB pattern, except that the CPM No answer neither
							// saves nor unlocks the panel.
							if (targetManager is ICpmProjectManager) {
								var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._517), item.DoucmentName),
								MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
								switch (dialogResult) {
								case MessageBoxResult.Yes:
									item.ParentProject.Commands.CpmSaveFile.Exucecute(item.SheetID, true);
									continue;
								case MessageBoxResult.No:
									continue;

								case MessageBoxResult.Cancel:
									return MainFrameOprationResult.Error;
								}

							}
							else {
								var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._517), item.DoucmentName),
								MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
								switch (dialogResult) {
								case MessageBoxResult.Yes:
									if (!targetManager.OverWriteNode(item.DocumentPath)) {
										return MainFrameOprationResult.Error;
									}
									break;
								case MessageBoxResult.No:
									var doccore = Header.Create(item.DocumentPath, null) as Header_project_nodes;
									if (doccore != null) {
										var intro = targetManager.Project.GetIdentifierAtID(doccore.SubID);
										if (intro != null && intro.Header.IsNew) {
											targetManager.RemoveSheet(item.DocumentPath);
										}
									}
									break;
								case MessageBoxResult.Cancel:
									return MainFrameOprationResult.Error;
								}

							}
						}
					}
					// Only CPM managers are asked about the settings file; for other managers
					// settings dirtiness raises no prompt here.
					if (projectIsmodified) {
						ICpmProjectManager pm = targetManager as ICpmProjectManager;
						if (pm != null) {
							var dialogResult = RenranoModule.UIDialog.MessageDialog_Show(String_.F(System.Renrano_.Message(Message._519), pm.GetSettingsFileName()),
							MessageDialog_CaptionType.Warning, MessageBoxButton.YesNoCancel, MainFrameOperationCommandResource.messagebox_none);
							switch (dialogResult) {
							case MessageBoxResult.No:
								break;
							case MessageBoxResult.Yes:
								pm.SaveSettingsFile();
								break;
							case MessageBoxResult.Cancel:
								return MainFrameOprationResult.Error;
							}
						}
					}
				}
			}


			// Iterates over an array copy because RemoveDocument changes the document collection
			// during the loop.
			foreach (var item in qw.DocumentManager.Documents.ToArray()) {
				var drawingDocument = item as IDrawingDocument;
				if (drawingDocument != null) {

					// Device block documents are matched through the project owning the top-most
					// data core of their library manager, not through their own ParentProject.
					if (drawingDocument is IDeviceBlockDocument) {
						var shdoc = (drawingDocument as ISchDrawingDocument).LibraryManager;
						if ((shdoc.MostParentDataCore != null) && (shdoc.MostParentDataCore.ParentProject).Equals(targetManager)) {
							qw.DocumentManager.RemoveDocument(drawingDocument);
						}
					}
					else if (drawingDocument.ParentProject != null && drawingDocument.ParentProject.Equals(targetManager)) {

						qw.DocumentManager.RemoveDocument(drawingDocument);
					}
					else if (Header.IsQprojPath(drawingDocument.DocumentPath)) {
						if ((Header.Path2IOShadow(drawingDocument.DocumentPath)).Equals(targetManager.IO.Shadow)) {

							qw.DocumentManager.RemoveDocument(drawingDocument);
						}
					}
				}
				else if (item != null) {
					// Non-drawing documents can only be matched by their header path.
					if (Header.IsQprojPath(item.Header?.Path)) {
						if (Header.Path2IOShadow(item.Header?.Path).Equals(targetManager.IO.Shadow)) {
							qw.DocumentManager.RemoveDocument(item);
						}
					}
				}
			}
			// The file lock is released only for non-CPM projects locked with the current
			// signature, and any exception from the check or unlock is swallowed so the project is
			// still removed from the window.
			try {

				if (targetManager is ICpmProjectManager == false && PartsFileProjectIO.IsLockedFile(targetManager.ProjectPath).IsLockedWithCurrentSignature()) {
					PartsFileProjectIO.UnLock(targetManager.ProjectPath);
				}
			}
			catch (Exception) {
			}
			// Removing the key is the last step; disposing the manager is left to the caller.
			qw.Projects.Remove(targetManager.CreateProjectKey());
		}
		return MainFrameOprationResult.OK;
	}

	/// <summary>
	/// No parameters closes all projects, one is a project name, and two are a name plus a check
	/// flag; any other count or a failed conversion gives Error.
	/// </summary>
	public override MainFrameOprationResult Execute(IRenranoWindow qw, CommandAnalyzer ca) {
		switch (ca.Parameters.Count) {
		case 0:
			return this.CloseAllProjects(qw);
		case 1:
			if (ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string projectName)) {
				return this.CloseProject(qw, projectName);
			}
			return MainFrameOprationResult.Error;
		case 2:
			if (ParameterConverter.Instance.ConvertArgs(ca.Parameters, out string projectName2, out Boolean checkProject)) {
				return this.CloseProjectPath(qw, projectName2, checkProject);
			}
			else {
				return MainFrameOprationResult.Error;
			}
		}
		return MainFrameOprationResult.Error;
	}


	/// <summary>
	/// Same as CloseProjectPath with checkProject set to false.
	/// </summary>
	public MainFrameOprationResult CloseProject(IRenranoWindow qw, string targetTitle) {
		return this.CloseProjectPath(qw, targetTitle, false);
	}
	/// <summary>
	/// Each project is prompted independently, so cancelling one does not stop the rest, and OK is
	/// returned even when some projects stayed open or an exception was shown.
	/// </summary>
	public MainFrameOprationResult CloseAllProjects(IRenranoWindow qw) {
		try {
			using (ProgressNavigator.CreateNavigator(null))
			using (qw.ProjectWindow.CreateSection_LazyRefresh()) {

				var workManagerList = new List<IProjectManager>();
				// Iterates over an array copy since CloseProject removes entries from qw.Projects.
				foreach (var localManager in qw.Projects.Values.ToArray()) {

					if (CloseProject(qw, localManager, MainFrameOperationCommandResource.option_Confirm) == MainFrameOprationResult.OK) {
						workManagerList.Add(localManager);
					}
				}
				// Managers are disposed only after every close has finished, and only those whose
				// close succeeded.
				foreach (var disposableManager in workManagerList) {
					disposableManager.SafeDispose();
				}
			}
		}
		catch (Exception ex) {
			ExceptionTool.Trap_ShowMessage(ex);
		}
		// The refresh and GC run even when an exception was trapped.
		qw.ProjectWindow.Refresh();
		GCs.RunGC();
		return MainFrameOprationResult.OK;
	}
	/// <summary>
	/// Returns Error only when no project matches the key built from target; a cancelled close or a
	/// trapped exception still returns OK. checkProject only selects the option string handed to
	/// CloseProject.
	/// </summary>
	public MainFrameOprationResult CloseProjectPath(IRenranoWindow qw, string target, Boolean checkProject) {
		var key = RenranoModule.CommonServiceFactory.CreateProjectKey(target);
		if (!qw.Projects.ContainsKey(key)) {
			return MainFrameOprationResult.Error;
		}

		try {
			var manager = qw.Projects[key];
			if (CloseProject(qw, manager, (checkProject ? MainFrameOperationCommandResource.option_Check : null)) == MainFrameOprationResult.OK) {
				// The manager is disposed only after a successful close, and after the project
				// window has been refreshed.
				qw.ProjectWindow.Refresh();
				manager.Dispose();
			}

		}
		catch (Exception ex) {
			ExceptionTool.Trap_ShowMessage(ex);
		}

		GCs.RunGC();
		return MainFrameOprationResult.OK;
	}
	public override string ToString() {
		return "コマンド: CloseProject\n\t全てのプロジェクトを閉じます。";
	}


	public override ApplicationRole.LimitStateType LimitState {
		get { return ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
