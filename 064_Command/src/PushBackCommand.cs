/*
 * Takes back the last input step of the drawing in progress, choosing the method by the bit type
 * of the current detail command mode. Lines, signal wires and buses go to AdjustBrokenLineCommand.
 * A polygon in temp data has its last point dropped directly. Parallel signal wires are trimmed
 * and then passed to NoneSelectedCommand2. A fixed set of shape modes is reset by
 * ResetCreatingModeCommand. Every path ends with a view refresh, and the result is Success only
 * when the chosen step reports success.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;

/// <summary>
/// 作図中の最後の入力点を取り消す
/// </summary>
internal sealed class PushBackCommand : OperationCommand {
    /// <summary>
    /// Only a parameterless call does anything. Any other argument count returns Failure.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return PushBackPoint(window, mgr);
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Returns true only after handing a zero-parameter call to PushBack.Exucecute.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.PushBack.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult PushBackPoint(IDataCore core, DetailCommandModeManager commandMode) {
        // The result starts as Failure. Modes not listed below, and branches whose step does not
        // succeed, therefore return Failure, but they still reach the refresh at the end.
        OperationResult result = OperationResult.Failure;

        // Cases are matched on the bit form of CurrentType from ToBitType, not on the mode value
        // itself.
        switch(commandMode.CurrentType.ToBitType()) {
            case DetailCmdExecuteType.BitType.CREATE_LINE:
            case DetailCmdExecuteType.BitType.CREATE_SIGNALWIRE:
            case DetailCmdExecuteType.BitType.CREATE_BUS:
                // The three broken-line modes share one step, and only a Successed result from it
                // turns the result into Success.
                if(AdjustBrokenLineCommand.GetInstance().Execute(core) == CommandResult.Successed)
                    result = OperationResult.Success;
                break;
            case DetailCmdExecuteType.BitType.CREATE_POLYGON:
                // Only the first polygon ID in temp data is edited. With no polygon present, the
                // branch leaves the result as Failure.
                if(core.TempDataManager.Objects.PolygonIDs.Count > 0) {
                    AbstractData polygon = core.TempDataManager.Objects[core.TempDataManager.Objects.PolygonIDs.First()];
                    core.SchematicEnvironment.GetModeSetting(core.CommandManager.CurrentType);
                    // More than three points are required, so at least three remain after the
                    // removal. For example, with X values [a, b, c, d, e], e is removed and d is
                    // overwritten with the old point's X, giving [a, b, c, old]. Y is handled the
                    // same way.
                    if(polygon.SharedPointXs.Count > 3) {
                        polygon.SharedPointXs.RemoveAt(polygon.SharedPointXs.Count - 1);
                        polygon.SharedPointYs.RemoveAt(polygon.SharedPointYs.Count - 1);
                        PointL oldPoint = core.GetOldPoint();
                        polygon.SharedPointXs[polygon.SharedPointXs.Count - 1] = oldPoint.X;
                        polygon.SharedPointYs[polygon.SharedPointYs.Count - 1] = oldPoint.Y;
                        // BrokenLineEditCommand runs with the stored OldMousePoint after the lists
                        // change. The polygon's cache is then cleared, so values built from the
                        // earlier point lists are not reused.
                        BrokenLineEditCommand.GetInstance().Execute(core, core.DocConfig.OldMousePoint.X, core.DocConfig.OldMousePoint.Y);
                        polygon.ClearCache();
                        result = OperationResult.Success;
                    }
                }
                break;
            case DetailCmdExecuteType.BitType.CREATE_PARALLELSIGNALWIRE:
                // NoneSelectedCommand2 runs with the same mode manager only when the trim reports
                // Successed. A failed trim skips it and leaves Failure.
                if(ParallelSignalTrimmer.GetInstance().TrimParallelSignal(core) == CommandResult.Successed) {
                    NoneSelectedCommand2.GetInstance().Execute(core, commandMode);
                    result = OperationResult.Success;
                }
                break;
            case DetailCmdExecuteType.BitType.CREATE_RECTANGLE:
            case DetailCmdExecuteType.BitType.CREATE_CIRCLE:
            case DetailCmdExecuteType.BitType.CREATE_CIRCLE3:
            case DetailCmdExecuteType.BitType.CREATE_ARC:
            case DetailCmdExecuteType.BitType.CREATE_ARC3:
            case DetailCmdExecuteType.BitType.CREATE_ELLIPSE:
            case DetailCmdExecuteType.BitType.CREATE_EQUILATERAL_TRIANGLE_POLYGON:
            case DetailCmdExecuteType.BitType.CREATE_ISOSCELES_TRIANGLE_POLYGON:
            case DetailCmdExecuteType.BitType.CREATE_ARROW:
            case DetailCmdExecuteType.BitType.CREATE_FREELINE:
            case DetailCmdExecuteType.BitType.CREATE_NOTE:
            case DetailCmdExecuteType.BitType.CREATE_CHECK_BOX:
            case DetailCmdExecuteType.BitType.CREATE_RADIO_BUTTON:
            case DetailCmdExecuteType.BitType.CREATE_IMAGE:
                // Each of these shape modes shares the same reset step, and Success is set only
                // when that step reports Successed.
                if(ResetCreatingModeCommand.GetInstance().Execute(core) == CommandResult.Successed)
                    result = OperationResult.Success;
                break;
        }

        // The view is redrawn on every path through the switch, whatever the branch or its
        // outcome.
        ViewRefreshCommand.GetInstance().Execute(core);

        return result;
    }

    /// <summary>
    /// Reports Orginator for the zero-parameter case that Execute accepts, and Non for every other
    /// count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return CommandEntryType.Orginator;
        }

        return CommandEntryType.Non;
    }

    public override string ToString() => StringTable.Get(46784);

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CannotSaveLimitUnderReview;
}
