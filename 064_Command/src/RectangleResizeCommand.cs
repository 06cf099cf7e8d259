/*
 * Drags the end corner of the newest temporary rectangle to the pointer while its start corner
 * stays fixed, then repaints temporary objects only. Holding Shift forces a square. The larger of
 * the horizontal and vertical distances sets both side lengths, and each side keeps the pointer's
 * direction from the start corner. Calls with no active document, an empty Dxy result or no
 * temporary rectangle change nothing.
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
using Renrano.Utility.Extension;

using Renrano.Interface.Manager;

internal sealed class RectangleResizeCommand
{
    private static RectangleResizeCommand _instance;

    public static RectangleResizeCommand GetInstance()
    {
        if (_instance == null) _instance = new RectangleResizeCommand();
        return _instance;
    }

    private RectangleResizeCommand()
    {
    }

    public CommandResult Execute(IDataCore item, int screenX, int screenY)
    {
        if (item.ActiveDocument is null) return CommandResult.Completed;

        // Both conversions run before the empty check; an empty Dxy result ends the call with
        // Success.
        System.Drawing.PointL dxy = item.GetDxy(new System.Drawing.Point(screenX, screenY));
        System.Drawing.PointL logicPoint = item.GetLogicPoint(new System.Drawing.Point(screenX, screenY));
        if (dxy.IsEmpty) return CommandResult.Success;

        // With no temporary rectangle there is nothing to resize, and nothing is drawn.
        if (item.TempDataManager.Objects.RectangleIDs.Count > 0)
        {
            Renrano.Data.AbstractData abstractData = item.TempDataManager.Objects[item.TempDataManager.Objects.RectangleIDs.GetTailIndex()];
            item.ActiveDocument.BeforeDrawTemporary();
            if (Renrano.Utility.KeyState.Instance.IsShiftKeyDown)
            {
                // Example: start (0,0) and pointer (30,-10) give num 30 and num2 -10; 30 > 10 and
                // num2 is negative, so the end becomes (30,-30).
                long num = logicPoint.X - abstractData.SharedStartPointX;
                long num2 = logicPoint.Y - abstractData.SharedStartPointY;
                if (System.Math.Abs(num) > System.Math.Abs(num2))
                {
                    // A zero vertical difference counts as positive, so the square extends in +Y.
                    if (num2 >= 0)
                    {
                        abstractData.SharedEndPointX = abstractData.SharedStartPointX + num;
                        abstractData.SharedEndPointY = abstractData.SharedStartPointY + System.Math.Abs(num);
                    }
                    else
                    {
                        abstractData.SharedEndPointX = abstractData.SharedStartPointX + num;
                        abstractData.SharedEndPointY = abstractData.SharedStartPointY - System.Math.Abs(num);
                    }
                }
                else if (num >= 0)
                {
                    abstractData.SharedEndPointX = abstractData.SharedStartPointX + System.Math.Abs(num2);
                    abstractData.SharedEndPointY = abstractData.SharedStartPointY + num2;
                }
                else
                {
                    abstractData.SharedEndPointX = abstractData.SharedStartPointX - System.Math.Abs(num2);
                    abstractData.SharedEndPointY = abstractData.SharedStartPointY + num2;
                }
            }
            else
            {
                // Without Shift the end corner simply takes the pointer's logic point.
                abstractData.SharedEndPointX = logicPoint.X;
                abstractData.SharedEndPointY = logicPoint.Y;
            }

            // The order is the same as in the polygon edit: drawing sits between
            // BeforeDrawTemporary and AfterDrawTemporary, then SetDevice is called.
            item.ActiveDocument.DrawTempObjects(item.SchematicEnvironment, item.DataManager, item.TempDataManager);

            item.ActiveDocument.AfterDrawTemporary();
            item.ActiveDocument.SetDevice();
        }

        return CommandResult.Success;
    }
}
