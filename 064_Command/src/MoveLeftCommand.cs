/*
 * Moves the cursor one snap step to the left. With no parameters, Execute calls CursorSnapMover
 * with the offset (-1, 0), which is the mirror of the right command's (1, 0).
 * ExecuteAtUnitConsideration sends the request to MoveMouseLeft instead. Any other parameter count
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
/// カーソルを左へ移動する
/// </summary>
internal sealed class MoveLeftCommand : OperationCommand {
    /// <summary>
    /// Only a parameterless call moves the cursor. Any argument count other than zero returns
    /// Failure.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return MoveLeft(window, mgr);
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Returns true only after handing a zero-parameter call to MoveMouseLeft.Exucecute.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.MoveMouseLeft.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// The offset (-1, 0) is passed to MoveCursorBySnap, and the mode manager is not used.
    /// </summary>
    public OperationResult MoveLeft(IDataCore core, DetailCommandModeManager commandMode) {
        CursorSnapMover.GetInstance().MoveCursorBySnap(core, -1, 0);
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

    public override string ToString() => StringTable.Get(46780);

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CannotSaveLimitUnderReview;
}
