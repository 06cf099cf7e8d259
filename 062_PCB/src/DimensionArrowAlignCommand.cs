/*
 * Changes the dimension arrow alignment of one data object chosen by integer id. Execute converts
 * an id and a DimensionArrowAlignType value from exactly two parameters and passes them to
 * ApplyDimensionArrowAlignType. That method rejects unknown ids, opens a memento on the window
 * history, assigns the shared alignment and runs Refresh. ExecuteAtUnitConsideration parses the
 * same pair and delegates to the registered SetDimensionArrowAlignType command.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using ResultType = Renrano.Utility.Type.OperationResult;

internal sealed class DimensionArrowAlignCommand : OperationCommand
{
	public override ResultType Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return anal.Parameters.Count switch
		{
			2 => ParameterConverter.Instance.ConvertArgs<int, DimensionArrowAlignType>(anal.Parameters, out var id, out var involve) ? this.ApplyDimensionArrowAlignType(window, id, involve, mgr) : ResultType.Failure, 
			_ => ResultType.Failure, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// A failed conversion makes the guarded case not match, so control reaches default and
			// the method returns false.
			case 2 when ParameterConverter.Instance.ConvertArgs<int, DimensionArrowAlignType>(anal.Parameters, out var id, out var involve):
				window.CommandManager.Commands.SetDimensionArrowAlignType.Exucecute(id, involve);
				return true;
			default:
				return false;
		}
	}

	public ResultType ApplyDimensionArrowAlignType(IPCBDataCore window, int id, DimensionArrowAlignType index, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return ResultType.Failure;
		}
		AbstractData data = window.DataManager.DataDictionary[id];
		// Memorizing has to come before the assignment, or the history would hold the new value
		// rather than the old one.
		data.BeginMemorizing(window, window.History, false);
		data.SharedDimensionArrowAlignType = index;
		window.CommandManager.Commands.Refresh.Exucecute();
		return ResultType.Failure;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The memento entry type is tied to the same two-parameter form that Execute handles.
		return (anal.Parameters.Count == 2) ? CommandEntryType.Memento : CommandEntryType.No;
	}

	public override string ToString()
	{
		return "SetDimensionArrowAlignType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
