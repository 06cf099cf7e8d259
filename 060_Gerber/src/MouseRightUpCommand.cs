/*
 * Handles a right-button release command. Execute needs exactly two integer parameters, but
 * ClearRightMouseDown does not read them: it only lowers Environment.IsRightMouseDown, the flag
 * MouseRightDownCommand raises. The stored press points stay as they were, and no refresh is run.
 * ExecuteAtUnitConsideration parses the same pair and forwards it to the window's RightMouseUp
 * command entry.
 */
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class MouseRightUpCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any count other than two, or a pair ConvertArgs rejects, returns SyntaxError and leaves
		// the flag set.
		if (anal.Parameters.Count == 2)
		{
			int x;
			int y;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y))
			{
				return this.ClearRightMouseDown(window, x, y, mgr);
			}
			return OperationResult.SyntaxError;
		}
		return OperationResult.SyntaxError;
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 2)
		{
			int x;
			int y;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out x, out y))
			{
				// This reports only whether parsing succeeded, not the outcome of the dispatched
				// entry.
				window.CommandManager.Commands.RightMouseUp.Exucecute(x, y);
				return true;
			}
			return false;
		}
		return false;
	}

	public OperationResult ClearRightMouseDown(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
	{
		window.Environment.IsRightMouseDown = false;
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Every path returns Mandatory whatever the parameter count.
		_ = anal.Parameters.Count;
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "NARU";
	}

	public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
