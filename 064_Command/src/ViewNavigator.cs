/*
 * Changes the view's offset and scale so that an object, a frame cell or a given area is shown.
 * Each entry point reduces its target to left, right, top and bottom. ZoomToArea either pans to
 * the area's centre at the current scale through PanToCenter, or fits the area through
 * ApplyZoomArea. ZoomToAreaWithScale always fits. Both paths send the result through the
 * SetScreenOffset command and focus the document unless focus panning is disabled.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

/// <summary>
/// 指定した領域や要素が画面に収まるように表示位置と倍率を変更します．
/// </summary>
internal sealed class ViewNavigator
{
    /// <summary>
    /// 指定IDの要素が画面に収まるように表示します．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="objectID"></param>
    /// <returns></returns>
    public CommandResult ZoomToObject(IDataCore dataCore, int objectID)
    {
        if (dataCore.ActiveDocument is null)
        {
            return CommandResult.Failed;
        }

        long left = 0L;
        long right = 0L;
        long top = 0L;
        long bottom = 0L;
        AbstractData? targetData = null;
        // Stored data is searched before temporary data, so a stored object wins when both hold
        // the ID.
        if (dataCore.DataManager.AllObjectsContainsKey(objectID))
        {
            targetData = dataCore.DataManager.Objects[objectID];
        }
        else if (dataCore.TempDataManager.Objects.AllObjectsContainsKey(objectID))
        {
            targetData = dataCore.TempDataManager.Objects[objectID];
        }

        if (targetData is not null)
        {
            // Bounds include visible line width and shapes. Only an area empty on both axes fails.
            // A zero width or height alone is widened later by ApplyZoomArea when the scale is not
            // held.
            var area = targetData.GetArea(AbstractData.AreaStates.VisibleLineWidth | AbstractData.AreaStates.Shapes);
            left = area.X;
            right = area.Right;
            top = area.Y;
            bottom = area.Bottom;

            // 大きさの無い要素は表示できない
            if (left == right && top == bottom)
            {
                return CommandResult.Failed;
            }
        }

        return ZoomToArea(dataCore, left, right, top, bottom);
    }

    /// <summary>
    /// 図枠の座標（列・行）の位置を表示します．
    /// </summary>
    /// <param name="dataCore"></param>
    /// <param name="column"></param>
    /// <param name="row"></param>
    /// <returns></returns>
    public CommandResult ZoomToFramePoint(IDataCore dataCore, string column, string row)
    {
        PointL framePoint = default;
        if (dataCore.ActiveDocument is null)
        {
            return CommandResult.Failed;
        }

        Frame frame = dataCore.DataManager.Objects.Frame;
        if (frame is null || frame.IsEmpty)
        {
            return CommandResult.Failed;
        }

        // Column and row are joined into one key, so "C" and "4" give "C4". A cell the frame does
        // not know fails.
        if (!frame.GetFramePoint(column + row, out framePoint))
        {
            return CommandResult.Failed;
        }

        // The area is one tenth of the paper in each direction, centred on the cell. A paper width
        // of 4200 gives halfWidth 210 and an area 420 wide.
        int divisor = 20;
        long halfWidth = frame.ParperW / divisor;
        long halfHeight = frame.ParperH / divisor;

        return ZoomToArea(dataCore, framePoint.X - halfWidth, framePoint.X + halfWidth, framePoint.Y - halfHeight, framePoint.Y + halfHeight);
    }

    /// <summary>
    /// 指定領域を表示します．倍率を保持する設定の場合は領域の中心へ移動のみ行います．
    /// </summary>
    public CommandResult ZoomToArea(IDataCore dataCore, long left, long right, long top, long bottom)
    {
        // With the scale held, only the centre is used. For example, left 100 and right 301 give
        // centerX 200, because long division truncates.
        if (AbstractConfig.DrawSettingConfig.HoldPanningScale)
        {
            long centerX = (left + right) / 2L;
            long centerY = (top + bottom) / 2L;
            return PanToCenter(dataCore, centerX, centerY);
        }

        // 8 is the margin passed to ToScaleTransform for ordinary zooms; ZoomToAreaWithScale lets
        // the caller choose it.
        return ApplyZoomArea(dataCore, left, right, top, bottom, 8f);
    }

    /// <summary>
    /// 指定領域を指定の余白倍率で表示します．
    /// </summary>
    public CommandResult ZoomToAreaWithScale(IDataCore dataCore, long left, long right, long top, long bottom, float margin)
    {
        return ApplyZoomArea(dataCore, left, right, top, bottom, margin);
    }

    /// <summary>
    /// 指定領域が画面に収まるように表示位置と倍率を設定します．
    /// </summary>
    private CommandResult ApplyZoomArea(IDataCore dataCore, long left, long right, long top, long bottom, float margin)
    {
        // Bounds may arrive in either order, so they are swapped to make left <= right and top <=
        // bottom.
        if (left > right)
        {
            long swap = left;
            left = right;
            right = swap;
        }

        if (top > bottom)
        {
            long swap = top;
            top = bottom;
            bottom = swap;
        }

        // 幅・高さの無い領域はグリッド幅分広げる
        if (left == right)
        {
            // A flat extent is widened by one grid step on each side. For example, left = right =
            // 500 with GridStep 100 becomes 400 to 600.
            long gridStep = dataCore.SchematicEnvironment.GridStep;
            left -= gridStep;
            right += gridStep;
        }

        if (top == bottom)
        {
            long gridStep = dataCore.SchematicEnvironment.GridStep;
            top -= gridStep;
            bottom += gridStep;
        }

        RectangleL zoomArea = new RectangleL(left, top, right - left, bottom - top).ToScaleTransform(margin);
        // The zoom area may not exceed the whole drawing's extent enlarged by 1.005. If either
        // side is larger, the whole drawing is shown.
        RectangleL maximalArea = dataCore.DataManager.GetMaximalArea().ToScaleTransform(1.005f);
        if (zoomArea.Width > maximalArea.Width || zoomArea.Height > maximalArea.Height)
        {
            zoomArea = maximalArea;
        }

        // The area also may not fall below one tenth of that extent. For example, a maximal height
        // of 10000 gives minHeight 1000, a zoom height of 500 gives heightRatio 2, and with
        // widthRatio 1.5 the area is scaled by 2, the larger ratio.
        long minHeight = maximalArea.Height / 10L;
        long minWidth = maximalArea.Width / 10L;
        double heightRatio = (double)minHeight / zoomArea.Height;
        double widthRatio = (double)minWidth / zoomArea.Width;
        if (1d < heightRatio || 1d < widthRatio)
        {
            if (widthRatio < heightRatio)
            {
                // The result of ToScaleTransform is assigned here, as it is on the other
                // calls.
                zoomArea = zoomArea.ToScaleTransform(heightRatio);
            }
            else
            {
                zoomArea = zoomArea.ToScaleTransform(widthRatio);
            }
        }

        double widthMm = UnitConverterD.Du2Mm(zoomArea.Width);
        double heightMm = UnitConverterD.Du2Mm(zoomArea.Height);
        double scale = 0d;
        long offsetX;
        long offsetY;
        // Each scale is the drawing size divided by millimetres, and the smaller one fits both
        // sides. The axis that fits exactly starts at the area's edge. On the other axis, half of
        // the visible length minus the area's length is taken off the offset, which centres the
        // area.
        double scaleX = dataCore.ActiveDocument.DrawWidth / widthMm;
        double scaleY = dataCore.ActiveDocument.DrawHeight / heightMm;
        if (scaleX < scaleY)
        {
            scale = scaleX;
            offsetX = zoomArea.X;
            offsetY = zoomArea.Y - (UnitConverterD.Mm2Du(dataCore.ActiveDocument.DrawHeight / scale) - zoomArea.Height) / 2L;
        }
        else
        {
            scale = scaleY;
            offsetX = zoomArea.X - (UnitConverterD.Mm2Du(dataCore.ActiveDocument.DrawWidth / scale) - zoomArea.Width) / 2L;
            offsetY = zoomArea.Y;
        }

        // The Y offset is passed negated, as in PanToCenter.
        dataCore.CommandManager.Commands.SetScreenOffset.Exucecute(offsetX, -offsetY, scale);

        // Focus goes to the document unless the parent window has focus panning disabled.
        if (!dataCore.ParentWindow.DisableFocusPanningState.State)
        {
            dataCore.ActiveDocument?.Focus();
        }

        return CommandResult.Success;
    }

    /// <summary>
    /// 現在の倍率のまま，指定座標が画面の中心になるように表示位置を設定します．
    /// </summary>
    private CommandResult PanToCenter(IDataCore dataCore, long centerX, long centerY)
    {
        double scale = dataCore.DocConfig.Scale;
        // This is the visible extent in logical units at the current scale. Subtracting half of it
        // from the centre gives the offset, so centre 5000 and width 2000 give offsetX 4000.
        long width = UnitConverterD.Mm2Du(dataCore.ActiveDocument.DrawWidth / scale);
        long height = UnitConverterD.Mm2Du(dataCore.ActiveDocument.DrawHeight / scale);
        long offsetX = centerX - width / 2L;
        long offsetY = centerY - height / 2L;

        dataCore.CommandManager.Commands.SetScreenOffset.Exucecute(offsetX, -offsetY, dataCore.DocConfig.Scale);

        if (!dataCore.ParentWindow.DisableFocusPanningState.State)
        {
            dataCore.ActiveDocument?.Focus();
        }

        return CommandResult.Success;
    }
}
