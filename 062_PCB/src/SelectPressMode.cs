/*
 * Records a left-button press in select mode. It resets ColorFilter and PreviousObjectDraw, marks
 * the button as down, and stores the press point both as a screen point and in converted
 * coordinates for the release step. The X and Y conversion uses the same offsets, scale and flips
 * as the pin number press.
 */
using Renrano.Type;
using Renrano.Utility.Calc;
using System.Drawing;

/// <summary>
/// マウスの左ボタンが押された時(選択)
/// </summary>
internal sealed class SelectPressMode : PressModeBase
{
    private static SelectPressMode _Instance = null;

    private SelectPressMode()
    {
    }

    public static SelectPressMode GetSelectPressMode()
    {
        if (_Instance == null)
        {
            _Instance = new SelectPressMode();
        }
        return _Instance;
    }

    public override Renrano.Utility.Type.OperationResult HandleMouseDown(Renrano.Interface.Manager.IPCBDataCore p, int x, int y, Renrano.Command.PCB.CommandMode.DetailCommandModeManager s)
    {
        if (p.ActiveDocument == null) return Renrano.Utility.Type.OperationResult.SUCCESSED;

        // Each select press starts with no color filter and PreviousObjectDraw at -1, which the
        // pin number press does not reset.
        p.Environment.ColorFilter = null;
        p.Environment.PreviousObjectDraw = -1;
        p.Environment.IsLeftMouseDown = true;
        p.Environment.IsUnCheck_StartArea2MoveObject = true;

        p.Environment.LeftMouseDownPoint = new Point(x, y);
        long pointX = PCBCoordinatesConverter.Instance.ScreenToPoint(x, p.Environment.OffsetX, p.Environment.Scale, p.Environment.GetFlipX());
        // The screen y is flipped against DrawHeight before conversion, so a larger screen y gives
        // a smaller input value.
        long pointY = PCBCoordinatesConverter.Instance.ScreenToPoint(p.ActiveDocument.DrawHeight - y, -p.Environment.OffsetY, p.Environment.Scale, p.Environment.GetFlipY());
        p.Environment.LeftMouseDownDuPoint = new PointL(pointX, pointY);

        return Renrano.Utility.Type.OperationResult.SUCCESSED;
    }

    public override PCBDetailCmdExecuteType CommandType
    {
        get { return PCBDetailCmdExecuteType.SELECT; }
    }
}
