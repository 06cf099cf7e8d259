/*
 * Sets the shared end angle of one data object chosen by integer id. Execute takes exactly two
 * parameters, an int id and a long angle already in internal units, and passes them to
 * ApplyEndAngle. That method checks the id, starts a memento on the window history, stores the
 * angle and runs Refresh. ExecuteAtUnitConsideration reads the angle as a double, converts it and
 * forwards it to the registered SetEndAngle command.
 */
using System;
using System.Linq;
using System.Text;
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

internal sealed class EndAngleCommand : OperationCommand
{
	public override ResultType Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return anal.Parameters.Count switch
		{
			2 => ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out var id, out var involve) ? this.ApplyEndAngle(window, id, involve, mgr) : ResultType.Failure, 
			_ => ResultType.Failure, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// The angle is parsed as a double here so the unit conversion can take fractional
			// input.
			case 2 when ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out var id, out var involve):
				// The unit name comes from the string table rather than from
				// window.Environment.Unit, so the conversion does not follow the window's current
				// unit setting.
				window.CommandManager.Commands.SetEndAngle.Exucecute(id, UnitConverterD.SomeUnit2Du(StringTable.GetString(53226), involve));
				return true;
			default:
				return false;
		}
	}

	public ResultType ApplyEndAngle(IPCBDataCore window, int id, long angle, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
		{
			return ResultType.Failure;
		}
		AbstractData data = window.DataManager.DataDictionary[id];
		// The history entry is opened before the angle is overwritten so the previous value is
		// kept for undo.
		data.BeginMemorizing(window, window.History, false);
		data.SharedEndAngle = angle;
		window.CommandManager.Commands.Refresh.Exucecute();
		return ResultType.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Memento handling is requested only for the two-parameter form.
		return (anal.Parameters.Count == 2) ? CommandEntryType.Memento : CommandEntryType.No;
	}

	public override string ToString()
	{
		return "SetEndAngle";
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
