/*
 * Sets the start angle of one object picked by id from a command's parameters. Execute reads an
 * int id and a long angle and writes them straight through ApplyStartAngle.
 * ExecuteAtUnitConsideration reads the angle as a double, converts it from "deg" with
 * UnitConverterD.SomeUnit2Du, and hands it to the SetStartAngle entry of
 * window.CommandManager.Commands.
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

sealed class SetStartAngleCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Only the two-parameter form is accepted. A failed conversion breaks out to the
			// Failed return below, as does any other parameter count.
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out long angle)) break;
				return ApplyStartAngle(window, id, angle, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out double angle)) break;
				// Returns true once the call is dispatched; this method does not check whether the
				// id exists.
				window.CommandManager.Commands.SetStartAngle.Exucecute(id, UnitConverterD.SomeUnit2Du("deg", angle));
				return true;
		}

		return false;
	}

	public OperationResult ApplyStartAngle(IDataCore window, int id, long angle, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);
			// Memorizing begins on window.History before SharedStartAngle is written, and the view
			// refresh runs after the write. An unknown id changes nothing and yields Failed.
			o.BeginMemorizing(window, window.History);
			o.SharedStartAngle = angle;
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
		return (anal.Parameters.Count == 2) ? CommandEntryType.EntryCommand : CommandEntryType.WrongCommand;
	}

	public override string ToString()
	{
		return "Change text rotation(degree)";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
