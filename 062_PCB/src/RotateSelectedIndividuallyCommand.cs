/*
 * Rotates each selected object about its own centre by a fixed angle, instead of about one shared
 * point. Each rotation is issued through the RotateObject command, one object at a time, inside a
 * single sheet multi-entry section, and a single refresh follows. Objects whose item type has no
 * angle are skipped.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 選択アイテム自身回転
/// </summary>
sealed class RotateSelectedIndividuallyCommand : OperationCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return RotateSelectedIndividually(window, mgr);
        }
        return OperationResult.IGNORE_ERROR;
    }

    /// <summary>
    /// 実行(単位考慮)
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no values to convert, this path only re-dispatches the command through the
                // command manager.
                window.CommandManager.Commands.RotateSelectedObjectsIndividually.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行コア処理
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>実行結果</returns>
    public OperationResult RotateSelectedIndividually(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The section wraps every per-object rotation, and the refresh runs only after it closes.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                // Item types without an angle are skipped and stay where they are.
                if (obj.ItemType.IsHasAngle() == false) continue;
                // The centre is taken before the rotation, so each object pivots about its own
                // unrotated centre.
                var center = obj.CenterPoint();
                // Passes a fixed value different from the 270000000000 that the clockwise command
                // hands to RotateSelected.
                window.CommandManager.Commands.RotateObject.Exucecute(obj.ID, center.X, center.Y, 90000000000L);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.IGNORE_ERROR;
    }

    /// <summary>
    /// キーエントリーしているかどかチェックする
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>エントリー状態</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Always NO_ENTRY_CATCHER, whatever the parameter count, unlike the clockwise command,
        // which reports GUI_PROPERTYCATCHER for zero parameters.
        return CommandEntryType.NO_ENTRY_CATCHER;
    }

    /// <summary>
    /// コマンド文字列化
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return "選択アイテム自身回転";
    }

    /// <summary>
    /// 実行可能化
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>実行可能か</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Renrano.Type.PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, Renrano.Type.PCBDetailCmdExecuteType.MOVE_OBJECT);
    }

    /// <summary>
    /// LimitLevel(ライセンス時用の初期化メソッド)
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
