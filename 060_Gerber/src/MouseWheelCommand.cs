/*
 * Turns a mouse-wheel command into one zoom step around the cursor. Execute needs exactly three
 * integer parameters: x, y and delta. ProcessWheelZoom multiplies or divides the current scale by
 * 1.3 and applies the new scale through the window's SetScale command. It then stores an updated
 * old point and sends a MouseMove at the same position. ExecuteAtUnitConsideration sends the same
 * three values to the window's MouseWheel command instead.
 */
using System;
using System.Linq;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// ガーバーのマウスホイールが回転しているのコマンドのクラス
/// </summary>
internal sealed class MouseWheelCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                // A call is rejected with Error unless all three values convert to int.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int delta))
                    return ProcessWheelZoom(window, x, y, delta, mgr);
                else
                    return OperationResult.Error;
            default:
                return OperationResult.Error;
        }

    }

    public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y, out int delta))
                {
                    window.CommandManager.Commands.MouseWheel.Exucecute(x, y, delta);
                    return true;
                }
                else
                    return false;
        }
        return false;
    }

    /// <summary>
    /// マウスホイールイベント
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="delta">ホイールの回転量</param>
    /// <param name="mgr">ディテイルワーク</param>
    /// <returns>処理結果</returns>
    public OperationResult ProcessWheelZoom(IGerberDataCore window, int x, int y, int delta, DetailCommandModeManager mgr)
    {
        // The environment scale is first converted by ScaleOfDisplayPoint2Scale. The 1.3 step is
        // applied to the converted value, and that result is what SetScale receives.
        double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.Environment.Scale);
        // Only the sign of delta matters, not its size. A negative delta divides by 1.3, while
        // zero or a positive delta multiplies. For example, a converted scale of 2.0 becomes about
        // 1.538 after a negative delta and 2.6 otherwise, whether delta is 120 or 1.
        if (delta < 0)
        {
            scale /= 1.3;
        }
        else
        {
            scale *= 1.3;
        }
        // The previous old point is read before SetScale runs. It is then passed as the last
        // argument of SetOldPoint, together with the environment's OldOffset and OldScale.
        var oldPoint = window.GetOldPoint();
        window.CommandManager.Commands.SetScale.Exucecute(x, y, scale, true);
        window.SetOldPoint(new System.Drawing.Point(x, y), window.Environment.OldOffset, window.Environment.OldScale, oldPoint);
        // After the new scale and old point are set, the cursor position is sent again through the
        // window's MouseMove command.
        window.CommandManager.Commands.MouseMove.Exucecute(x, y);

        // Success is returned without checking what SetScale or MouseMove did.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            default:
                // Every parameter count maps to Not, so wheel steps are never recorded.
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        return @"MouseWheel";
    }

    /// <summary>
    /// 活性状態の確認
    /// </summary>
    /// <param name="window">ウィンドウ</param>
    /// <param name="anal">解析データ</param>
    /// <param name="mgr">ディテイルワーク</param>
    /// <returns>活性状態</returns>
    public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
