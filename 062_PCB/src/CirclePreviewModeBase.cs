/*
 * Draws a preview outline from the first click of a circle to the current pointer, then redraws
 * the temporary layer. ShowCirclePreview reads CircleFirstClickPoint from the environment as the
 * fixed point, so that value must be set before pointer moves reach this mode.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Drawing;

internal abstract class CirclePreviewModeBase : DetailCommandBase
{
    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        ShowCirclePreview(id, x, y);
        return OperationResult.Ok;
    }

    protected void ShowCirclePreview(IPCBDataCore id, int x, int y)
    {
        MoveScreenCommand.Instance.Execute(id, x, y);

        // The first click point is used as stored, and only the pointer is converted from screen
        // to logic coordinates.
        PointL navigationPoint = id.Environment.CircleFirstClickPoint;
        PointL logicNavigationPoint = id.GetLogicPoint(new Point(x, y));
        VoidOutlineCommand.GetInstance().CreateOutline(id, navigationPoint, logicNavigationPoint);

        id.ActiveDocument.BeforeDrawTemporary();
        id.ActiveDocument.DrawTempObjects(id.Environment, id.DataManager, id.TempDataManager);
        id.ActiveDocument.AfterDrawTemporary();
        id.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(id, x, y);
    }


}
