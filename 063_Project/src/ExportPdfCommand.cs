/*
 * Exports the project's schematics and each of its PCBs and panels as PDF files into one folder.
 * Execute8 picks the route by argument count: no arguments opens a folder browser, and one
 * argument is taken as the folder path. Both routes end in ExportToFolder, which checks the path
 * and then runs the schematic export before the board and panel exports under one progress
 * navigator. The command is a singleton reached through GetInstance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Renrano.Command.Project.DetailCommand;
using Renrano.Command.Project.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.IO;

sealed class ExportPdfCommand : ProjectCommandBase
{
	/// <summary>
	/// Created on the first GetInstance call and then returned to every later caller.
	/// </summary>
	private static ExportPdfCommand _Instance;

	private ExportPdfCommand()
	{
	}

	public static ExportPdfCommand GetInstance()
	{
		if (_Instance == null)
		{
			_Instance = new ExportPdfCommand();
		}
		return _Instance;
	}

	/// <summary>
	/// Any count other than zero or one returns Error without exporting anything.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager pProject, CommandAnalyzer pArgs)
	{
		switch (pArgs.Parameters.Count)
		{
			case 0:
				return BrowseAndExport(pProject);
			case 1:
				// A parameter that cannot be converted to a string returns Error before the folder
				// is checked.
				if (!ParameterConverter.Instance.ConvertArgs(pArgs.Parameters, out string text1))
				{
					return ProjectOperationResult.Error;
				}
				return ExportToFolder(pProject, text1);
		}
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// Returns OK whether the user cancels, the export runs, or an exception is caught, because the
	/// ExportToFolder result is not passed on.
	/// </summary>
	public ProjectOperationResult BrowseAndExport(IProjectManager pProject)
	{
		try
		{
			using (OperationFileDialog operationFileDialog = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
			{
				DialogResult dialogResult = operationFileDialog.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					ExportToFolder(pProject, operationFileDialog.FileName);
				}
			}
		}
		catch (Exception ex)
		{
			// The exception is trapped first, and then a separate error message dialog is shown to
			// the user.
			ExceptionTool.Trap_ShowMessage(ex);
			Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.CommandTransrateText_569), MessageDialog_CaptionType.Error);
		}
		return ProjectOperationResult.OK;
	}

	public ProjectOperationResult ExportToFolder(IProjectManager pProject, string exportDir)
	{
		// A folder that fails this check returns Error before any progress display is created.
		if (Path.IsEnablePath(exportDir))
		{
			// The navigator is disposed only after both exports finish, so one progress display
			// covers the schematics and all boards.
			using (ProgressNavigator.IClient r = ProgressNavigator.CreateNavigator(null))
			{
				ExportSchematics(pProject, exportDir);
				ExportPcbPanel(pProject, exportDir);
			}
			return ProjectOperationResult.OK;
		}
		return ProjectOperationResult.Error;
	}

	private void ExportSchematics(IProjectManager pProject, string exportDir)
	{
		// A null option skips only the schematic export, and the PCB and panel export below still
		// runs.
		ExportSchematicsPrintOption option = new PrintFileNameProvider(pProject, exportDir).CreatePrintOption();
		if (option == null)
		{
			return;
		}
		new ExecuteExport(pProject, new ExportPdf(pProject), option).Execute(true, null);
	}

	private void ExportPcbPanel(IProjectManager pProject, string exportDir)
	{
		// PCBs are added before panels, so the boards are exported in that order.
		List<IPCBDataCore> list = new List<IPCBDataCore>();
		foreach (IPCBDataCoreInfo item in pProject.PCBs())
		{
			list.Add(item as IPCBDataCore);
		}
		foreach (IPanelDataCoreInfo item2 in pProject.Panels())
		{
			list.Add(item2 as IPCBDataCore);
		}
		foreach (IPCBDataCore item3 in list)
		{
			// Each board gets its own option for the same folder, and a null option skips only
			// that board.
			Renrano.Command.PCB.DetailCommand.ExportPdfOptionGetter exportPdfOptionGetter = new Renrano.Command.PCB.DetailCommand.ExportPdfOptionGetter(item3, exportDir);
			ExportPcbPrintOption option = exportPdfOptionGetter.GetOption();
			if (option != null)
			{
				new Renrano.Command.PCB.DetailCommand.ExecuteExport(item3, new Renrano.Command.PCB.DetailCommand.ExportPdf(item3), option).Execute(false, null);
			}
		}
	}

	public override string ToString()
	{
		// Its own key: the three commands that named CommandTransrateText_L15 (with SaveAsCommand) made the command
		// manager's registration fail on the repeated key.
		return LM.GetResource(nameof(ExportPdfCommand));
	}

	public override ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
