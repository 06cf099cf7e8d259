/*
 * Moves one object, picked by id, to a new start point taken from three command parameters: id, x
 * and y. Execute writes long coordinates directly through ApplyStartPoint.
 * ExecuteAtUnitConsideration reads doubles and converts each with the unit in
 * window.SchematicEnvironment.Unit rather than a fixed one. It then passes them to the
 * SetStartPoint entry of window.CommandManager.Commands.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using static Renrano.Utility.Const.ApplicationRole;

sealed class SetStartPointCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// For example, parameters "7", "100", "200" give id 7, x 100 and y 200. Any count
			// other than three, or a failed conversion, ends in Failed.
			case 3:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out long x, out long y)) break;
				return ApplyStartPoint(window, id, x, y, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 3:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out double x, out double y)) break;
				// Both coordinates go through the same environment unit. True is returned without
				// checking the id.
				window.CommandManager.Commands.SetStartPoint.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
				return true;
		}

		return false;
	}

	public OperationResult ApplyStartPoint(IDataCore window, int id, long x, long y, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);
			// Memorizing starts once, before both X and Y are written, and the refresh follows the
			// second write.
			o.BeginMemorizing(window, window.History);
			o.SharedStartPointX = x;
			o.SharedStartPointY = y;
			ViewRefreshCommand.GetInstance().Execute(window);
			return OperationResult.Done;
		}
		else
		{
			return OperationResult.Failed;
		}
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return (anal.Parameters.Count == 3) ? CommandEntryType.EntryCommand : CommandEntryType.WrongCommand;
	}

	public override string ToString()
	{
		return "Change text position";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
