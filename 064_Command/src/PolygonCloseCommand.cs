/*
 * Turns the chain of temporary line segments into one polygon. Execute collects each segment's
 * start point and then the end of the tail segment, skipping any point equal to the one just
 * added. It drops the final point when it repeats the first. With three or more points it adds the
 * polygon and then appends its remaining points, clears the temporary data and leaves creating
 * mode. With fewer points it returns Success and leaves the temporary lines and the mode as they
 * were.
 */
using System.Collections.Generic;
using System.Windows;

using Renrano.Utility.Identifier;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Type.Command;

using Renrano.Interface.Manager;

internal sealed class PolygonCloseCommand
{
    private static PolygonCloseCommand _instance;
    private PolygonCloseCommand()
    {
    }

    public static PolygonCloseCommand GetInstance()
    {
        if (_instance == null) _instance = new PolygonCloseCommand();
        return _instance;
    }

    public CommandResult Execute(IDataCore item)
    {
        List<long> xPoints = new List<long>();
        List<long> yPoints = new List<long>();
        AbstractModeSetting modeSetting = item.SchematicEnvironment.GetModeSetting(item.CommandManager.CurrentType);
        foreach (int item2 in item.TempDataManager.Objects.LineIDs)
        {
            AbstractData item3 = item.TempDataManager.Objects[item2];
            AddPointEithoutContainedOnlyInConsecutivePoints(item3.SharedStartPointX, item3.SharedStartPointY, ref xPoints, ref yPoints);
        }
        // Segment starts alone miss the final vertex, so the tail segment's end point is added
        // last.
        AbstractData abstractData = item.TempDataManager.Objects[item.TempDataManager.Objects.LineIDs.GetTailIndex()];
        AddPointEithoutContainedOnlyInConsecutivePoints(abstractData.SharedEndPointX, abstractData.SharedEndPointY, ref xPoints, ref yPoints);
        int num = xPoints.Count - 1;
        // A closed chain ends where it began. For example, starts (0,0), (10,0), (10,10) plus end
        // (0,0) become three points after this removal.
        if (xPoints[0] == xPoints[num] && yPoints[0] == yPoints[num])
        {
            xPoints.RemoveAt(num);
            yPoints.RemoveAt(num);
        }

        // The new polygon's thickness comes from the first temporary line. Its colors come from
        // DocConfig's temporary colors and its line and fill types from the mode setting.
        AbstractData temp = item.TempDataManager.Objects[item.TempDataManager.Objects.LineIDs[0]];

        if (xPoints.Count >= 3)
        {
            // The creation and every added point run inside the section from
            // CreateSection_SheetMultiEntryCommand, which is disposed after the last point.
            using (item.CreateSection_SheetMultiEntryCommand())
            {
                int iD = IDManager.Instance.GetUniqueID();
                // The first three points are passed when the polygon is created under a fresh
                // unique ID. Points from index 3 on are appended one by one to that same ID.
                item.CommandManager.Commands.AddPolygonWithID.Exucecute(iD, modeSetting.SharedLineType, modeSetting.SharedFilledType, item.DocConfig.SharedTempLineColor, item.DocConfig.SharedTempFilledColor, temp.SharedThickness, xPoints[0], yPoints[0], xPoints[1], yPoints[1], xPoints[2], yPoints[2]);
                for (int j = 3; j < xPoints.Count; j++)
                {
                    item.CommandManager.Commands.AddPointToPolygon.Exucecute(iD, xPoints[j], yPoints[j]);
                }
            }
        }
        else
        {
            return CommandResult.Success;
        }


        item.TempDataManager.Clear();
        item.DocConfig.CreatingMode = CreatingMode.NoCreating;

        return CommandResult.Success;
    }

    /// <summary>
    /// Appends a point unless it equals the current last entry. Only consecutive duplicates are
    /// filtered, so the same point can appear again later. Both lists grow together, so X and Y
    /// stay paired by index. Returns whether the point was added.
    /// </summary>
    private bool AddPointEithoutContainedOnlyInConsecutivePoints(long dx, long dy, ref List<long> xPoints, ref List<long> yPoints)
    {
        int count = xPoints.Count;
        if (count > 0)
        {
            int num = xPoints.Count - 1;
            if (xPoints[num] == dx && yPoints[num] == dy)
            {
                return false;
            }
        }

        xPoints.Add(dx);
        yPoints.Add(dy);
        return true;
    }
}
