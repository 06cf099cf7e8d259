/*
 * Moves a temporary attribute text so it follows the pointer during placement, then redraws the
 * temporary layer and records the screen point. The one instance is created on first request and
 * kept in a static field.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Drawing;
using System.Linq;

internal sealed class AttributeTextCreationMode : DetailCommandBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT; }
    }

    private static AttributeTextCreationMode Instance = null;

    private AttributeTextCreationMode()
    {

    }

    public static AttributeTextCreationMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new AttributeTextCreationMode();
        }

        return Instance;
    }




    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        MoveScreenCommand.Instance.Execute(id, x, y);

        PointL navigationPoint = id.GetLogicPoint(new Point(x, y));

        {

            // The loop runs once for each temporary object. Every pass moves the object whose ID
            // is last in AttributeTextIDs to the pointer's logic position. With no temporary
            // objects nothing moves, and with objects but no attribute text ID, Last throws.
            int loopCount = id.TempDataManager.Objects.Count();
            for (int i = 0; i < loopCount; i++)
            {
                AbstractData trackedDragging = id.TempDataManager.Objects[Enumerable.Last(id.TempDataManager.Objects.AttributeTextIDs)]; // 1要素だけのはず…

                trackedDragging.SharedPointX = navigationPoint.X;
                trackedDragging.SharedPointY = navigationPoint.Y;
            }

        }

        // The drawing runs in a fixed order: prepare, draw the temporary objects over the document
        // data, finish, then SetDevice. The screen point is recorded only after that.
        id.ActiveDocument.BeforeDrawTemporary();
        id.ActiveDocument.DrawTempObjects(id.Environment, id.DataManager, id.TempDataManager);
        id.ActiveDocument.AfterDrawTemporary();
        id.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(id, x, y);

        return OperationResult.Ok;
    }


}
