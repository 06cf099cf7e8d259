/*
 * Moves the PCB origin to the center of the current selection. Execute calls
 * SetOriginToSelectionCenter, which reads the selection from TempDataManager and works out a
 * center point. It passes that point to the command manager's SetOrigin command and then issues
 * Refresh. A single selected symbol or arc uses that object's own CenterPoint. Any other selection
 * uses the center of the area built by a MaximalAreaBuilder from each selected object's area. An
 * empty selection returns without setting the origin or refreshing.
 */
using System;
using Renrano.Command.PCB.CommandMode;


using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;


/// <summary>
/// PCB 回路図の「選択したオブジェクトの中心を原点にする」コマンド
/// </summary>
internal sealed class SetOriginToSelectionCenterCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only a call with no arguments computes a center; any argument makes Execute a no-op.
            case 0:
                return SetOriginToSelectionCenter(window, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SetOriginToCenterOfSelectedObjects.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult SetOriginToSelectionCenter(IPCBDataCore window, DetailCommandModeManager mgr)
    {

        // With an empty selection there is nothing to center on, so the method returns before both
        // SetOrigin and Refresh.
        if (window.TempDataManager.SelectedIDs.Count <= 0)
        {
            return OperationResult.True;
        }


        // Both counts are checked because one selected ID alone does not say what kind of object
        // it is; a lone symbol uses its CenterPoint instead of the center of its area.
        if (window.TempDataManager.SelectedIDs.Count == 1 && window.TempDataManager.SelectedObjects.SymbolIDs.Count == 1)
        {
            var point = window.DataManager.Objects[window.TempDataManager.SelectedObjects.SymbolIDs.First()].CenterPoint();
            window.CommandManager.Commands.SetOrigin.Exucecute(point.X, point.Y);

        }
        else if (window.TempDataManager.SelectedIDs.Count == 1 && window.TempDataManager.SelectedObjects.ArcIDs.Count == 1)
        {
            // The same single-object rule applies to an arc: the arc's CenterPoint becomes the
            // origin.
            var point = window.DataManager.Objects[window.TempDataManager.SelectedObjects.ArcIDs.First()].CenterPoint();
            window.CommandManager.Commands.SetOrigin.Exucecute(point.X, point.Y);

        }
        else
        {
            // Several objects, or one object that is neither a symbol nor an arc: each object's
            // area is added to the builder, and the center of the built area is used.
            var Builder = new MaximalAreaBuilder();
            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                // Only IDs found in Objects or listed in AllPadStackIDs contribute an area; any
                // other selected ID is skipped.
                if (window.DataManager.Objects.ContainsKey(id)
                    || window.DataManager.Objects.AllPadStackIDs.Contains(id))
                {
                    // Areas are taken with IGNORE_DENSITY and EXCLUDE_FRAME set, so the resulting
                    // center depends on those area states.
                    Builder.AddArea(window.DataManager.Objects[id]
                        .GetArea(AbstractData.AreaStates.IGNORE_DENSITY |
                                 AbstractData.AreaStates.EXCLUDE_FRAME));
                }
            }

            // The center of the built area is passed to SetOrigin as X, then Y.
            var point = Builder.Build().GetCenterPoint();
            window.CommandManager.Commands.SetOrigin.Exucecute(point.X, point.Y);
        }

        // Refresh runs after whichever of the three branches was taken, but not on the
        // empty-selection return.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only the zero-argument form is Transmittable; other counts are NonTransmit.
            case 0:
                return CommandEntryType.Transmittable;
            default:
                return CommandEntryType.NonTransmit;
        }
    }

    public override string ToString() => CommandString.SetOriginToCenterOfSelectedObjects;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );

    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
