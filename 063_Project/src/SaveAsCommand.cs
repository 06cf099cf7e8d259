/*
 * Saves the open project under a new location, either as a local project file or, when the CPM IO
 * is a ProjectCpmIO, into a CPM project chosen in a dialog. Each route exports a copy and gets
 * back a project manager for it. It then moves the file lock from the old path, replaces the old
 * entry in the window's project table, and rebinds open schematic, PCB and panel documents to the
 * new data. The open documents and the old key and path are captured before the export, because
 * the later steps compare against the original project. Execute8 runs the interactive SaveAs with
 * no arguments and SaveProjectAs with a single path argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Converter;
using Path = System.IO.Path;
using Entity = Renrano.Data.Web.Entity;
using Environment = System.Environment;
using IRenranoService = Renrano.Interface.IRenranoService;

sealed class SaveAsCommand : ProjectCommandBase
{
	private static SaveAsCommand _Instance;

	private SaveAsCommand()
	{
	}

	public static SaveAsCommand GetInstance()
	{
		if (_Instance == null)
		{
			_Instance = new SaveAsCommand();
		}
		return _Instance;
	}

	public override ProjectOperationResult Execute8(IProjectManager pProject, CommandAnalyzer pArgs)
	{
		int count = pArgs.Parameters.Count;
		switch (count)
		{
			case 0:
				return SaveAs(pProject);
			case 1:
				if (!ParameterConverter.Instance.ConvertArgs(pArgs.Parameters, out string text1))
				{
					return ProjectOperationResult.Error;
				}
				return SaveProjectAs(pProject, text1);
		}
		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult SaveAs(IProjectManager pProject)
	{
		// The data repair runs before any dialog opens, so every exported copy is made from the
		// repaired project.
		pProject.FixCorruptedData(false);
		IRenranoWindow parentWindow = pProject.ParentWindow;
		// If the CPM IO is not a ProjectCpmIO, the CPM branch is skipped and control falls through
		// to the local save dialog below.
		ProjectCpmIO cpmIO = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;
		if (cpmIO != null)
		{
			// The dialog is offered the current FixName without its extension.
			using (ICpmSaveAsProjectDialog cpmSaveAsProjectDialog = Renrano.Interface.RenranoModule.UIDialog.CreateCpmSaveAsProjectDialog(Path.GetFileNameWithoutExtension(pProject.Project.FixName)))
			{
				bool? flag = cpmSaveAsProjectDialog.ShowDialog();
				// A null result counts as cancel, the same as false, and returns OK without
				// saving.
				if (!flag.GetValueOrDefault())
				{
					return ProjectOperationResult.OK;
				}
				// Every route in this branch first exports to temp.qprj in this directory, and the
				// directory is disposed when the block ends.
				using (TemporaryDirectory temporaryDirectory = new TemporaryDirectory(null, null))
				{
					string text1 = Path.Combine(temporaryDirectory.BaseDir, "temp.qprj");
					string name = pProject.Project.Name;
					using (((IRenranoService)parentWindow).ProjectWindow.CreateSection_LazyRefresh())
					{
						// The path, key and open documents are read before the export, because
						// TransferProjectLock, ProjectWindowSupportFunction and
						// DocumentSupportFunction need the values of the original project.
						string projectPath = pProject.ProjectPath;
						IProjectKey projectKeyLocal = pProject.CreateProjectKey();
						Dictionary<AbstractHeader, IDocument> dictionary2 = GetActiveDocumentList(pProject);
						// Passing reOverwrite true makes ExportFile return the manager from
						// ExportQcomFile for the temporary copy.
						IProjectManager projectManager = ExportFile(pProject, text1, reOverwrite: true);
						if (cpmSaveAsProjectDialog.SelectedProjectEntity != null)
						{
							// A CAD project selection uploads into that existing project after a
							// diff review, while any other selection creates a new CAD project
							// under the chosen CPM project.
							if (cpmSaveAsProjectDialog.SelectedProjectEntity.SelectType == CpmEntitySelectType.CAD_PROJECT)
							{
								CpmCadProjectId projectId = new CpmCadProjectId(cpmSaveAsProjectDialog.SelectedProjectEntity.Id);
								projectManager.Project.FixName = cpmSaveAsProjectDialog.SelectedProjectEntity.Name;
								// The diff info is rebuilt from the original project on each pass.
								// Cancelling the diff dialog returns OK without uploading, and a
								// successful upload leaves the loop.
								while (true)
								{
									ICpmDiffProjectInfo cpmDiffProjectInfo = Renrano.Interface.RenranoModule.UIDialog.CpmDiffProjectDialog_CreateDiffProjectInfo(pProject, projectId);
									using (ICpmDiffProjectDialog cpmDiffProjectDialog = Renrano.Interface.RenranoModule.UIDialog.CreateCpmDiffProjectDialog(cpmDiffProjectInfo))
									{
										flag = cpmDiffProjectDialog.ShowDialog();
										if (!flag.GetValueOrDefault())
										{
											return ProjectOperationResult.OK;
										}
										using (ProgressNavigator.CreateNavigator(null))
										{
											ICpmFile[] files = cpmDiffProjectInfo.FixModel.ToFiles();
											try
											{
												cpmIO.UploadFile(projectId, files, true);
												break;
											}
											catch (CpmUploadConflictException ex)
											{
												// If the user accepts the conflict message, the
												// files are uploaded again with false and the loop
												// shows the diff dialog again. If the user declines,
												// the loop ends with no further upload.
												if (ex.ShowMessage())
												{
													cpmIO.UploadFile(projectId, files, false);
												}
												else
												{
													break;
												}
												continue;
											}
										}
									}
								}
								// This is reached after a successful upload or a declined
								// conflict, and it replaces the temporary manager with the project
								// read back from CPM.
								projectManager = pProject.ParentWindow.ReadCpmProject(projectId.CadProjectId);
							}
							else
							{
								using (ProgressNavigator.CreateNavigator(null))
								{
									projectManager.Project.FixName = cpmSaveAsProjectDialog.SaveAsCadProjectName;
									ICpmFile[] files2 = projectManager.CreateCpmFiles(null);
									// First throws if the upload returns no file of the
									// project-file type, so the project is read back only by that
									// file's id.
									ICpmFile cpmFile = cpmIO.UploadFile(new CpmCpmProjectId(cpmSaveAsProjectDialog.SelectedProjectEntity.Id), files2, false).Where((ICpmFile x) => x.Info.FileId.Type == CpmFileType.CpmFileTypeProjectFile).First();
									projectManager = pProject.ParentWindow.ReadCpmProject(cpmFile.Info.FileId.Id);
								}
							}
						}
						else
						{
							// Without a CPM selection, the user picks a local file, starting in
							// the Personal folder with the project name as the default file name.
							string outputPath = SelectOutputFile(name, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
							if (outputPath.IsEmpty())
							{
								return ProjectOperationResult.OK;
							}
							IProjectKey projectKey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(outputPath);
							// A path that is already open as a project in this window is refused
							// with an error message.
							if (parentWindow.Projects.Keys.Contains(projectKey))
							{
								Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.CommandTransrateText_2), MessageDialog_CaptionType.Error);
								return ProjectOperationResult.Error;
							}
							// The temporary copy is exported a second time to the chosen path, and
							// that export's manager becomes the new project.
							projectManager = ExportFile(projectManager, outputPath, reOverwrite: true);
						}
						TransferProjectLock(projectPath, projectManager);
						ProjectWindowSupportFunction(parentWindow, projectKeyLocal, projectManager);
						DocumentSupportFunction(pProject, parentWindow, dictionary2, projectManager);
						return ProjectOperationResult.OK;
					}
				}
			}
		}
		// This local route offers the current directory and file name as the defaults.
		string fileName = Path.GetDirectoryName(pProject.ProjectPath);
		string fileName2 = Path.GetFileName(pProject.ProjectPath);
		string path2 = SelectOutputFile(fileName2, fileName);
		IProjectKey pProjectKey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(path2);
		if (parentWindow.Projects.Keys.Contains(pProjectKey))
		{
			Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.CommandTransrateText_2), MessageDialog_CaptionType.Error);
			return ProjectOperationResult.Error;
		}
		if (path2.IsEmpty())
		{
			return ProjectOperationResult.Error;
		}
		return SaveProjectAs(pProject, path2);
	}

	public ProjectOperationResult SaveProjectAs(IProjectManager pProject, string exportFilePath)
	{
		// reOverwrite follows the header's IsNew flag. A new project goes through ExportQcomFile
		// and gets a fresh manager, while an existing one is saved through ExportSaveAsQcomFile
		// and keeps pProject.
		ExportProject(pProject, exportFilePath, ((Entity)pProject.Project.Header).IsNew);
		return ProjectOperationResult.OK;
	}

	private void ExportProject(IProjectManager pProject, string exportFilePath, bool reOverwrite = false)
	{
		IRenranoWindow parentWindow = pProject.ParentWindow;
		IProjectKey projectKeyLocal = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(pProject.ProjectPath);
		string projectPath = pProject.ProjectPath;
		using (ProgressNavigator.CreateNavigator(null))
		{
			using (((IRenranoService)parentWindow).ProjectWindow.CreateSection_LazyRefresh())
			{
				Dictionary<AbstractHeader, IDocument> dictionary = GetActiveDocumentList(pProject);
				IProjectManager projectManager = ExportFile(pProject, exportFilePath, reOverwrite);
				// A null manager stops here, before any lock, project table or document changes
				// are made.
				if (projectManager == null)
				{
					return;
				}
				TransferProjectLock(projectPath, projectManager);
				ProjectWindowSupportFunction(parentWindow, projectKeyLocal, projectManager);
				DocumentSupportFunction(pProject, parentWindow, dictionary, projectManager);
			}
		}
	}

	/// <summary>
	/// Maps each child header to the document the DocumentManager returns for its path. Headers
	/// that are null are skipped, and a repeated header makes Dictionary.Add throw.
	/// </summary>
	private Dictionary<AbstractHeader, IDocument> GetActiveDocumentList(IProjectManager pProject)
	{
		Dictionary<AbstractHeader, IDocument> dictionary = new Dictionary<AbstractHeader, IDocument>();
		foreach (AbstractDataIdentifier item in ((FolderIdentifier)pProject.Project).InnerIdentifiers.Tap())
		{
			AbstractHeader header = item.Header;
			if (header == null)
			{
				continue;
			}
			dictionary.Add(item.Header, ((IRenranoService)pProject.ParentWindow).DocumentManager.GetDocument(((RequestBase)header).Path));
		}
		return dictionary;
	}

	/// <summary>
	/// The reOverwrite route returns whatever manager ExportQcomFile gives back, while the other
	/// route saves in place and returns the same pProject.
	/// </summary>
	private IProjectManager ExportFile(IProjectManager pProject, string exportFilePath, bool reOverwrite)
	{
		if (reOverwrite)
		{
			return pProject.ExportQcomFile(exportFilePath);
		}
		pProject.ExportSaveAsQcomFile(exportFilePath);
		return pProject;
	}

	/// <summary>
	/// A non-CPM export must first lock its new path, and if that lock fails the old path keeps its
	/// lock. The old path is unlocked only when it is a local project and its lock carries the
	/// current signature.
	/// </summary>
	private static void TransferProjectLock(string projectPath, IProjectManager exportedProject)
	{
		bool isCPM = exportedProject.IsCPM;
		if (!isCPM)
		{
			if (!PartsFileProjectIO.Lock(exportedProject.ProjectPath, false, false))
			{
				return;
			}
		}
		if (!Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(projectPath).IsLocalProject)
		{
			return;
		}
		if (PartsFileProjectIO.IsLockedFile(projectPath, "", "").IsLockedWithCurrentSignature())
		{
			PartsFileProjectIO.UnLock(projectPath, false, false);
		}
	}

	/// <summary>
	/// The old key is removed first, then any entry already held under the new key, so the Add
	/// cannot fail on a duplicate key. ParentWindow is set before the new key is created.
	/// </summary>
	private static void ProjectWindowSupportFunction(IRenranoWindow parentWindow, IProjectKey projectKeyBefore, IProjectManager exportedProject)
	{
		parentWindow.Projects.Remove(projectKeyBefore);
		exportedProject.ParentWindow = parentWindow;
		if (parentWindow.Projects.ContainsKey(exportedProject.CreateProjectKey()))
		{
			parentWindow.Projects.Remove(exportedProject.CreateProjectKey());
		}
		parentWindow.Projects.Add(exportedProject.CreateProjectKey(), exportedProject);
		((IRenranoService)parentWindow).ProjectWindow.Refresh();
	}

	/// <summary>
	/// A document is rebuilt only when a sheet, PCB or panel of the same name exists in both
	/// projects and the old item's DocumentPath matches the document's path. Null entries and all
	/// other document types are left untouched.
	/// </summary>
	private static void DocumentSupportFunction(IProjectManager pProject, IRenranoWindow parentWindow, Dictionary<AbstractHeader, IDocument> dictionaryBefore, IProjectManager exportedProject)
	{
		foreach (KeyValuePair<AbstractHeader, IDocument> item in dictionaryBefore)
		{
			IDocument value = item.Value;
			IDocument iDocument = value;
			if (iDocument == null)
			{
				continue;
			}
			switch (value.DocumentType)
			{
				case var schematic when schematic == EditType.Schematic:
					{
						IDataCore dataCore = exportedProject.Sheet(value.DocumentReference.Name);
						IDataCore dataCore2 = pProject.Sheet(value.DocumentReference.Name);
						if (dataCore == null || dataCore2 == null || !(dataCore2.DocumentPath == value.DocumentReference.Path))
						{
							break;
						}
						((IRenranoService)parentWindow).DocumentManager.RemoveDocument(value);
						// The old document is removed before the new one is added under the new
						// data core's path, so the manager does not hold both at once.
						ISchDrawingDocument iSchDrawingDocument = pProject.ParentWindow.DocumentFactory.CreateSchematicDocument(parentWindow, dataCore);
						((IRenranoService)parentWindow).DocumentManager.AddDocument(iSchDrawingDocument, dataCore.DocumentPath);
						break;
					}
				default:
					if (value.DocumentType == EditType.PCB)
					{
						IPCBDataCore iPCBDataCore = exportedProject.PCB(value.DocumentReference.Name);
						IPCBDataCore iPCBDataCore2 = pProject.PCB(value.DocumentReference.Name);
						if (iPCBDataCore != null && iPCBDataCore2 != null && iPCBDataCore2.DocumentPath == value.DocumentReference.Path)
						{
							((IRenranoService)parentWindow).DocumentManager.RemoveDocument(value);
							IPCBDrawingDocument iPCBDrawingDocument = pProject.ParentWindow.DocumentFactory.CreatePCBDocument(parentWindow, iPCBDataCore);
							((IRenranoService)parentWindow).DocumentManager.AddDocument(iPCBDrawingDocument, iPCBDataCore.DocumentPath);
						}
					}
					else if (value.DocumentType == EditType.Panel)
					{
						IPanelDataCore iPanelDataCore = exportedProject.Panel(value.DocumentReference.Name);
						IPanelDataCore iPanelDataCore2 = pProject.Panel(value.DocumentReference.Name);
						if (iPanelDataCore != null && iPanelDataCore2 != null && iPanelDataCore2.DocumentPath == value.DocumentReference.Path)
						{
							((IRenranoService)parentWindow).DocumentManager.RemoveDocument(value);
							IPCBDrawingDocument iPCBDrawingDocument2 = pProject.ParentWindow.DocumentFactory.CreatePanelDocument(parentWindow, iPanelDataCore);
							((IRenranoService)parentWindow).DocumentManager.AddDocument(iPCBDrawingDocument2, iPanelDataCore.DocumentPath);
						}
					}
					break;
			}
		}
	}

	/// <summary>
	/// Returns an empty string when the dialog is not confirmed with OK, which callers treat as a
	/// cancel.
	/// </summary>
	private string SelectOutputFile(string fileName, string currentDir)
	{
		using (SaveFileDialogEx operationFileDialog = Renrano.Utility.Dialog.FileDialog.CreateSaveQprjFileDialog())
		{
			operationFileDialog.InitialDirectory = currentDir;
			operationFileDialog.FileName = fileName;
			DialogResult dialogResult = operationFileDialog.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				return operationFileDialog.FileName;
			}
		}
		return string.Empty;
	}

	public override string ToString()
	{
		return LM.GetResource(LM.Message.CommandTransrateText_L15);
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
