/*
 * Finishes the two-button gesture when the left button is released. ProcessMouseUp acts only when
 * IsMarkeyZoom, which LeftMouseDownCommand set, is true. It clears that flag and the document's
 * selected area, then either zooms out around the centre of the drawing area or pans from the
 * stored press point to the release point. Without the gesture the result is Error.
 * ExecuteAtUnitConsideration sends x and y to the window's LeftMouseUp command, and releases are
 * never recorded.
 */
using System;
using System.Drawing;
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
/// ガーバーのマウスの左ボタン解放のコマンドのクラス
/// </summary>
internal sealed class LeftMouseUpCommand : OperationCommand
{
    public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                // A call with anything other than two convertible coordinates returns Error before
                // any environment state is read.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return ProcessMouseUp(window, x, y, mgr);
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
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    window.CommandManager.Commands.LeftMouseUp.Exucecute(x, y);
                    return true;
                }
                else
                    return false;
        }
        return false;
    }

    public OperationResult ProcessMouseUp(IGerberDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        var isMarkeyZoom = window.Environment.IsMarkeyZoom;
        if (isMarkeyZoom)
        {
            // The flag is cleared first, so a second release returns Error instead of repeating
            // the zoom or pan.
            window.Environment.IsMarkeyZoom = false;
            window.Environment.LeftMouseUpPoint = new Point(x, y);
            var doc = window.ActiveDocument;
            // The selected area is cleared in both branches, before the zoom or pan runs.
            doc.ClearSelectedArea();

            // When IsUnCheck_StartArea2MoveObject is set, the gesture zooms out; otherwise it
            // pans.
            if (window.Environment.IsUnCheck_StartArea2MoveObject)
            {
                int w = doc.DrawWidth;
                int h = doc.DrawHeight;
                // Dividing by 1.3 twice equals two negative wheel steps. For example, a converted
                // scale of 2.0 becomes 2.0 / 1.69, about 1.183, applied at the centre of the draw
                // area, such as (400, 300) for an 800 by 600 area. Integer division drops the half
                // pixel of odd sizes.
                double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(window.Environment.Scale) / 1.3 / 1.3;
                window.CommandManager.Commands.SetScale.Exucecute(w / 2, h / 2, scale, true);
            }
            else
            {
                // The release point is converted to logical coordinates, but LeftMouseDownDuPoint
                // is passed as stored. Pan receives the release coordinates first, then the press
                // coordinates.
                var upPos = window.GetLogicPoint(new Point(x, y));
                var downPos = window.Environment.LeftMouseDownDuPoint;
                window.CommandManager.Commands.Pan.Exucecute(upPos.X, upPos.Y, downPos.X, downPos.Y);
            }
            // These two flags are cleared only on the gesture path. A release without the gesture
            // leaves them unchanged.
            window.Environment.IsLeftMouseDown = false;

            window.Environment.IsUnCheck_StartArea2MoveObject = false;
            return OperationResult.Success;
        }

        return OperationResult.Error;
    }

    public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //記録しない
        switch (anal.Parameters.Count)
        {
            // Every parameter count maps to Not, so releases are never recorded.
            case 2:
                return CommandEntryType.Not;
            default:
                return CommandEntryType.Not;
        }
    }

    public override string ToString()
    {
        return @"LeftMouseUp";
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
        // Enabled only when EqualsAny on the current mode's detail command type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
