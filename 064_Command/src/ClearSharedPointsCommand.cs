/*
 * Clears the shared X and Y point lists of one object, looked up by numeric id. Execute parses the
 * single argument and calls ClearSharedPoints. ExecuteAtUnitConsideration does not clear anything
 * itself; it hands the same id to the command manager's ClearPoints entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ClearSharedPointsCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly one argument is accepted; zero arguments, or two or more, fail without touching
		// any data.
		if (anal.Parameters.Count == 1)
		{
			int no;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out no))
			{
				return ClearSharedPoints(window, no, mgr);
			}
			else
			{
				return OperationResult.Failure;
			}
		}
		return OperationResult.Failure;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 1)
		{
			int id;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out id))
			{
				window.CommandManager.Commands.ClearPoints.Exucecute(id);
				return true;
			}
			else
			{
				return false;
			}
		}
		return false;
	}

	public OperationResult ClearSharedPoints(IDataCore window, int id, DetailCommandModeManager mgr)
	{
		// An unknown id fails before any lookup, and an object whose X list is null fails before
		// anything is recorded in history.
		if (!window.DataManager.AllObjectsContainsKey(id)) return OperationResult.Failure;

		var line = window.DataManager.AllObjectsGetObject(id);
		if (line.SharedPointXs == null) return OperationResult.Failure;

		// Memorizing starts before the lists are cleared, so the history sees the points as they
		// were before the clear.
		line.BeginMemorizing(window, window.History);
		line.SharedPointXs.Clear();
		line.SharedPointYs.Clear();
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// With one argument the command joins the surrounding entry; with any other count it
		// stands on its own.
		if (anal.Parameters.Count == 1)
		{
			return CommandEntryType.Included;
		}

		return CommandEntryType.Independence;
	}

	public override string ToString()
	{
		return @"CLEARPOINTS";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}


	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CommunityLimit;
}
