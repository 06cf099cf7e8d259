/*
 * Records a left-button press while pin numbers are being changed. It marks the button as down,
 * keeps the screen position in LeftMouseDownPoint, and stores the converted position in
 * LeftMouseDownDuPoint. PinNumberChangeMode later subtracts LeftMouseDownDuPoint from GetOldPoint
 * to measure the drag. GetPinNumberPressMode returns a single lazily created instance.
 */
using Renrano.Type;
using Renrano.Utility.Calc;
using System.Drawing;

/// <summary>
/// マウスの左ボタンが押された時(ピン番号変更中)
/// </summary>
internal sealed class PinNumberPressMode : PressModeBase
{
    private static PinNumberPressMode _Instance = null;

    private PinNumberPressMode()
    {
    }

    public static PinNumberPressMode GetPinNumberPressMode()
    {
        if (_Instance == null)
        {
            _Instance = new PinNumberPressMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        // Without an active document nothing is recorded, since the Y conversion needs its
        // DrawHeight.
        if (p.ActiveDocument == null) return Renrano.Utility.Type.OperationResult.SUCCESSED;

        p.Environment.IsLeftMouseDown = true;
        // The start-area flag is raised on press and lowered again by the release handlers.
        p.Environment.IsUnCheck_StartArea2MoveObject = true;

        p.Environment.LeftMouseDownPoint = new Point(x, y);
        long pointX = PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX());
        // Y is flipped against the view height before conversion and the Y offset is negated; for
        // example, y 0 on a view 600 high is converted as 600.
        long pointY = PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY());
        p.Environment.LeftMouseDownDuPoint = new PointL(pointX, pointY);

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.CHANGE_PINNUMBER; }
    }
}
