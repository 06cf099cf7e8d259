/*
 * Pans the active PCB drawing view so that an object, a rectangular area or a point appears in the
 * middle of the screen, and zooms to fit the area when asked to. CenterOnObject looks the object
 * up, squares its bounds and hands them to CenterOnArea. Area requests go through CenterArea,
 * which either keeps the current scale and centers on the midpoint (when HoldPanningScale is set)
 * or fits the area to the draw size. Both paths mirror coordinates for X/Y flips and end by
 * issuing SetScreenOffset, plus SetScale for points. They then focus the document unless focus on
 * panning is disabled. One shared instance is created on first use.
 */
using System;
using Renrano.Command;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility;

#nullable enable

internal sealed class ScreenCenterer
{
    private static ScreenCenterer? instance;

    private ScreenCenterer()
    {
    }

    public static ScreenCenterer GetInstance()
    {
        // Created on the first call and reused by every later call.
        return instance ??= new ScreenCenterer();
    }

    public CommandResult CenterOnObject(IPCBDataCore dataCore, int objectId)
    {
        IPCBDrawingDocument? document = dataCore.ActiveDocument;
        
        if (document == null)
        {
            return CommandResult.Failed;
        }

        long left = 0;
        long right = 0;
        long top = 0;
        long bottom = 0;

        AbstractData? data = null;

        // Permanent objects are checked first, so an id found in both managers resolves to the
        // main one. If neither manager has the id, data stays null and all bounds stay zero.
        if (dataCore.DataManager.Objects.AllObjectsContainsKey(objectId))
        {
            data = dataCore.DataManager.Objects[objectId];
        }
        else if (dataCore.TempDataManager.Objects.ContainsKey(objectId))
        {
            data = dataCore.TempDataManager.Objects[objectId];
        }

        if (data != null)
        {
            var area = (RectangleL)data.GetArea(AbstractData.AreaStates.IncludeThroughNameDraw);

            // Pads the shorter side equally on both ends so the box becomes square around the same
            // center. For example, width 10 and height 30 give dx 20, so X moves left by 10 and
            // the width becomes 30.
            if (area.Height > area.Width)
            {
                var dx = area.Height - area.Width;
                area.X -= dx / 2;
                area.Width = area.Height;
            }
            else
            {
                var dy = area.Width - area.Height;
                area.Y -= dy / 2;
                area.Height = area.Width;
            }

            left = area.X;
            right = area.Right;
            top = area.Y;
            bottom = area.Bottom;

            // After squaring, this fails only when both sides are zero, and such an object returns
            // Failed.
            if (left != right || top != bottom)
            {
                return this.CenterOnArea(dataCore, left, right, top, bottom);
            }

            return CommandResult.Failed;
        }
        
        // An unknown id reaches here with all bounds at zero. NormalizeRange widens that to one
        // grid step around the origin.
        return this.CenterOnArea(dataCore, left, right, top, bottom);
    }

    public CommandResult CenterOnArea(IPCBDataCore dataCore, long left, long right, long top, long bottom)
    {
        return this.CenterArea(dataCore, left, right, top, bottom);
    }

    public CommandResult CenterOnAreaScaled(IPCBDataCore dataCore, long left, long right, long top, long bottom, float scale)
    {
        return this.CenterArea(dataCore, left, right, top, bottom, scale);
    }

    private CommandResult CenterArea(IPCBDataCore dataCore, long left, long right, long top, long bottom)
    {
        // With this setting on, the view only pans to the midpoint and the zoom is left unchanged.
        bool holdScale = AbstractConfig.PCBDrawSettingConfig.HoldPanningScale;

        if (holdScale)
        {
            long centerX = (left + right) / 2;
            long centerY = (top + bottom) / 2;

            return this.CenterOnPoint(dataCore, centerX, centerY);
        }
        
        return this.CenterArea(dataCore, left, right, top, bottom, 1.3f);
    }

