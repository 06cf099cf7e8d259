/*
 * Records mouse-down state in the environment and does nothing else on the press. It stores the
 * pressed flag, the flag named IsUnCheck_StartArea2MoveObject, and the press point in both screen
 * and design coordinates. Later handling can read these values back. GetInstance lazily creates
 * and reuses one shared instance.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;
using System.Drawing;

internal sealed class DropPropertyCommand2 : PressModeBase
{
    private static DropPropertyCommand2 instance;
    private DropPropertyCommand2()
    {
    }
    public static DropPropertyCommand2 GetInstance()
    {
        if (instance == null)
        {
            instance = new DropPropertyCommand2();
        }
        return instance;
    }
    public override OperationResult HandleMouseDown(IPCBDataCore dataCore, int x, int y, DetailCommandModeManager modeManager)
    {
        IPCBDrawingDocument document = dataCore.ActiveDocument;
        // Without an active document, the press is consumed and no environment state is touched.
        if (document == null)
        {
            return OperationResult.Handled;
        }
        dataCore.Environment.IsLeftMouseDown = true;
        dataCore.Environment.IsUnCheck_StartArea2MoveObject = true;
        dataCore.Environment.LeftMouseDownPoint = new Point(x, y);
        // X converts directly using OffsetX, Scale and the X flip. Y is first measured from the
        // bottom as DrawHeight − y, so with DrawHeight 600 and y 100 the value 500 is converted,
        // using the negated OffsetY and the Y flip.
        dataCore.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint(x, dataCore.Environment.OffsetX, dataCore.Environment.Scale, dataCore.Environment.GetFlipX()), PCBCoordinatesConverter.Instance.ScreenToPoint(((IDrawingDocument)dataCore.ActiveDocument).DrawHeight - y, -dataCore.Environment.OffsetY, dataCore.Environment.Scale, dataCore.Environment.GetFlipY()));
        return OperationResult.Handled;
    }
    public override PCBDetailCmdExecuteType CommandType
    {
        get
        {
            return PCBDetailCmdExecuteType.DROP_PROPERTY;
        }
    }
}
