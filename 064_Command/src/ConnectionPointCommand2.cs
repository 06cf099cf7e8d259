/*
 * Starts placing a connection point. With no parameters, Execute switches the detail command mode
 * to CREATE_CONNECTIONPOINT, puts a new ConnectionPoint at the core's old point into emptied temp
 * data, and redraws the view. ExecuteAtUnitConsideration sends the same parameterless request to
 * the command manager's ConnectionPoint entry instead. Any other parameter count fails.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Extension;

/// <summary>
/// 接続点の配置を開始する
/// </summary>
internal sealed class ConnectionPointCommand2 : OperationCommand {
    /// <summary>
    /// Only a parameterless call does anything. Any other argument count returns Failure and leaves
    /// the mode and the temp data unchanged.
    /// </summary>
    public override OperationResult Execute(IDataCore core, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return CreateConnectionPoint(core, mgr);
        }

        return OperationResult.Failure;
    }

    /// <summary>
    /// Returns true only after forwarding a zero-parameter call to ConnectionPoint.Exucecute, so
    /// the caller can tell whether the request was taken.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                window.CommandManager.Commands.ConnectionPoint.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult CreateConnectionPoint(IDataCore core, DetailCommandModeManager commandMode) {
        // The mode is set twice in this order, so CREATE_CONNECTIONPOINT is the current mode when
        // the method ends.
        commandMode.SetCommandMode(DetailCmdExecuteType.NONE_SELECTED);
        commandMode.SetCommandMode(DetailCmdExecuteType.CREATE_CONNECTIONPOINT);

        PointL oldPoint = core.GetOldPoint();
        ConnectionPoint connectionPoint = new ConnectionPoint(oldPoint.X, oldPoint.Y);
        // Temp data is cleared before the add, so it holds only this one connection point, created
        // at the old point's X and Y.
        core.TempDataManager.Clear();
        core.TempDataManager.Objects.Add(connectionPoint);

        // The view is redrawn after the temp data changes and before the result is returned.
        ViewRefreshCommand.GetInstance().Execute(core);

        // The result is Continue, not Success.
        return OperationResult.Continue;
    }

    /// <summary>
    /// Reports Orginator for the same zero-parameter case that Execute accepts, and Non for every
    /// other count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0:
                return CommandEntryType.Orginator;
        }

        return CommandEntryType.Non;
    }

    public override string ToString() => StringTable.Get(46832);

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.CannotSaveLimitUnderReview;
}
