/*
 * Zooms the scene camera one fixed step for each wheel command. The command takes three integer
 * arguments, and the step direction comes from the sign of the first one. Execute validates and
 * converts the arguments and then calls ZoomCamera. ZoomCamera normalizes the delta, scales the
 * camera through cam.Zoom and calls Invalidate on the scene's rendering control.
 * ExecuteAtUnitConsideration parses the same three values and passes them to the command manager's
 * MouseWheel entry.
 */
using OpenTK;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class MouseWheelCommand : OperationCommand
{
    #region OperationCommandオーバーライド

    /// <summary>
    /// コマンドの実行
    /// </summary>
    /// <param name="window">描画シーンを持つウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンド処理クラス</param>
    /// <returns>終了コード</returns>
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly three parameters are accepted. Any other count is treated as wrong input.
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int z))
                    return OperationResult.Failure;
                else
                    return ZoomCamera(window, x, y, z, mgr);

            // 誤入力
            default:
                return OperationResult.Failure;
        }
    }
    /// <summary>
    /// 単位変更時の実行
    /// </summary>
    /// <param name="window">描画シーンを持つウィンドウ</param>
    /// <param name="anal">コマンドアナライザ</param>
    /// <param name="mgr">コマンド処理クラス</param>
    /// <returns>実行に成功するとtrue</returns>
    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int z))
                    return false;
                // The three parsed values go to the command manager's MouseWheel entry unchanged.
                // Its outcome is not checked.
                window.CommandManager.Commands.MouseWheel.Exucecute(x, y, z);
                return true;

            // 誤入力
            default:
                return false;
        }
    }
    /// <summary>
    /// 関数実行部実体
    /// </summary>
    /// <param name="window">コントロールウィンドウ</param>
    /// <param name="delta">ホイール変化量</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="mgr">詳細コマンド管理クラス</param>
    /// <returns>終了コード</returns>
    public OperationResult ZoomCamera(ISolidDataCore window, int delta, int x, int y, DetailCommandModeManager mgr)
    {
        // Only the sign matters. Any positive delta becomes 120, while zero or any negative delta
        // becomes -120, so one call always makes exactly one step.
        if (delta > 0)
        {
            // 前進
            delta = 120;
        }
        else
        {
            // 後退
            delta = -120;
        }
        // The factor is 1 + (-delta / 120) * 0.1. A delta of 120 gives 1 - 0.1 = 0.9, and a delta
        // of -120 gives 1 + 0.1 = 1.1.
        window.DataManager.SolidScene.cam.Zoom(1.0f + (float)-delta / 120.0f * 0.1f);
        ((Scene)window.DataManager.SolidScene).RenderingControl.Invalidate();
        // Once the arguments parse and these calls return, the result is always Success.
        return OperationResult.Success;
    }
    #endregion

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Three parameters make an entry, matching the count that Execute accepts.
        if (anal.Parameters.Count == 3) return CommandEntryType.Entry;
        else return CommandEntryType.None;
    }

    #region 表示内容
    public override string ToString()
    {
        return TextResources.Lookup(32471);
    }

    /// <summary>
    /// 実行可能かどうか
    /// </summary>
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
    #endregion
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
