/*
 * Moves a temporary mount point so it follows the pointer while it is being placed, then redraws
 * the temporary layer and records the screen point. The instance is created on first request and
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

internal sealed class MountPointCreationMode : DetailCommandBase
{
    public override PCBDetailCmdExecuteType ExecuteType
    {
        get { return PCBDetailCmdExecuteType.CREATE_MOUNT_POINT; }
    }

    private static MountPointCreationMode Instance = null;

    private MountPointCreationMode()
    {

    }

    public static MountPointCreationMode GetInstance()
    {
        if (Instance == null)
        {
            Instance = new MountPointCreationMode();
        }

        return Instance;
    }



    public override OperationResult Execute3(IPCBDataCore id, int x, int y, DetailCommandModeManager detailCommandModeManager)
    {
        MoveScreenCommand.Instance.Execute(id, x, y);

        PointL navigationPoint = id.GetLogicPoint(new Point(x, y));

        {

            // The loop runs once for each temporary object. Every pass moves the object whose ID
            // comes first in MountPointIDs to the pointer's logic position. With no temporary
            // objects nothing moves, and with objects but no mount point ID, First throws.
            int loopCount = id.TempDataManager.Objects.Count();
            for (int i = 0; i < loopCount; i++)
            {
                AbstractData trackedDragging = id.TempDataManager.Objects[Enumerable.First(id.TempDataManager.Objects.MountPointIDs)]; // 1要素だけのはず…

                trackedDragging.SharedPointX = navigationPoint.X;
                trackedDragging.SharedPointY = navigationPoint.Y;
            }

        }

        // The redraw comes after the move so the mount point appears at its new position.
        id.ActiveDocument.BeforeDrawTemporary();
        id.ActiveDocument.DrawTempObjects(id.Environment, id.DataManager, id.TempDataManager);
        id.ActiveDocument.AfterDrawTemporary();
        id.ActiveDocument.SetDevice();

        SetScreenPointCommand.Instance.Execute(id, x, y);

        return OperationResult.Ok;
    }
}
