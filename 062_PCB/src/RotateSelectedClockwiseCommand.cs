/*
 * Rotates the current selection by a fixed angle through RotateSelectionCommand2.RotateSelected
 * and takes no parameters. Any parameter makes Execute return IGNORE_ERROR and makes
 * ExecuteAtUnitConsideration return false. The unit-aware path re-dispatches through
 * RotateSelectedObjectsClockwise instead of calling RotateSelected directly. The command is
 * disabled while the current mode is MOVE_OBJECT or MOVE_OBJECT_REPEATEDLY.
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
/// 選択アイテムローカル回転
/// </summary>
sealed class RotateSelectedClockwiseCommand : OperationCommand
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
            return RotateSelectedClockwise(window, mgr);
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
                window.CommandManager.Commands.RotateSelectedObjectsClockwise.Exucecute();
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
    public OperationResult RotateSelectedClockwise(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // 270000000000は-90度回転を意味する。角度の正方向が反時計回りのため、90度回転とする時には270000000000を与えている

        RotateSelectionCommand2.RotateSelected(window, 270000000000L);
        // The result is always IGNORE_ERROR; no result from RotateSelected is used.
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
        if (anal.Parameters.Count == 0)
        {
            // Zero parameters report GUI_PROPERTYCATCHER, while the four-parameter object rotation
            // reports KEY_PARAMETER.
            return CommandEntryType.GUI_PROPERTYCATCHER;
        }
        return CommandEntryType.NO_ENTRY_CATCHER;
    }

    /// <summary>
    /// コマンド文字列化
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return "選択アイテムローカル回転";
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
        // Returns false only in the two move-object modes and true in every other mode.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Renrano.Type.PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, Renrano.Type.PCBDetailCmdExecuteType.MOVE_OBJECT);
    }

    /// <summary>
    /// LimitLevel(ライセンス時用の初期化メソッド)
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
