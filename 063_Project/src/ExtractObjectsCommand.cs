/*
 * Extracts a named target's instance objects into master objects, then either saves them to a
 * user-chosen file or imports them back. Execute8 needs exactly two parameters, a string title and
 * a bool. ExtractObjects resolves the target, shows a settings dialog, and branches on the chosen
 * output type. QCOM output goes to a save-dialog path. Any other type goes to a temporary file, is
 * checked by building parts IO from it, and is then imported through the parent window's
 * ImportObjectsFile command.
 */
using System;
using System.IO;
using Renrano.Interface.Manager;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows.Forms;

internal sealed class ExtractObjectsCommand : ProjectCommandBase
{
	#region Singleton

	private static ExtractObjectsCommand _operation;

	private ExtractObjectsCommand()
	{
	}

	public static ExtractObjectsCommand GetInstance()
	{
		if (_operation == null)
		{
			_operation = new ExtractObjectsCommand();
		}

		return _operation;
	}

	#endregion Singleton

	#region ProjectCommandBase override

	public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
	{
		int paramCnt = analyzer.Parameters.Count;

		switch (paramCnt)
		{
			case 2:
				// A failed conversion breaks out of the switch to the Error return.
				if (!ParameterConverter.Instance.ConvertArgs<string, bool>(analyzer.Parameters, out var title, out var onlyDiagram))
				{
					break;
				}

				return ExtractObjects(projectManager, title, onlyDiagram);
		}

		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult ExtractObjects(IProjectManager projectManager, string titleOrName, bool partsOnly)
	{
		// A title or name that resolves to no identifier ends the command before any dialog is
		// created.
		var sinCon = projectManager.GetIdentifier(titleOrName);
		if (sinCon == null)
		{
			return ProjectOperationResult.Error;
		}

		IExtractObjectsSettingDialog dialog = RenranoModule.UIDialog.CreateExtractObjectsSettingDialog();
		try
		{
			// The flag is inverted, so partsOnly true passes false to Setup.
			dialog.ViewModel.Setup(projectManager, sinCon, !partsOnly);
			bool? result = dialog.ShowDialog();
			if (result != true)
			{
				return ProjectOperationResult.Error;
			}


			if (dialog.ViewModel.GetOutputType() == ExtractObjectsSettingOutputType.QCOM)
			{
				using (var saveFileDialog = Renrano.Utility.Dialog.FileDialog.CreateSaveQcomFileDialog())
				{
					// Spaces in the title become underscores, so a title of "Main Board" gives
					// Main_Board_EXTRACT followed by a dot and the Qcom type.
					saveFileDialog.FileName = string.Format("{0}_EXTRACT.{1}", dialog.ViewModel.TargetTitle.Replace(" ", "_"), ExportTypes.Qcom);

					if (saveFileDialog.ShowDialog() == DialogResult.OK)
					{
						var optionName = dialog.ViewModel.GetOptionName();
						var success = projectManager.ExtractAllInstanceObjectsToMasterObjects(optionName, saveFileDialog.FileName);

						if (success == true)
						{
							return ProjectOperationResult.OK;
						}
					}
				}
				// Reached when the save dialog is not confirmed or the extraction does not return
				// true.
				return ProjectOperationResult.Error;
			}

			using (var tempFile = new TemporaryFile(false))
			{
				var optionName = dialog.ViewModel.GetOptionName();
				var ret = projectManager.ExtractAllInstanceObjectsToMasterObjects(optionName, tempFile.Path);

				if (ret == false)
				{
					return ProjectOperationResult.Error;
				}

				// IOを生成しパーツをインストール
				var io = Parts.CreatePartsIO(tempFile.Path, false, true);
				if (io == null)
				{
					return ProjectOperationResult.Error;
				}

				// The IO is disposed only if it implements IDisposable. The import runs inside
				// both using blocks, so the temporary file still exists while it is imported.
				using (io as IDisposable)
				{
					projectManager.ParentWindow.Commands.ImportObjectsFile.Exucecute(tempFile.Path);
				}
			}
		}
		finally
		{
			// Disposing in finally also covers the early Error returns inside the try.
			dialog?.Dispose();
		}

		return ProjectOperationResult.OK;
	}

	public override string ToString() => CommandLibrary.ExtractInstanceObject;

	public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion ProjectCommandBase override
}
