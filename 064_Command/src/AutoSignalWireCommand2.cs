/*
 * Enters automatic signal wiring mode. With no parameters, Execute sets CREATE_AUTOSIGNALWIRE and
 * resets the active schematic document's route endpoints. ExecuteAtUnitConsideration instead calls
 * the registry's AutoSignalWire entry. Every other parameter count is rejected by both.
 */
using System;
using System.Linq;

using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;

using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.UI.Document;

sealed class AutoSignalWireCommand2 : OperationCommand
{
	public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any parameters at all lead to FAILED_SYNTAX_ERROR.
		if (anal.Parameters.Count == 0)
            return SetAutoSignalWireMode( window, mgr );

		return Renrano.Utility.Type.OperationResult.FAILED_SYNTAX_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.AutoSignalWire.Exucecute();
				return true;
		}

		return false;
	}

	public Renrano.Utility.Type.OperationResult SetAutoSignalWireMode( IDataCore window, DetailCommandModeManager mgr )
    {
        // The mode is set first. Then LogicStart and RealGoal are both reset to PointL.Empty, so
        // no endpoint left from an earlier route carries into the new one.
        mgr.SetCommandMode( DetailCmdExecuteType.CREATE_AUTOSIGNALWIRE );

        ( window.ActiveDocument as ISchematicDocument ).Route.LogicStart = PointL.Empty;
        ( window.ActiveDocument as ISchematicDocument ).Route.RealGoal = PointL.Empty;

        return Renrano.Utility.Type.OperationResult.FAILED_SYNTAX_ERROR;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var para = anal.Parameters.Count;
		// Only the zero-parameter form is recorded as a Normal entry, and every other count gives
		// NotCommandEntry.
		switch (para)
		{
			case 0:
				return Renrano.Data.Memento.CommandEntryType.Normal;
		}
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
    {
        return "自動配線モード";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
