/*
 * Picks another open project's schematic and synchronizes the current window's netlist with it.
 * The dialog lists one schematic entry per other project, using that project's path as the file
 * path. On confirmation, the chosen path goes to a netlist synchronizer with the default
 * approved-latest setting. The zero-argument command can also be re-dispatched through the command
 * manager's CompareOldAndNew entry.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using static System.LM;

internal sealed class CompareOldAndNewCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any argument makes the command fail; it runs only in its no-argument form.
		if (anal.Parameters.Count == 0)
		{
			return SelectEcoTargets(window, mgr);
		}
		else
		{
			return OperationResult.Failure;
		}
		
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.CompareOldAndNew.Exucecute();
			return true;
		}
		else
		{
			return false;
		}
	}

	public OperationResult SelectEcoTargets(IDataCore window, DetailCommandModeManager mgr)
	{
		var project = window.ParentProject;

		if (project == null) return OperationResult.Failure;

		// The Select command is issued before the candidate list is built.
		window.CommandManager.Commands.Select.Exucecute();

		var selectTargetSchOrPCBDialogFileDict =
			new Dictionary<IProjectKey,
			IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();

		foreach (var projectKeyValue in window.ParentWindow.Projects)
		{
			var projectKey = projectKeyValue.Key;
			var projectManager = projectKeyValue.Value;

			var list = new List<ISelectTargetSchOrPCBDialogInnerFile>();
			// The current project is left out, and so is any project with no sheets, so at least
			// one other project with a sheet is needed.
			if (window.ParentProject != projectManager && projectManager.Sheets.FirstOrDefault() != null)
			{
				list.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(
					SelectTargetSchOrPCBDialog_FileType.Sch, null, projectManager.ProjectPath,
					LanguageMessage.ApproveLatestSchematic));
			}

			if (list.Any())
			{
				selectTargetSchOrPCBDialogFileDict.Add(projectKey, list);
			}
		}

		// With no candidate project, the warning message is shown and nothing is synchronized.
		if (selectTargetSchOrPCBDialogFileDict.Count == 0)
		{
			RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.File_106), MessageDialog_CaptionType.Warning);
			return OperationResult.Failure;
		}

		var dialog =
			RenranoModule.UIDialog.CreateSelectTargetSchOrPCBForECODialog(
				window, selectTargetSchOrPCBDialogFileDict, true);

		var isShow = dialog.ShowDialog();

		if (isShow == true)
		{
			var projectName = dialog.SelectedProject;
			var schPath = dialog.SelectedFile.Path;
			// The approved-latest flag comes from the IO default, not from the dialog.
			var isApprovedLatest = PartsCcm2IO.SelectedApprovedLatestDefaultValue;
			// The section is opened on one synchronizer instance, while a separate new instance
			// performs the synchronization inside it.
			using (new NetlistSynchronizer().CreateSection(isApprovedLatest))
			{
				new NetlistSynchronizer().Synchronize(window, projectName, schPath);
			}
		}
		return OperationResult.Failure;
	}


	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var argsCount = anal.Parameters.Count;
		// Every call is treated as independent of any surrounding entry.
		return CommandEntryType.Independence;
	}

	public override string ToString()
	{
		return @"COMPAREOLDANDNEW";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

}
