/*
 * Sets the text color of one object picked by id, from two parameters: an int id and a uint rgb.
 * Execute applies the color through ApplyTextColor. ExecuteAtUnitConsideration parses the same
 * pair and forwards it unchanged to the SetTextColor entry of window.CommandManager.Commands,
 * returning true without checking the id.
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

sealed class SetTextColorCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out uint rgb)) break;
				return ApplyTextColor(window, id, rgb, mgr);
		}

		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 2:
				if (!ParameterConverter.Instance.ConvertArgs
				(anal.Parameters, out int id, out uint rgb)) break;
				window.CommandManager.Commands.SetTextColor.Exucecute(id, rgb);
				return true;
		}

		return false;
	}

	public OperationResult ApplyTextColor(IDataCore window, int id, uint rgb, DetailCommandModeManager mgr)
	{
		if (window.DataManager.AllObjectsContainsKey(id))
		{
			var o = window.DataManager.AllObjectsGetObject(id);
			// The object enters memorizing on window.History before its color is written, and the
			// view refresh follows. An unknown id yields Failed with nothing changed.
			o.BeginMemorizing(window, window.History);
			o.SharedTextColor = rgb;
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
		// Two parameters give EntryCommand; any other count gives WrongCommand.
		return (anal.Parameters.Count == 2) ? CommandEntryType.EntryCommand : CommandEntryType.WrongCommand;
	}

	public override string ToString()
	{
		return "Change text color";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
