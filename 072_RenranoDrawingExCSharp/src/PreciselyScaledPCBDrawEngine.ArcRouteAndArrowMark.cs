/*
 * Draws arc routes and arrow marks for the PCB view, along with helpers that outline clearance
 * vectors, onto the engine's pixel buffers and GDI device contexts. DrawArcRoute first settles the
 * color, target surface and pen width from the draw state. While an arc command is active it also
 * draws creation guides. It then selects a pen into the hdc and passes the arc to DrawArcSegments
 * or DrawClearanceArcs, along with a drawer delegate that depends on the draw mode. The helpers
 * draw with whatever pen is already selected, so the pen must be chosen before they are called.
 * Every arc path runs its angles through the active X/Y flip before drawing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp;
using Resources = Renrano.Utility.Const.Resources;

/// <summary>
/// PCB描画をするクラス
/// </summary>
public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
{
    /// <summary>
    /// Entry point for one arc route. The returned early paths (ignored ID, rejected selection,
    /// unknown state) draw nothing and skip AddPic.
    /// </summary>
    public unsafe void DrawArcRoute(ArcRoute obj, DrawState draw_state)
    {
        // 削除予定があるデータはスキップ
        if (checkIgnoredObjects && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) return;

        // Starts from the filtered color when the color filter is on, otherwise from baseColor.
        // Each draw state below may replace this value.
        uint color = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
        // A thickness that scales below one device pixel gives 0. It is forced up to 1 so thin
        // routes still leave a visible stroke.
        int linePenSize = ScaleToDevice(obj.LineThickness);
        if (linePenSize == 0)
            linePenSize = 1;
        // Stays Solid throughout this method.
        DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Solid;
        bool isShapeData = false;
        // The default targets are the main drawing surface and its DC. The ACTIVE and HOVER_MASK
        // cases redirect both lpDst and hdc to other surfaces.
        Utility.Drawing.AbstractHdcSurface hdcSurface = drawSurface;
        IntPtr hdc = hdcSurface.Hdc;
        uint* lpDst = (uint*)hdcSurface.PtrPixel.ToPointer();
        var lpRect = GetClipRect();
        int imageWidth = hdcSurface.Size.Width;
        bool isSpecial = false;
        // Captured here because the mask states below widen linePenSize by this amount.
        var baseBrushPenSize = lineWidth;

        // The switch runs on the cleaned state, but the final AddPic check tests the raw
        // draw_state flags.
        switch (draw_state.CleaningState())
        {
            case DrawState.Selected:
                // A selected route is drawn in its own color mixed with blendColor, so it stands
                // apart from normal routes.
                color = Utility.Math.HalfBlend(color, blendColor);
                break;
            case DrawState.REASSIGNED:
                color = highlightColor;
                break;
            case DrawState.DD_REASSIGNED:
                color = highlightColor;
                break;
            case DrawState.DD_MANUALLY_REASSIGNED:
                color = highlightColor;
                break;

            // The arc being edited or created right now.
            case DrawState.ACTIVE:

                // 現在処理中のやつ
                if (!(dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_ROUTE && dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.ARC_RADIUS))
                {
                    // The edited arc normally goes to the overlay surface. The exception is a
                    // route move in arc-radius mode, which keeps drawing on the main surface.
                    lpDst = (uint*)overlaySurface.PtrPixel.ToPointer();
                    hdc = overlaySurface.Hdc;
                }
                // XOR with blendColor gives the in-progress drawing a color distinct from its
                // stored color.
                color = (uint)(color ^ blendColor);
                // Marks the arc as active. The CSM branch later uses this to decide whether to
                // draw clearance.
                isSpecial = true;
                if (Equals(dataCore.CommandManager.CurrentType, PCBDetailCmdExecuteType.CREATE_ARC) ||
                    Equals(dataCore.CommandManager.CurrentType, PCBDetailCmdExecuteType.CREATE_ARC3))
                {
                    // Cursor is read once so the guide line ends at one consistent position.
                    var cursor = Cursor;
                    // 作成中領域の表示
                    var creatingMode = GetEnvironment().CreatingMode;
                    switch (creatingMode)
                    {
                        // The first click fixes the arc center. A marker is drawn there and a
                        // dotted guide runs to the cursor.
                        case PCBEnvironment.PCBCreatingMode.ARC_CENTER:
                            // The marker size is at least 3 pixels. For example, linePenSize 1
                            // gives 3, while linePenSize 5 stays 5.
                            var cr = linePenSize < 3 ? 3 : linePenSize;
                            var acx = GetEnvironment().CircleFirstClickPoint.X;
                            var acy = GetEnvironment().CircleFirstClickPoint.Y;
                            int x1 = ToScreenX(acx);
                            int y1 = ToScreenY(acy);
                            switch (drawMode)
                            {
                                case DrawMode2.CSM_DRAWING:
                                    AsmDrawRectangle.Mark(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, new Point { x = x1, y = y1 }, cr, color);

                                    RasterPrimitives.DrawStyledLine(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                                        x1, y1, cursor.X, cursor.Y, color, DrawingDefinitions.LineType.Dot);
                                    break;
                                // The GDI fallback draws a small filled square, from x1-2 to x1+2,
                                // instead of the raster marker.
                                case DrawMode2.GDI:
                                    var penPool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                    var brushPool = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                    penPool.SelectObjectCached(hdc);
                                    brushPool.SelectObjectCached(hdc);
                                    GDI32.Rectangle(hdc, x1 - 2, y1 - 2, x1 + 2, y1 + 2);
                                    // The dotted pen replaces the solid one only for the guide
                                    // line. The square above was already drawn with the solid pen.
                                    penPool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                    penPool.DrawLine(hdc, x1, y1, cursor.X, cursor.Y);
                                    break;
                            }
                            // 中心ならこれでおしまい
                            if (Equals(PCBDetailCmdExecuteType.CREATE_ARC3, dataCore.CommandManager.CurrentType))
                                return;
                            break;

                        // The radius stage draws one handle at the radius reference point and one
                        // at the second click point. Each handle gets a dotted line back to the
                        // arc center.
                        case PCBEnvironment.PCBCreatingMode.ARC_RADIUS:
                            int x = ToScreenX(obj.CenterX);
                            int y = ToScreenY(obj.CenterY);
                            // Handles are at least 3 pixels in half-size. For example, linePenSize
                            // 2 gives GDI squares from rx-3 to rx+3.
                            int radiusThickness = (linePenSize < 3 ? 3 : linePenSize);
                            var standardPoint = obj.GetEndPoint();
                            int rx;
                            int ry;
                            int rex;
                            int rey;
                            // For CREATE_ARC, the first handle sits on the arc's own end point.
                            // Otherwise it sits on the first click point.
                            if (Equals(dataCore.CommandManager.CurrentType, PCBDetailCmdExecuteType.CREATE_ARC))
                            {
                                rx = ToScreenX(standardPoint.X);
                                ry = ToScreenY(standardPoint.Y);
                                rex = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                rey = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                            }
                            else
                            {
                                rx = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                ry = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                                rex = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                rey = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                            }

                            switch (drawMode)
                            {
                                case DrawMode2.CSM_DRAWING:
                                    // The first handle and its guide are drawn only when the arc's
                                    // start and end points differ. The second handle is always
                                    // drawn.
                                    if (obj.SharedStartPointX != obj.SharedEndPointX
                                        || obj.SharedStartPointY != obj.SharedEndPointY)
                                    {
                                        AsmDrawRectangle.Mark(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                                            new Point { x = rx, y = ry },
                                            radiusThickness * 2, color);

                                        RasterPrimitives.DrawStyledLine(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                                            x, y, rx, ry, color, DrawingDefinitions.LineType.Dot);
                                    }

                                    AsmDrawRectangle.Mark(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                                        new Point { x = rex, y = rey },
                                        radiusThickness * 2, color);

                                    RasterPrimitives.DrawStyledLine(lpDst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom,
                                        rex, rey, x, y, color, DrawingDefinitions.LineType.Dot);
                                    break;
                                case DrawMode2.GDI:
                                    // Pen width 0 gives GDI's one-pixel outline for the handle
                                    // squares, which are filled by the brush.
                                    var penPool = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                    var brushPool = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                    penPool.SelectObjectCached(hdc);
                                    brushPool.SelectObjectCached(hdc);
                                    GDI32.Rectangle(hdc, rx - radiusThickness, ry - radiusThickness,
                                        rx + radiusThickness, ry + radiusThickness);
                                    GDI32.Rectangle(hdc, rex - radiusThickness, rey - radiusThickness,
                                        rex + radiusThickness, rey + radiusThickness);

                                    // The guides are drawn with a separate dotted pen after the
                                    // squares, which used the solid pen.
                                    penPool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                    penPool.DrawLine(hdc, x, y, rx, ry);
                                    penPool.DrawLine(hdc, rex, rey, x, y);
                                    break;
                            }

                            break;
                    }
                }
                break;

            // Picking passes. An object the layer settings or the select filter refuse is left out
            // entirely, so it cannot be hit.
            case DrawState.HOVER_MASK:
            case DrawState.SELECT_MASK:
                {
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        return;

                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;
                    // The hover pass draws onto PicSurface and uses the route's own ID as the
                    // color. The select pass stays on the current surface and uses the parent
                    // object's ID instead.
                    if ((draw_state & DrawState.HOVER_MASK) != 0)
                    {
                        lpDst = (uint*)PicSurface.PtrPixel.ToPointer();
                        hdc = PicSurface.Hdc;
                        color = (uint)obj.ID;
                    }
                    else
                    {
                        color = (uint)obj.ParentData.ID;
                    }
                    if (lineType != DrawingDefinitions.LineType.Solid)
                        linePenSize = baseBrushPenSize + 1;
                    // The pick stroke is widened by lineWidth so it covers more than the visible
                    // line. For example, linePenSize 2 with lineWidth 3 gives 5.
                    linePenSize += baseBrushPenSize;
                    break;
                }
            // DRC states switch to drawing the clearance shape rather than the route path. The
            // mask keeps the computed color, while the error states use highlightColor.
            case DrawState.DRC_ERROR_MASK:
                isShapeData = true;
                break;
            case DrawState.DRC_ERROR_ONLY:
            case DrawState.DRC_ERROR:
                isShapeData = true;
                color = highlightColor;
                break;
            case DrawState.Normal:
                break;
            default:
                // Any other state draws nothing.
                return;
        }
        // フリップ情報
        bool flipX = GetActiveFlipX();
        bool flipY = GetActiveFlipY();

        switch (drawMode)
        {
            case DrawMode2.CSM_DRAWING:
                // Clearance is shown only for the active arc while a route create or move command
                // runs.
                bool showClearance = false;
                bool isForTear = false;
                if (isSpecial && dataCore is not null)
                {
                    if (dataCore.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE, PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE, PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE))
                    {
                        showClearance = true;
                        if (obj.ParentData is TearDrop tearDrop)
                        {
                            // When the parent is a TearDrop, clearance is suppressed unless this
                            // arc is one of the tear drop's two edge objects.
                            isForTear = tearDrop.EdgeObject1 != obj && tearDrop.EdgeObject2 != obj;
                        }
                    }
                }

                var normalColor = DrawingDefinitions.ToColorScale(color, colorScale);
                // A debug setting chooses between the high-quality and low-quality arc delegates.
                // Both take the same center, radius, angle and direction arguments.
                Action<IntPtr, int, int, double, double, double, bool> drawer = Utility.Debug.Setting.UseHighQualityArc_withPCB ? DelegateCache.Instance.DrawArcFeelingLucky : DelegateCache.Instance.DrawArcLowQuality;

                if (isShapeData)
                {
                    // Clearance outlines use a zero-width, one-pixel solid pen regardless of
                    // linePenSize.
                    Gdi32PenSource.GetPool(0, normalColor, DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                    DrawClearanceArcs(obj, hdc, flipX, flipY, drawer);
                }
                else
                {
                    // The route pen uses the widened linePenSize and lineType. The arc itself is
                    // drawn through hdc even in CSM mode.
                    Gdi32PenSource.GetPool(linePenSize, normalColor, lineType).SelectObjectCached(hdc);
                    DrawArcSegments(obj, hdc, flipX, flipY, drawer);
                }

                if (showClearance && !isForTear)
                    DrawClearance(hdc, lpDst, obj, color, PCBElectricalClearanceType.Route);
                break;
            // GDI mode always uses the low-quality arc drawer and a solid pen. It never draws the
            // active-state clearance.
            case DrawMode2.GDI:
                {
                    uint normalColoer = DrawingDefinitions.ToColorScale(color, colorScale);
                    if (isShapeData)
                    {
                        Gdi32PenSource.GetPool(0, normalColoer, DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                        DrawClearanceArcs(obj, hdc, flipX, flipY, DrawArcLowQuality);
                    }
                    else
                    {
                        Gdi32PenSource.GetPool(linePenSize, normalColoer, DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                        DrawArcSegments(obj, hdc, flipX, flipY, DrawArcLowQuality);
                    }
                    break;
                }
        }
        {
            // The hover and select passes both end by calling AddPic once. Other states skip it.
            if ((draw_state & DrawState.HOVER_MASK) != 0)
                AddPic();
            else if ((draw_state & DrawState.SELECT_MASK) != 0)
                AddPic();
        }
    }

    /// <summary>
    /// Outlines clearance vectors in dotted style. Straight pieces are rasterized into lp_dst
    /// within the clip rectangle. Arcs are drawn through hdc_dst with the dotted pen selected at
    /// the start.
    /// </summary>
    public unsafe void AsmDrawVectors(IntPtr hdc_dst, uint* lp_dst, Vectors clearance_vectors, uint color)
    {
        Gdi32PenSource penData = Gdi32PenSource.GetPool(0, color, DrawingDefinitions.LineType.Dot);
        penData.SelectObjectCached(hdc_dst);

        var lpRect = GetClipRect();
        // The row stride for lp_dst is taken from Surface's width.
        var size = Surface.Size;
        int imageWidth = size.Width;
        bool flipX = GetActiveFlipX();
        bool flipY = GetActiveFlipY();

        foreach (var vector in clearance_vectors)
        {
            // Any vector that is not a VectorLine is treated as an arc and read through its
            // center, radius and angle properties.
            if (vector is VectorLine)
            {
                int startX = ToScreenX(vector.SharedStartPointX);
                int startY = ToScreenY(vector.SharedStartPointY);
                int endX = ToScreenX(vector.SharedEndPointX);
                int endY = ToScreenY(vector.SharedEndPointY);
                DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Dot;
                RasterPrimitives.DrawStyledLine(lp_dst, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, startX, startY, endX, endY, color, lineType);
            }
            else
            {
                // The device radius stays a double and is offset by half a pixel before being
                // passed to the arc routine.
                double dr = (ScaleToDevice(vector.SharedRadius)) + 0.5;
                int cx = ToScreenX(vector.SharedPointX);
                int cy = ToScreenY(vector.SharedPointY);
                // Angles are stored in Du units and converted to radians. The flips then mirror
                // them along with the direction flag.
                double od = UnitConverterD.Du2Radian(vector.SharedStartAngle);
                double oa = UnitConverterD.Du2Radian(vector.SharedEndAngle);
                bool isClockwise = vector.SharedIsClockwise;

                if (flipX)
                    Utility.Math.FlipXArcPropertyRad(ref od, ref oa, ref isClockwise);
                if (flipY)
                    Utility.Math.FlipYArcPropertyRad(ref od, ref oa, ref isClockwise);

                GDI32.ArcFeelingLucky(hdc_dst, cx, cy, dr, od, oa, isClockwise);
            }
        }
    }

    /// <summary>
    /// 未最適化
    /// </summary>
    public void GdiDrawVectors(IntPtr hdc_dst, Vectors clearance_vectors, uint color)
    {
        bool flipX = GetActiveFlipX();
        bool flipY = GetActiveFlipY();
        // Unlike AsmDrawVectors, the whole set is drawn with one solid pen through GDI only.
        Gdi32PenSource penData = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
        penData.SelectObjectCached(hdc_dst);


        foreach (var vector in clearance_vectors)
        {
            if (vector is VectorLine)
            {
                int startX = ToScreenX(vector.SharedStartPointX);
                int startY = ToScreenY(vector.SharedStartPointY);
                int endX = ToScreenX(vector.SharedEndPointX);
                int endY = ToScreenY(vector.SharedEndPointY);
                penData.DrawLine(hdc_dst, startX, startY, endX, endY);
            }
            else
            {
                // GDI Arc needs the bounding box of the full circle. It is built as center ±
                // radius in board units and then mapped to the screen.
                int left = ToScreenX(vector.CenterPoint().X - vector.SharedRadius);
                int top = ToScreenY(vector.CenterPoint().Y - vector.SharedRadius);
                int right = ToScreenX(vector.CenterPoint().X + vector.SharedRadius);
                int bottom = ToScreenY(vector.CenterPoint().Y + vector.SharedRadius);
                long startAngle = vector.SharedStartAngle;
                long endAngle = vector.SharedEndAngle;
                bool isClockwise = vector.SharedIsClockwise;
                // These flips work on the integer Du angles, before any conversion to radians.
                if (flipX)
                    Utility.Math.FlipXArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                if (flipY)
                    Utility.Math.FlipYArcProperty(ref startAngle, ref endAngle, ref isClockwise);
                // GDI Arc runs counterclockwise by default. Swapping start and end makes a
                // clockwise arc trace the same span.
                if (isClockwise)
                {
                    // 反時計回り
                    var tmp = startAngle;
                    startAngle = endAngle;
                    endAngle = tmp;
                }
                // The radial points are unit vectors scaled by int.MaxValue, which puts them far
                // out along each angle. Only their direction matters to GDI. The sine is negated
                // because screen Y grows downward.
                GDI32.Arc(hdc_dst, left, top, right, bottom, (int)(System.Math.Cos(UnitConverterD.Du2Radian(startAngle)) * int.MaxValue), (int)(System.Math.Sin(UnitConverterD.Du2Radian(-startAngle)) * int.MaxValue),
                    (int)(System.Math.Cos(UnitConverterD.Du2Radian(endAngle)) * int.MaxValue), (int)(System.Math.Sin(UnitConverterD.Du2Radian(-endAngle)) * int.MaxValue));
            }
        }
    }

    /// <summary>
    /// ArcRouteの形状データを書くためのデリゲートを受け取る。
    /// </summary>
    private void DrawClearanceArcs(ArcRoute obj, IntPtr hdc_dst, bool flipX, bool flipY, Action<IntPtr, int, int, double, double, double, bool> drawer)
    {
        // 形状データ
        foreach (var clearance in obj.GetClearanceVectors(obj.SharedLayer))
        {
            // Each clearance vector is drawn as an arc from its center, radius and angles. The
            // layer passed in is the route's own layer.
            int tcx = ToScreenX(clearance.SharedPointX);
            int tcy = ToScreenY(clearance.SharedPointY);
            double tcr = ScaleToDevice(clearance.SharedRadius) + 0.5;
            double tcoa = UnitConverterD.Du2Radian(clearance.SharedStartAngle);
            double tcoz = UnitConverterD.Du2Radian(clearance.SharedEndAngle);
            bool tcisc = clearance.SharedIsClockwise;

            // Flipping before the call keeps the clearance outline mirrored the same way as the
            // route.
            if (flipX)
                Utility.Math.FlipXArcPropertyRad(ref tcoa, ref tcoz, ref tcisc);
            if (flipY)
                Utility.Math.FlipYArcPropertyRad(ref tcoa, ref tcoz, ref tcisc);
            drawer(hdc_dst, tcx, tcy, tcr, tcoa, tcoz, tcisc);
        }
    }

    /// <summary>
    /// ArcRouteの配線パスデータを書く。
    /// </summary>
    private void DrawArcSegments(ArcRoute obj, IntPtr hdc_dst, bool flipX, bool flipY, Action<IntPtr, int, int, double, double, double, bool> drawer)
    {
        // Every segment shares the route's center and radius. Only the angles change from segment
        // to segment.
        int cx = ToScreenX(obj.CenterX);
        int cy = ToScreenY(obj.CenterY);
        double cr = ScaleToDevice(obj.Radius) + 0.5;

        DrawingObjectBuilder.ArcSegment[] segments = obj.GetArcSegments();
        for (int i = 0; i < segments.Length; i++)
        {
            var segment = segments[i];
            // Segments start as counterclockwise. Only a flip can turn this direction around.
            bool isClock = false;
            // Segment angles are in degrees, unlike the Du-based clearance angles.
            double oa = UnitConverterD.Degree2Radian(segment.StartAngle);
            double oz = UnitConverterD.Degree2Radian(segment.EndAngle);

            if (flipX)
                Utility.Math.FlipXArcPropertyRad(ref oa, ref oz, ref isClock);
            if (flipY)
                Utility.Math.FlipYArcPropertyRad(ref oa, ref oz, ref isClock);
            drawer(hdc_dst, cx, cy, cr, oa, oz, isClock);

        }
    }

    /// <summary>
    /// Draws a fixed bitmap marker at the arrow's point. This happens only in CSM drawing mode, and
    /// the GDI mode draws nothing.
    /// </summary>
    public unsafe void DrawArrowMark(ArrowMark obj, DrawState draw_state)
    {
        {
            // The visibility test uses the area including clearance. It takes that area's origin
            // mapped to the screen.
            var rectObj = obj.GetArea(Renrano.Data.AbstractData.AreaStates.INCLUDE_CLEARANCE);
            var lpRect = GetClipRect();

            int x = ToScreenX(rectObj.X);
            int y = ToScreenY(rectObj.Y);

            // A 30×30 box ending at the origin's screen row stands in for the marker's extent. If
            // it misses the clip rectangle, the marker is skipped.
            Rectangle rectOrigin = new Rectangle(x, y - 30, 30, 30);
            if (!DrawingDefinitions.ToDrawing(lpRect).IntersectsWith(rectOrigin))
                return;

            int bx = ToScreenX(obj.PointX);
            int by = ToScreenY(obj.PointY);
            uint* lpSrc = (uint*)Surface.PtrPixel;
            int imageWidth = Surface.Size.Width;
            Resources.DrawingImages images = Resources.DrawingImages.PRHA;
            // The arrow type string selects the image. Unmatched types keep PRHA.
            switch (obj.ArrowType)
            {
                case "DrcDistanceError":
                case "SoldafenError":
                    images = Resources.DrawingImages.PRHC;
                    break;
                case "DrcDistanceWarning":
                case "SoldafenWarning":
                    images = Resources.DrawingImages.PRHE;
                    break;
            }

            if (drawMode == DrawMode2.CSM_DRAWING)
            {
                Color[,] pixels = Resources.GetDrawingPixels(images);
                // The image is placed at an offset of (-16, -52) from the arrow's point, so it
                // sits above and to the left of that point, clipped to the current rectangle.
                AsmDrawImage.DrawPixels(lpSrc, imageWidth, lpRect.left, lpRect.top, lpRect.right, lpRect.bottom, bx - 16, by - 52, pixels);
                return;
            }
        }

    }
}
