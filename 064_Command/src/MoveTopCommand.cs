/*
 * Moves the cursor one snap step up. With no parameters, Execute calls CursorSnapMover with the
 * offset (0, -1). The down command uses (0, 1), so negative y is upward here.
 * ExecuteAtUnitConsideration sends the request to MoveMouseTop instead. Any other parameter count
 * gives Failure, false or Non.
 */
using System;
using System.Linq;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;

/// <summary>
/// カーソルを上へ移動する
/// </summary>
internal sealed class MoveTopCommand : OperationCommand {
    /// <summary>
    /// Only a parameterless call moves the cursor. Any argument count other than zero returns
    /// Failure.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return MoveUp(window, mgr);
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Returns true only after handing a zero-parameter call to MoveMouseTop.Exucecute.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.MoveMouseTop.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// The offset (0, -1) is passed to MoveCursorBySnap, and the mode manager is not used.
    /// </summary>
    public OperationResult MoveUp(IDataCore core, DetailCommandModeManager commandMode) {
        CursorSnapMover.GetInstance().MoveCursorBySnap(core, 0, -1);
        return OperationResult.Failure;
    }

    /// <summary>
    /// Reports Orginator for the zero-parameter case that Execute accepts, and Non otherwise.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return CommandEntryType.Orginator;
        }

        return CommandEntryType.Non;
    }

    public override string ToString() => StringTable.Get(46739);
    
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CannotSaveLimitUnderReview;
}
