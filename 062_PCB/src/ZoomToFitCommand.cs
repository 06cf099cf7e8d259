/*
 * Zooms and scrolls the active document so that the visible objects fit its drawing area.
 * ApplyViewFit takes the bounding area of the visible objects, with or without the origin, and
 * scales it by 1.005. It picks the smaller of the horizontal and vertical scale factors and
 * centres the area along the other axis. It then adjusts for flipped axes and writes the scale and
 * offset to both the environment and the document. Execute with no parameters fits without the
 * origin while redraw is disabled; with one boolean parameter it fits with or without the origin.
 * Both paths call Refresh afterwards.
 */
using System;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;

/// <summary>
/// 作業中コマンド：[Operation] [Fit] のコマンドクラス。
/// パスとしてのコマンド: "Operation.Fit"
/// </summary>
internal sealed class ZoomToFitCommand : OperationCommand
{
    public void ApplyViewFit(global::Renrano.Interface.Manager.IPCBDataCore dataCore, bool includeOrigin)
    {
        // There is nothing to fit without an active document, and a zero draw height or width
        // gives no usable scale factor below.
        if (dataCore.ActiveDocument == null) return;
        var drawHeight = dataCore.ActiveDocument.DrawHeight;
        if (drawHeight == 0)
        {
            return;
        }
        if (dataCore.ActiveDocument.DrawWidth == 0)
        {
            return;
        }
        RectangleL visibleArea;
        if (includeOrigin == false)
        {
            visibleArea = dataCore.DataManager.GetMaximalVisibleObjectsArea();
        }
        else
        {
            visibleArea = dataCore.DataManager.GetMaximalVisibleObjectsAreaIncludeOrigin();
        }
        // The area is scaled by 1.005 before fitting, which leaves a small margin around the
        // outermost objects.
        RectangleL area = visibleArea.ToScaleTransform(1.005f);
        // An area with zero width and height gets scale 1.0 and an offset of half the drawing size
        // instead of a fit, which also avoids dividing by zero below.
        if (area.Width == 0 && area.Height == 0)
        {
            dataCore.CommandManager.Commands.SetScale.Exucecute(1.0F, false);
            PointL centerOffset = new PointL();
            // Half the draw width and height are converted from millimetres to internal units,
            // with X negated and Y kept positive.
            centerOffset.X = UnitConverterD.Mm2Du(-dataCore.ActiveDocument.DrawWidth / 2);
            centerOffset.Y = UnitConverterD.Mm2Du(dataCore.ActiveDocument.DrawHeight / 2);
            // Each component is divided by Scale2ScaleOfDisplayPoint(1) and truncated to long
            // before being stored.
            centerOffset = centerOffset.ToMap(delegate (long value) { return (long)(value / global::Renrano.Utility.Math.Scale2ScaleOfDisplayPoint(1)); });
            dataCore.Environment.OffsetX = centerOffset.X;
            dataCore.Environment.OffsetY = centerOffset.Y;
            dataCore.ActiveDocument.SetOffset(centerOffset.X, centerOffset.Y);
            return;
        }

        // The area is worked in millimetres to match the draw size, so scaleX and scaleY are
        // document millimetres per area millimetre.
        double widthMm = UnitConverterD.Du2Mm(area.Width);
        double heightMm = UnitConverterD.Du2Mm(area.Height);
        double scaleX = (dataCore.ActiveDocument.DrawWidth / widthMm);
        double scaleY = (dataCore.ActiveDocument.DrawHeight / heightMm);
        double scale;
        long offsetX;
        long offsetY;
        // The smaller factor wins so the whole area fits on both axes; e.g. a 100 by 50 draw area
        // and an 80 by 20 object area give scaleX 1.25 and scaleY 2.5, so 1.25 is used, and
        // 50/1.25 = 40 minus 20 leaves 20, half of which (10 mm) is added to the Y offset.
        if (scaleX < scaleY)
        {
            scale = scaleX;
            offsetX = area.X;
            offsetY = -area.Y + UnitConverterD.Mm2Du(((dataCore.ActiveDocument.DrawHeight / scale) - heightMm) * 0.5);
        }
        else
        {
            scale = scaleY;
            // When height is the limit the slack lies on the X axis, so half of it is subtracted
            // from the X offset instead.
            offsetX = area.X - UnitConverterD.Mm2Du(((dataCore.ActiveDocument.DrawWidth / scale) - widthMm) * 0.5);
            offsetY = -area.Y;
        }
        // On a flipped axis the offset is shifted by the sum of the area's near and far edges, so
        // the fit is taken about the mirrored position of the area.
        if (dataCore.Environment.GetFlipX()) offsetX -= area.X + area.Right;
        if (dataCore.Environment.GetFlipY()) offsetY += area.Y + area.Bottom;
        // The scale is converted back from display-point terms before it is set, and the offsets
        // go to both the environment and the document so that the two agree.
        dataCore.CommandManager.Commands.SetScale.Exucecute(global::Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(scale), false);
        dataCore.Environment.OffsetX = offsetX;
        dataCore.Environment.OffsetY = offsetY;
        dataCore.ActiveDocument.SetOffset(offsetX, offsetY);
    }

    /// <summary>
    /// コマンド実行メソッド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    // The zero-parameter form always excludes the origin, while a single
                    // convertible boolean chooses whether the origin is included.
                    return ExecuteWithoutRedraw(window, mgr);
                }
            case 1:
                {
                    bool includeOrigin;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out includeOrigin) == false)
                    {
                        return OperationResult.OPERATION_FAIL;
                    }
                    return ExecuteWithFit(window, includeOrigin, mgr);
                }
            default:
                {
                    return OperationResult.OPERATION_FAIL;
                }
        }
    }

    /// <summary>
    /// コマンド実行可能性判定メソッド。
    /// 作業中コマンドすべてでは必ず実装して下さい。
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    window.CommandManager.Commands.Fit.Exucecute();
                    return true;
                }
            case 1:
                {
                    bool includeOrigin;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out includeOrigin))
                    {
                        window.CommandManager.Commands.Fit.Exucecute(includeOrigin);
                        return true;
                    }

                    break;
                }
        }

        return false;
    }

    public OperationResult ExecuteWithoutRedraw(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // Redraw is disabled only while the fit is applied; the section ends before Refresh, so
        // the single refresh draws the final view.
        using (dataCore.Environment.CreateSection_DisableRedraw())
        {
            ApplyViewFit(dataCore, false);
        }

        dataCore.CommandManager.Commands.Refresh.Exucecute();
        // This path reports OPERATION_FAIL, while the one-parameter path reports
        // OPERATION_CONTINUE.
        return OperationResult.OPERATION_FAIL;
    }

    public OperationResult ExecuteWithFit(IPCBDataCore dataCore, bool includeOrigin, DetailCommandModeManager modeManager)
    {
        ApplyViewFit(dataCore, includeOrigin);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OPERATION_CONTINUE;
    }

    /// <summary>
    /// 記憶モードリクエストタイプを取得する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                {
                    return CommandEntryType.CommandEntryNotAllowed;
                }
            case 1:
                {
                    return CommandEntryType.CommandEntryNotAllowed;
                }
        }

        return CommandEntryType.CommandEntryNotAllowed;
    }

    /// <summary>
    /// コマンドの書式を返します
    /// </summary>
    public override string ToString()
    {
        return "Fit";
    }

    /// <summary>
    /// 有効かどうか
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    /// <summary>
    /// 要求ライセンスレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
