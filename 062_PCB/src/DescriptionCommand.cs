/*
 * Sets the shared description text of one data object chosen by integer id. Execute converts two
 * parameters to an int and a string and hands them to ApplyDescription, which checks that the id
 * exists, starts a memento on the window history, writes the text and then runs the Refresh
 * command. ExecuteAtUnitConsideration converts the same pair but forwards it to the registered
 * SetDescription command instead of writing directly.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using ResultType = Renrano.Utility.Type.OperationResult;

internal sealed class DescriptionCommand : OperationCommand
{
	public override ResultType Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly two parameters are accepted; any other count, or a pair that fails conversion,
		// gives Failure with no data touched.
		return anal.Parameters.Count switch
		{
			2 => ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out var id, out var involve) ? this.ApplyDescription(window, id, involve, mgr) : ResultType.Failure, 
			_ => ResultType.Failure, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// The when clause makes conversion part of the match, so an unconvertible pair falls
			// to default and returns false.
			case 2 when ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out var id, out var involve):
				window.CommandManager.Commands.SetDescription.Exucecute(id, involve);
				return true;
			default:
				return false;
		}
	}

	public ResultType ApplyDescription(IPCBDataCore window, int id, string description, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return ResultType.Failure;
		}
		AbstractData data = window.DataManager.DataDictionary[id];
		// Memorizing starts before the property is written so the history captures the value being
		// replaced.
		data.BeginMemorizing(window, window.History, false);
		data.SharedDescription = description;
		window.CommandManager.Commands.Refresh.Exucecute();
		return ResultType.Failure;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Asks for memento handling only at the same parameter count that Execute accepts.
		return (anal.Parameters.Count == 2) ? CommandEntryType.Memento : CommandEntryType.No;
	}

	public override string ToString()
	{
		return "SetDescription";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
