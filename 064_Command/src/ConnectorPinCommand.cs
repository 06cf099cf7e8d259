/*
 * Accepts the connector pin command only with no parameters. Execute then reports
 * SUCCEEDED_NOTMODIFY and leaves the window and mode manager untouched. ExecuteAtUnitConsideration
 * hands off to the registry's ConnectorPin entry. IsEntryCatetaker returns NotCommandEntry for
 * every parameter count.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;

sealed class ConnectorPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any non-zero parameter count reaches the syntax error.
        switch(anal.Parameters.Count)
        {
            case 0:
                return DoNothingForConnectorPin( window, mgr );
        }
        return OperationResult.FAILED_SYNTAX_ERROR;
    }

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				// Control passes to the registry entry with no arguments.
				window.CommandManager.Commands.ConnectorPin.Exucecute();
				return true;

		}
		return false;
	}

	public OperationResult DoNothingForConnectorPin(IDataCore window, DetailCommandModeManager mgr)
    {
        // Reports success without reading or changing either argument.
        return OperationResult.SUCCEEDED_NOTMODIFY;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int para = anal.Parameters.Count;
		// NotCommandEntry is returned whatever the parameter count is.
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
    {
        return "接続用情報を入力する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
