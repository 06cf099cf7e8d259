/*
 * Opens the detailed connection info management dialog by sending a project-level command string
 * rather than showing the dialog itself. Only the no-argument form runs;
 * ExecuteAtUnitConsideration re-dispatches through the command manager's ConnectionInfoManagement
 * entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ConnectionInfoCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return SendProjectCommand(window, mgr);
		}
		else
		{
			return OperationResult.Failure;
		}
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.ConnectionInfoManagement.Exucecute();
			return true;
		}
		else
		{
			return false;
		}
	}

	public OperationResult SendProjectCommand(IDataCore window, DetailCommandModeManager mgr)
	{
		// The request goes through the command manager under the Project header, and the result is
		// Continue rather than Success or Failure.
		window.CommandManager.Send(CommandHeader.Project + @"/opendetailedconnectinfomanagementdialog");
		return OperationResult.Continue;
	}


	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var argsCount = anal.Parameters.Count;
		return CommandEntryType.Independence;
	}

	public override string ToString()
	{
		return @"CONNECTIONINFOMANAGEMENT";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is refused when the detail execute type of the current mode satisfies
		// EqualsAny.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
