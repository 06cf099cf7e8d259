/*
 * Sets the dimension arrow type on one data object looked up by integer id. Execute needs exactly
 * two parameters, an int id and a DimensionArrowType, and sends them to ApplyDimensionArrowType.
 * After confirming that the id is present, that method starts a memento on the window history,
 * stores the arrow type and runs Refresh. ExecuteAtUnitConsideration takes the same two values and
 * forwards them to the registered SetDimensionArrowType command.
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

internal sealed class DimensionArrowCommand : OperationCommand
{
	public override ResultType Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return anal.Parameters.Count switch
		{
			2 => ParameterConverter.Instance.ConvertArgs<int, DimensionArrowType>(anal.Parameters, out var id, out var involve) ? this.ApplyDimensionArrowType(window, id, involve, mgr) : ResultType.Failure, 
			_ => ResultType.Failure, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Conversion runs inside the case guard, so unparsable input ends at default and
			// returns false.
			case 2 when ParameterConverter.Instance.ConvertArgs<int, DimensionArrowType>(anal.Parameters, out var id, out var involve):
				window.CommandManager.Commands.SetDimensionArrowType.Exucecute(id, involve);
				return true;
			default:
				return false;
		}
	}

	public ResultType ApplyDimensionArrowType(IPCBDataCore window, int id, DimensionArrowType index, DetailCommandModeManager mgr)
	{
		// Unknown ids are rejected before the dictionary indexer is used.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return ResultType.Failure;
		}
		AbstractData data = window.DataManager.DataDictionary[id];
		// The memento is opened first so the previous arrow type can be restored from history.
		data.BeginMemorizing(window, window.History, false);
		data.SharedDimensionArrowType = index;
		window.CommandManager.Commands.Refresh.Exucecute();
		return ResultType.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Two parameters mark the entry as a memento, matching the form Execute accepts.
		return (anal.Parameters.Count == 2) ? CommandEntryType.Memento : CommandEntryType.No;
	}

	public override string ToString()
	{
		return "SetDimensionArrowType";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
