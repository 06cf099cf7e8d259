/*
 * Turns strikeout on or off for one object picked by id, from two parameters: an int id and a
 * bool. Both entry points parse the same types. Execute applies the flag through ApplyStrikeout.
 * ExecuteAtUnitConsideration passes the flag, with no unit conversion, to the SetStrikeout entry
 * of window.CommandManager.Commands.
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

sealed class SetStrikeoutCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Two parameters are required. A value the converter cannot read as int and then bool
			// breaks out to Failed.
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out bool strikeout)) break;
				return ApplyStrikeout(window, id, strikeout, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out bool strikeout)) break;
				window.CommandManager.Commands.SetStrikeout.Exucecute(id, strikeout);
				return true;
		}

		return false;
	}

	public OperationResult ApplyStrikeout(IDataCore window, int id, bool strikeout, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);
			// Memorizing is started on window.History before SharedStrikeout changes, and the
			// refresh runs afterwards. A missing id skips all three steps and returns Failed.
			o.BeginMemorizing(window, window.History);
			o.SharedStrikeout = strikeout;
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
		// Reports EntryCommand only for exactly two parameters; the values themselves are not
		// checked here.
		return (anal.Parameters.Count == 2) ? CommandEntryType.EntryCommand : CommandEntryType.WrongCommand;
	}

	public override string ToString()
	{
		return "Change strikeout";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
