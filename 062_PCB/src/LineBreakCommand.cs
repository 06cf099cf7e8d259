/*
 * Undoes the most recent line of a chain being drawn: it drops the newest temp line, pins the one
 * before it to the previous cursor point, and recomputes the bend between that line and the one
 * before it. Fewer than three lines cannot be rebent, so the command fails, while no lines at all
 * simply stops.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility;
using System.Linq;

internal sealed class LineBreakCommand
{
    private static LineBreakCommand instance = null;

    private LineBreakCommand()
    {
    }

    public static LineBreakCommand GetInstance()
    {
        if (instance == null)
        {
            instance = new LineBreakCommand();
        }

        return instance;
    }

    public CommandResult Execute(IPCBDataCore dataCore)
    {
        // IDs are captured before the removal below, so the indexes refer to the original list;
        // with IDs [a, b, c, d], d is removed, b becomes firstLine and c becomes secondLine.
        int[] lineIDs = dataCore.TempDataManager.Objects.LineIDs.ToArray();
        int count = lineIDs.Length;
        if (count == 0)
        {
            return CommandResult.Stop;
        }

        if (lineIDs.Length < 3)
        {
            return CommandResult.Failed;
        }

        AbstractModeSetting modeSetting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);
        dataCore.TempDataManager.Objects.Remove(lineIDs[lineIDs.Length - 1]);
        AbstractData firstLine = dataCore.TempDataManager.Objects[lineIDs[lineIDs.Length - 3]];
        AbstractData secondLine = dataCore.TempDataManager.Objects[lineIDs[lineIDs.Length - 2]];
        PointL oldPoint = dataCore.GetOldPoint();
        secondLine.SharedEndPointX = oldPoint.X;
        secondLine.SharedEndPointY = oldPoint.Y;
        // The bend point depends on the line-broken type of the current mode setting, passed as
        // its ToString() text; both lines are then joined at that point.
        PointL brokenPoint = Math.Instance.GetBrokenPoint(firstLine.SharedStartPointX, firstLine.SharedStartPointY, secondLine.SharedEndPointX, secondLine.SharedEndPointY, modeSetting.SharedLineBrokenType.ToString());
        firstLine.SharedEndPointX = brokenPoint.X;
        firstLine.SharedEndPointY = brokenPoint.Y;
        secondLine.SharedStartPointX = brokenPoint.X;
        secondLine.SharedStartPointY = brokenPoint.Y;

        return CommandResult.Stop;
    }
}
