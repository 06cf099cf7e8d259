/*
 * Compares the schematic against a board file and reports changes to symbol pins. With no
 * arguments, it puts the board files of every open project into a selection dialog. It then
 * reissues itself through the command manager with the chosen project, the chosen path and false
 * for the timestamp flag. The three-argument form records each sheet's symbol references, runs the
 * netlist synchronization, records them again and shows the differences. CompareWithPcbs may then
 * copy the board's name and weight into linked attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CompareCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return CompareWithPcbs(window, mgr);
			case 3:
				string projectName;
				string filePath;
				bool updateTimestamp;
				// The three parameters must convert in order to project name, file path and
				// timestamp flag; if the conversion fails, the command returns Failure.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out projectName, out filePath, out updateTimestamp))
				{
					return CompareSymbolPins(window, projectName, filePath, updateTimestamp, mgr);
				}
				else
				{
					return OperationResult.Failure;
				}
			default:
				return OperationResult.Failure;
		}
	}


	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.Compare.Exucecute();
				return true;
			case 3:
				string projectName;
				string filePath;
				bool updateTimestamp;

				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out projectName, out filePath, out updateTimestamp))
				{
					window.CommandManager.Commands.Compare.Exucecute(projectName, filePath, updateTimestamp);
					return true;
				}
				else
				{
					return false;
				}
			default:
				return false;
		}
	}


	public OperationResult CompareWithPcbs(IDataCore window, DetailCommandModeManager mgr)
	{
		var project = window.ParentProject;

		if (project == null) return OperationResult.Failure;
		
		// The Select command is issued before the candidate list and dialog are built.
		window.CommandManager.Commands.Select.Exucecute();
        
		var selectTargetSchOrPCBDialogFileDict =
			new Dictionary<IProjectKey,
			IEnumerable<ISelectTargetSchOrPCBDialogInnerFile>>();
		
		foreach (var projectKeyValue in window.ParentWindow.Projects)
		{
			var projectKey = projectKeyValue.Key;
			var projectManager = projectKeyValue.Value;

			var list = new List<ISelectTargetSchOrPCBDialogInnerFile>();
			foreach (var pcbData in projectManager.PCBs())
			{
				list.Add(RenranoModule.UIDialog.SelectTargetSchOrPCBDialog_CreateISelectTargetSchOrPCBDialogFile(
					SelectTargetSchOrPCBDialog_FileType.PCB, pcbData.PCBID, pcbData.DocumentPath, pcbData.DoucmentName));
			}

			// A project without any board file gets no entry, so the dialog lists only projects
			// that have something to pick.
			if (list.Count() > 0)
			{
				selectTargetSchOrPCBDialogFileDict.Add(projectKey, list);
			}
		}

		// When no open project has a board file, the user gets a warning and no dialog is shown.
		if (selectTargetSchOrPCBDialogFileDict.Count == 0)
		{
			RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.File_106), MessageDialog_CaptionType.Warning);
			return OperationResult.Failure;
		}

		var dialog =
			RenranoModule.UIDialog.CreateSelectTargetSchOrPCBForECODialog(
				window, selectTargetSchOrPCBDialogFileDict, false);
		var isShow = dialog.ShowDialog();

		if (isShow == true)
		{
			var projectName = dialog.SelectedProject;
			var filePath = dialog.SelectedFile.Path;
			var isApprovedLatest = dialog.IsApprovedLatest;
			// The synchronizer section is opened with the approved-latest choice from the dialog.
			// It wraps only the nested compare call and closes when that call returns.
			using (new NetlistSynchronizer().CreateSection(isApprovedLatest))
			{
				window.CommandManager.Commands.Compare.Exucecute(projectName, filePath, false);
			}

			var settingModel = window.ParentProject.ProjectEnvironment.SafetyGetModel<BoardInfoSettingModel>(SettingModelKey.SettingModelBoardInfo);

			// Attribute updates are skipped unless the project's board info setting enables them
			// after a compare.
			if (!settingModel.IsUpdateCompareOperation)
			{
				return OperationResult.Failure;
			}

			// The file is looked up only among the current project's boards. A board picked from
			// another project is therefore not found here, and the attributes stay as they were.
			var pcbData =
				window.ParentProject.PCBs().FirstOrDefault(a => a.DocumentPath == filePath)
					as IPCBDataCore;

			if (pcbData == null)
			{
				return OperationResult.Failure;
			}

			// Only board name and board weight attributes are written; linked attributes of any
			// other type are left alone.
			foreach (var attribute in settingModel.PCBLinkedAttributes)
			{
				if (attribute is BoardNameAttribute boardNameAttribute)
				{
					boardNameAttribute.Value = pcbData.DoucmentName;
				}
				else if (attribute is BoardWeightAttribute boardWeightAttribute)
				{
					boardWeightAttribute.Weight = pcbData.GetBoardWeight();
				}
			}

			RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.File_207),
				MessageDialog_CaptionType.Information);
		}

		return OperationResult.Failure;
	}

	public OperationResult CompareSymbolPins(IDataCore window, string projectName, string filePath, bool updateTimestamp, DetailCommandModeManager mgr)
	{
		using (var diff = new DifferencePinNetNameContainer())
		{
			foreach (var sheet in window.GetSameProjectSheets)
			{
				// References are made distinct per sheet, so symbols that share a reference count
				// once on that sheet. This snapshot has to be taken before synchronizing, because
				// the diff compares it with the state read afterwards.
				var beforeSymbolIDs = sheet.DataManager.Objects.GetObjects<Symbol>().Select(a => a.Reference).Distinct();
				diff.SetBeforeSymbolPins(beforeSymbolIDs, sheet);
			}

			// Synchronization returns the schematic path together with the dialog and message
			// types used to present the result.
			var (schPath, dialogType, messageType) = new NetlistSynchronizer().SynchronizeWithResult(window, projectName, filePath, updateTimestamp);

			foreach (var sheet in window.GetSameProjectSheets)
			{
				var afterSymbolIDs = sheet.DataManager.Objects.GetObjects<Symbol>().Select(a => a.Reference).Distinct();
				diff.SetAfterSymbolPins(afterSymbolIDs, sheet);
			}

			// The difference container is disposed when the using block ends, after its messages
			// have been shown.
			diff.CalcDiffMessageList(window.ParentProject);
			diff.ShowMessageFromCompare(schPath, messageType, dialogType);
		}
		
		return OperationResult.Failure;
	}


	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var argsCount = anal.Parameters.Count;
		// Every argument count, including unexpected ones, makes the command independent.
		switch (argsCount)
		{
			case 0:
				return CommandEntryType.Independence;
			case 3:
				//projectName, filePath, updateTimestamp
				return CommandEntryType.Independence;
			default:
				return CommandEntryType.Independence;
		}
	}

	public override string ToString()
	{
		return @"COMPARE";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
