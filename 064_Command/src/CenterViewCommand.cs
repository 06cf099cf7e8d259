/*
 * Scrolls the schematic so that a given point sits at the centre of the drawing area. It then
 * sends a mouse move and a left button press at the canvas centre, as if the user had clicked
 * there. Execute takes the coordinates as longs in internal units, and ExecuteAtUnitConsideration
 * takes them as doubles in the schematic unit. Both end up in the static CenterView.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

/// <summary>
/// 指定した座標を画面の中央に表示し、その位置でマウス操作を行うコマンドです
/// </summary>
internal sealed class CenterViewCommand : OperationCommand
{
    /// <inheritdoc/>
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<long, long>(anal.Parameters, out var param1, out var param2))
                    break;
                return CenterView(window, param1, param2, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out var param1, out var param2))
                {
                    // Coordinates are converted from the schematic's display unit before the view is centred.
                    CenterView(window, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, param1), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, param2), mgr);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// 指定座標が画面中央に来るようにオフセットを変更し、その位置でマウス操作を行います
    /// </summary>
    /// <param name="window"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    public static void CenterView(IDataCore window, long x, long y)
    {
        // With no active document nothing happens: the offsets stay unchanged and no mouse events
        // are sent.
        if (window.ActiveDocument is null) return;
        var render_w = window.ActiveDocument.DrawWidth;
        var render_h = window.ActiveDocument.DrawHeight;
        // The draw area size in pixels is converted to a world length at the current scale, so
        // half of it is the distance from an edge to the centre.
        long worldw = CoordinatesConverter.Instance.ScreenToPoint(render_w, 0, window.DocConfig.Scale);
        long worldh = CoordinatesConverter.Instance.ScreenToPoint(render_h, 0, window.DocConfig.Scale);
        window.DocConfig.OffsetX = x - worldw / 2;
        // Y is negated, so OffsetY moves opposite to y. E.g. worldw 1000 and x 3000 give OffsetX
        // 2500, while worldh 800 and y 2000 give OffsetY -(2000-400) = -1600.
        window.DocConfig.OffsetY = -(y - worldh / 2);
        window.ActiveDocument.SetOffset(window.DocConfig.OffsetX, window.DocConfig.OffsetY);
        // The view is refreshed with the new offset before any mouse event is sent.
        window.CommandManager.Commands.Refresh.Exucecute();
        // These are integer halves of the pixel size; e.g. an 801-pixel width gives 400.
        var canvasMouseX = render_w / 2;
        var canvasMouseY = render_h / 2;
        // Inside this section the logic point is overridden with (x, y), so the move and press are
        // tied to the requested coordinate instead of to the pixel centre. The override ends when
        // the using block closes.
        using (window.CreateSection_OverrideGetLogicPoint(new(x, y)))
        {
            window.CommandManager.Commands.MouseMove.Exucecute(canvasMouseX, canvasMouseY);
            window.SetOldPoint(new(x, y));
            window.CommandManager.Commands.LeftMouseDown.Exucecute(canvasMouseX, canvasMouseY);
        }
    }

    /// <summary>
    /// このコマンドの本体
    /// </summary>
    /// <param name="window"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult CenterView(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        CenterView(window, x, y);
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Entry is never required for this command, whatever the parameter count.
        return CommandEntryType.None;
    }

    /// <inheritdoc/>
    public override string ToString() => "DNJ";

    /// <inheritdoc/>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
