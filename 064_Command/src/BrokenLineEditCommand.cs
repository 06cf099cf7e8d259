/*
 * Makes the newest edge of the polygon being drawn follow the pointer and bend by a broken-line
 * type. Execute works only when exactly one temporary polygon exists. It moves the polygon's last
 * point to the pointer's logic position, then sets the mode setting's SharedLineBrokenType through
 * GetIndicatedBrokenTypeForSchematic, using the point two back, the old last point and the new
 * one. GetBrokenPoint then computes a bend point that overwrites the second-to-last point.
 * Repainting is wrapped between BeforeDrawTemporary and AfterDrawTemporary and followed by
 * SetDevice.
 */
using System;
using System.Drawing;
using System.Windows.Media;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Windows;

using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Calc;
using Renrano.Utility;
using Renrano.Utility.Extension;

using Renrano.Interface.Manager;

internal sealed class BrokenLineEditCommand
{
    /// <summary>
    /// Created on the first GetInstance call and returned by every later call.
    /// </summary>
    private static BrokenLineEditCommand _instance;

    private BrokenLineEditCommand()
    {
    }

    public static BrokenLineEditCommand GetInstance()
    {
        if (_instance == null) _instance = new BrokenLineEditCommand();
        return _instance;
    }

    public CommandResult Execute(IDataCore item, int screenX, int screenY)
    {
        // With no active document there is nothing to draw on, so the command reports itself
        // finished.
        if (item.ActiveDocument is null) return CommandResult.Completed;

        System.Drawing.PointL dxy = item.GetDxy(new System.Drawing.Point(screenX, screenY));
        // An empty Dxy result ends this move with Success and leaves the polygon untouched.
        if (dxy.IsEmpty) return CommandResult.Success;

        // With no temporary polygon, or with more than one, the call just returns Success.
        if (item.TempDataManager.Objects.PolygonIDs.Count == 1)
        {
            AbstractModeSetting modeSetting = item.SchematicEnvironment.GetModeSetting(item.CommandManager.CurrentType);
            Renrano.Data.Polygon polygon = item.TempDataManager.Objects[item.TempDataManager.Objects.PolygonIDs[0]] as Polygon;

            // The last point is kept before it is overwritten, because choosing the broken type
            // compares the old end with the new one.
            System.Drawing.PointL origPos = new System.Drawing.PointL(polygon.SharedPointXs[polygon.SharedPointXs.Count - 1], polygon.SharedPointYs[polygon.SharedPointYs.Count - 1]);

            System.Drawing.PointL pos = item.GetLogicPoint(new System.Drawing.Point(screenX, screenY));

            polygon.SharedPointXs[polygon.SharedPointXs.Count - 1] = pos.X;
            polygon.SharedPointYs[polygon.SharedPointYs.Count - 1] = pos.Y;

            int lastIdx = polygon.SharedPointXs.Count - 1;
            long lastX = polygon.SharedPointXs[lastIdx];
            long lastY = polygon.SharedPointYs[lastIdx];
            // Reading the last three entries needs at least three points; PolygonCreateCommand
            // starts every polygon with three copies of the first click.
            lastIdx--;

            long num = polygon.SharedPointXs[lastIdx];
            long num2 = polygon.SharedPointYs[lastIdx];
            lastIdx--;
            long num3 = polygon.SharedPointXs[lastIdx];
            long num4 = polygon.SharedPointYs[lastIdx];

            System.Drawing.PointL brokenPnt = new System.Drawing.PointL(num3, num4);

            item.ActiveDocument.BeforeDrawTemporary();

            // The chosen type is stored back into the mode setting, so the next move starts from
            // it. Its ToString text selects how GetBrokenPoint places the bend between the anchor
            // (num3, num4) and the new end.
            modeSetting.SharedLineBrokenType = modeSetting.SharedLineBrokenType.GetIndicatedBrokenTypeForSchematic(brokenPnt, origPos, pos);
            System.Drawing.PointL brokenPoint = Renrano.Utility.Math.Instance.GetBrokenPoint(num3, num4, lastX, lastY, modeSetting.SharedLineBrokenType.ToString());

            polygon.SharedPointXs[polygon.SharedPointXs.Count - 2] = brokenPoint.X;
            polygon.SharedPointYs[polygon.SharedPointYs.Count - 2] = brokenPoint.Y;
            // ClearCache runs after both point edits and before DrawTempObjects.
            polygon.ClearCache();

            item.ActiveDocument.DrawTempObjects(item.SchematicEnvironment, item.DataManager, item.TempDataManager);

            item.ActiveDocument.AfterDrawTemporary();
            item.ActiveDocument.SetDevice();
        }

        return CommandResult.Success;
    }
}