    private CommandResult CenterArea(IPCBDataCore dataCore, long left, long right, long top, long bottom, float scale)
    {
        // Both axes are widened by the X component of this step when a range is degenerate.
        PointL actualSize = dataCore.LibConfig.GridSetting.CurrentGridStep;

        (left, right) = this.NormalizeRange(left, right, actualSize);
        (top, bottom) = this.NormalizeRange(top, bottom, actualSize);

        RectangleL rectangleL = new RectangleL(left, top, right - left, bottom - top);

        var area = rectangleL.ToScaleTransform(scale);

        // Emptiness is tested on the normalized rectangle, not on the scaled area.
        if (rectangleL.IsEmpty)
        {
            return this.CenterOnPoint(dataCore, rectangleL.X, rectangleL.Y);
        }

        if (dataCore.Environment.GetFlipX())
        {
            // Mirrors the box so X remains its left edge. A span from 10 to 30 becomes -30 to -10.
            area.X = -(area.X + area.Width);
        }

        if (dataCore.Environment.GetFlipY())
        {
            area.Y = -(area.Y + area.Height);
        }

        double doubleWidth = UnitConverterD.Du2Mm(area.Width);
        double doubleHeight = UnitConverterD.Du2Mm(area.Height);
        int fWidth = dataCore.ActiveDocument!.DrawWidth;
        int fHeight = dataCore.ActiveDocument.DrawHeight;
        
        double num;
        long turnX;
        long turnY;
        
        // The smaller pixels-per-mm ratio limits the zoom so the whole area fits, and the other
        // axis is centered by removing half the leftover span. Example: a draw size of 800x400
        // with an area of 40x10 mm gives ratios 20 and 40, so num is 20. The visible height is
        // then 20 mm, and Y shifts back by half of the 10 mm leftover.
        if (fWidth / doubleWidth < fHeight / doubleHeight)
        {
            num = fWidth / doubleWidth;
            turnX = area.X;
            turnY = area.Y - (UnitConverterD.Mm2Du(fHeight / num) - area.Height) / 2;
        }
        else
        {
            num = fHeight / doubleHeight;
            turnX = area.X - (UnitConverterD.Mm2Du(fWidth / num) - area.Width) / 2;
            turnY = area.Y;
        }

        // Y is passed negated, matching the sign used by CenterOnPoint.
        dataCore.CommandManager.Commands.SetScreenOffset.Exucecute(turnX, -turnY, num);

        if (!dataCore.ParentWindow.DisableFocusPanningState.State)
        {
            dataCore.ActiveDocument?.Focus();
        }

        return CommandResult.Complete;
    }

    private CommandResult CenterOnPoint(IPCBDataCore dataCore, long x, long y)
    {
        bool flipX = dataCore.Environment.GetFlipX();

        if (flipX)
        {
            x = -x;
        }

        bool flipY = dataCore.Environment.GetFlipY();

        if (flipY)
        {
            y = -y;
        }

        // Half the draw size in pixels divided by the scale gives half the visible span in mm.
        // That span is converted to Du and offset from the point so the point lands mid-screen.
        int num = dataCore.ActiveDocument!.DrawWidth / 2;
        int num2 = dataCore.ActiveDocument.DrawHeight / 2;
        double num3 = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(dataCore.Environment.Scale);
        long num4 = x - UnitConverterD.Mm2Du((double)num / num3);
        long num5 = -y + UnitConverterD.Mm2Du((double)num2 / num3);
        dataCore.CommandManager.Commands.SetScreenOffset.Exucecute(num4, num5, num3);
        // SetScale is given the view center and the current scale, so the zoom stays the same.
        dataCore.CommandManager.Commands.SetScale.Exucecute(num, num2, num3, true);

        if (!dataCore.ParentWindow.DisableFocusPanningState.State)
        {
            dataCore.ActiveDocument?.Focus();
        }

        return CommandResult.Complete;
    }

    private (long, long) NormalizeRange(long start, long end, PointL gridStep)
    {
        // Swaps reversed bounds and widens equal bounds by one step each way; for example,
        // 100..100 with step 25 becomes 75..125.
        if (start > end)
        {
            return (end, start);
        }

        if (start == end)
        {
            return new(start - gridStep.X, end + gridStep.X);
        }

        return (start, end);
    }
}
