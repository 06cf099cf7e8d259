/*
 * Runs batch printing for the project in one of two ways: it asks the user for a batch setting and
 * an output folder, or it takes two given parameters, a file name and a setting index. Execute
 * does the work itself. ExecuteAtUnitConsideration parses the same parameters and re-issues them
 * through the window's BatchPrint command. Every path through Execute returns CANCELED, whether or
 * not anything was printed.
 */
using Const = Renrano.Utility.Const;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface;
using Renrano.Data.Memento;

internal sealed class BatchPrintCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Zero parameters opens the dialogs, exactly two are read as the target file name and the
		// batch setting index, and any other count cancels without printing.
		switch (anal.Parameters.Count)
		{
		case 0:
			return this.PromptBatchPrint(window, mgr);
		case 2:
		{
			string fileName;
			int selectIndex;
			// If either parameter fails to convert, the command cancels, so an unconverted index
			// never reaches PrintBatch.
			if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out fileName, out selectIndex))
			{
				return OperationResult.CANCELED;
			}
			return this.PrintBatch(window, fileName, selectIndex, mgr);
		}
		default:
			return OperationResult.CANCELED;
		}
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			// Unlike Execute, these branches do not print here; they pass the request to the
			// window's BatchPrint command, and the returned bool only says whether it was passed
			// on.
			window.CommandManager.Commands.BatchPrint.Exucecute();
			return true;
		case 2:
		{
			string fileName;
			int selectIndex;
			if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out fileName, out selectIndex))
			{
				return false;
			}
			window.CommandManager.Commands.BatchPrint.Exucecute(fileName, selectIndex);
			return true;
		}
		default:
			return false;
		}
	}

	public OperationResult PromptBatchPrint(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		ISelectBatchPrintDialog selectBatchPrintDialog = RenranoModule.UIDialog.CreateSelectBatchPrintDialog(window.ParentProject);
		bool? dialogResult = ((IDialog)selectBatchPrintDialog).ShowDialog();
		// GetValueOrDefault treats a null dialog result the same as a cancel.
		if (dialogResult.GetValueOrDefault())
		{
			int batchSettingIndex = selectBatchPrintDialog.GetBatchSettingIndex();
			// A negative index means no batch setting was chosen, so the folder dialog is never
			// shown.
			if (batchSettingIndex >= 0)
			{
				FileDialog.OperationFileDialog operationFileDialog = FileDialog.CreateFolderBrowserDialog();
				try
				{
					if (operationFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// The chosen folder path is passed in the file name argument.
						window.CommandManager.Commands.BatchPrint.Exucecute(operationFileDialog.FileName, batchSettingIndex);
					}
				}
				finally
				{
					// The finally block disposes the folder dialog even if the batch print call
					// throws.
					if (operationFileDialog != null)
					{
						((IDisposable)operationFileDialog).Dispose();
					}
				}
			}
		}
		return OperationResult.CANCELED;
	}

	public OperationResult PrintBatch(IPCBDataCore window, string fileName, int selectIndex, DetailCommandModeManager mgr)
	{
		// Printing goes through the parent project's commands rather than the window's, so nothing
		// happens when there is no parent project.
		if (window.ParentProject != null)
		{
			window.ParentProject.Commands.BatchPrint.Exucecute(fileName, selectIndex);
		}
		return OperationResult.CANCELED;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.NORMAL;
	}

	public override string ToString()
	{
		return StringTable.GetString(35122);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is enabled only when EqualsAny on the current mode's execute type returns
		// false.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override Const.ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
