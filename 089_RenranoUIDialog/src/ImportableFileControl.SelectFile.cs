/*
 * Shows the open-file or project dialog that matches an import mode and keeps the outcome as
 * read-only properties. All the work happens inside the ImportFileSelector constructor. It picks a
 * dialog by mode and starts it from the folder recorded in the SelectFilesDirectoryPath argument,
 * when that folder is not empty. On OK it writes the chosen file's folder back into that argument.
 * Read IsCanceled first, then SelectFile, SelectFiles or CpmProjectEntity, depending on which
 * branch ran.
 */
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using System.Windows.Forms;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog;
using RenranoModule = Renrano.Interface.RenranoModule;

internal sealed class ImportFileSelector
{
	/// <summary>
	/// True when a dialog shown by the constructor was closed without confirmation; the selection
	/// properties are then left unset.
	/// </summary>
	internal bool IsCanceled { get; private set; }
	internal bool IsMultiSelect { get; private set; }
	internal ICpmProjectEntity CpmProjectEntity { get; private set; }
	internal string SelectFile { get; private set;}
	internal string[] SelectFiles{ get; private set; }
	
	internal ImportFileSelector(ImportableFileMode mode, SelectFilesDirectoryPath directory_path)
	{
		this.IsCanceled = false;
		switch (mode)
		{
			case ImportableFileMode.GerberSingle:
				this.IsMultiSelect = false;
				using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenImpotableGerberFileDialog(false))
				{
					if (!directory_path.InitializeGerberSingleDirPath.IsEmpty())
					{
						ofd.InitialDirectory = directory_path.InitializeGerberSingleDirPath;
					}
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						this.SelectFile = ofd.FileName;
						directory_path.InitializeGerberSingleDirPath = System.IO.Path.GetDirectoryName(SelectFile);
					}
					else
					{
						this.IsCanceled = true;
						return;
					}
				}
				break;
			case ImportableFileMode.GerberAll:
				this.IsMultiSelect = true;
				using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenImpotableGerberFileDialog(true))
				{
					if (!directory_path.InitializeGerberAllDirPath.IsEmpty())
					{
						ofd.InitialDirectory = directory_path.InitializeGerberAllDirPath;
					}
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						this.SelectFiles = ofd.FileNames;
						// In a multi-select dialog FileName holds the first selected file, so the
						// recorded folder is that file's folder.
						directory_path.InitializeGerberAllDirPath = System.IO.Path.GetDirectoryName(ofd.FileName);
					}
					else
					{
						this.IsCanceled = true;
						return;
					}
				}
				break;
			case ImportableFileMode.PcbAll:
			case ImportableFileMode.PcbSingle:
			case ImportableFileMode.PcbWithDrill:
			case ImportableFileMode.SchAll:
				// When UseCpmIO is set, the project dialog comes first. A result that is not an
				// ICpmProjectEntity falls back to picking a local project file, so after a
				// confirmed run either CpmProjectEntity or SelectFile is set.
				if (Renrano.Data.IO.Project.UseCpmIO)
				{
					using (ICpmExplorerProjectDialog cpm_project_dialog = RenranoModule.UIDialog.CreateCpmExplorerProjectDialog(false))
					{
						bool? b = cpm_project_dialog.ShowDialog();
						// ShowDialog returns a nullable bool, so both false and null count as
						// cancel.
						if (b != true)
						{
							this.IsCanceled = true;
							return;
						}

						ICpmProjectEntity answer_project = cpm_project_dialog.SelectedProjectEntity as ICpmProjectEntity;
						if (answer_project != null)
						{
							this.CpmProjectEntity = answer_project;
						}
						else
						{
							_get_local_project_path(directory_path);
						}
					}
				}
				else
				{
					_get_local_project_path(directory_path);							
				}
				break;
			case ImportableFileMode.DrillSingle:
				this.IsMultiSelect = false;
				using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenImpotableDrillFileDialog(false))
				{
					if (!directory_path.InitializeDrillSingleDirPath.IsEmpty())
					{
						ofd.InitialDirectory = directory_path.InitializeDrillSingleDirPath;
					}
					if(ofd.ShowDialog() == DialogResult.OK)
					{
						this.SelectFile = ofd.FileName;
						directory_path.InitializeDrillSingleDirPath = System.IO.Path.GetDirectoryName(SelectFile);
					}
					else
					{
						this.IsCanceled = true;
						return;
					}
				}
				break;
			// Any other mode shows no dialog: IsCanceled stays false and SelectFile, SelectFiles
			// and CpmProjectEntity all stay null.
			default:
				break;
		}
	}

	/// <summary>
	/// Picks one local project file and clears IsMultiSelect. Cancelling here sets IsCanceled even
	/// when the project dialog before it was confirmed.
	/// </summary>
	private void _get_local_project_path(SelectFilesDirectoryPath directory_path)
	{
		bool is_multi_select = false;
		this.IsMultiSelect = is_multi_select;

		using (var ofd = Renrano.Utility.Dialog.FileDialog.CreateOpenImpotableProjectFileDialog())
		{
			if (!directory_path.InitializeProjectFileDirPath.IsEmpty())
			{
				ofd.InitialDirectory = directory_path.InitializeProjectFileDirPath;
			}
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				this.IsCanceled = true;
				return;
			}
			this.SelectFile = ofd.FileName;
			directory_path.InitializeProjectFileDirPath = System.IO.Path.GetDirectoryName(SelectFile);
		}
	}
}
