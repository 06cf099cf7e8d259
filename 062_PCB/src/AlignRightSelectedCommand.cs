/*
 * Aligns the selected objects to a common right edge through AlignObjectsCommand, and calls the
 * left-edge routine instead when the view's X flip is on. The override methods share one rule:
 * only an empty parameter list does anything. That case aligns, forwards to
 * AlignSelectedObjectsRight or reports Multi; any parameters yield Canceled, false or None.
 */
using QCommand = Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 右揃え整列コマンドクラス
/// </summary>
internal sealed class AlignRightSelectedCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Any parameter makes Execute return Canceled without aligning.
        if (anal.Parameters.Count == 0)
            return this.AlignSelectedRight(window, mgr);

        return OperationResult.Canceled;
    }

    /// <summary>
    /// 単位系を考慮してコマンドを実行できるかどうか
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>処理結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            // The request is handed to the window's AlignSelectedObjectsRight command entry rather
            // than aligned here. True confirms that the parameter-free form was taken.
            window.CommandManager.Commands.AlignSelectedObjectsRight.Exucecute();
            return true;
        }

        return false;
    }

    /// <summary>
    /// 即時実行の右揃え整列処理
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="mgr">コマンドモード管理</param>
    /// <returns>処理結果</returns>
    public OperationResult AlignSelectedRight(IPCBDataCore window, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // With GetFlipX false the right-edge routine runs. With it true the left-edge routine
        // runs, mirroring the left command's branch in reverse.
        if (!window.Environment.GetFlipX())
            AlignObjectsCommand.AlignRightSelectedObjects(window);
        else
            AlignObjectsCommand.AlignLeftSelectedObjects(window);

        // The result stays Canceled after the alignment, the same value as for rejected
        // parameters.
        return OperationResult.Canceled;
    }

    /// <summary>
    /// 履歴登録の種類
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>履歴登録の種類</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Multi is returned under the same empty-parameter condition that makes Execute align;
        // otherwise None.
        if (anal.Parameters.Count == 0)
            return CommandEntryType.Multi;

        return CommandEntryType.None;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return StringTable.GetString(36382);
    }

    /// <summary>
    /// コマンドが実行可能かどうか
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>実行可能ならtrue</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Only the current mode's DetailCmdExecuteType decides this; the window and the parsed
        // command are ignored.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 使用制限レベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
