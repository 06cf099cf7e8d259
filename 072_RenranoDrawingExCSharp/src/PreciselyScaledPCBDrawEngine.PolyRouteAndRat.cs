/*
 * Draws two kinds of board objects: thick routes given as point lists, and rat lines drawn as thin
 * polylines. Output goes either into a raw 32-bit pixel buffer (BMP mode) or through pooled GDI
 * pens and brushes on a device context (MetaFile mode). Each method first turns the draw state
 * into a colour and a target surface. Highlights go to a separate overlay or auxiliary surface.
 * Move and temporary objects go to the pick surface, where the object's ID is written as the pixel
 * colour, and the call ends with AddPic. When the ignore flags are set, objects listed in the
 * environment's ignore sets are skipped.
 */
using Renrano.Data.PCB;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Data.Serialize.Config;
using Renrano.Type;

using System.Drawing;

namespace Renrano.Drawing.Ex.CSharp {
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged {
        /// <summary>
        /// Draws one route in the given state. The first switch sets the colour, the target buffer
        /// and the outline, handle and pick flags. The second switch renders by drawMode. The
        /// method returns early without drawing for ignored IDs, for objects that cannot be
        /// selected in Move or TempObject, and for any state not listed in the first switch.
        /// </summary>
        public unsafe void DrawPolyRoute(PolyRoute obj, DrawState draw_state) {
            // The ignore set is consulted only when checkIgnoredObjects is set; otherwise even IDs
            // marked for deletion are drawn.
            if (checkIgnoredObjects && GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                return;
            }

            // The colour filter runs before the state switch, so the later blend or XOR acts on
            // the filtered colour rather than on baseColor.
            uint col = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            // These locals start on the main surface; the Highlight and pick cases repoint pixels
            // and hdc. width stays the main surface's width and is the row stride for every raster
            // call below.
            AbstractHdcSurface surface = drawSurface;
            IntPtr hdc = surface.Hdc;
            uint* pixels = (uint*)surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClipRect();
            int width = surface.Size.Width;
            bool isHighLight = false;
            bool outlineOnly = false;
            bool drawHandles = false;
            int pickWidth = 0;
            int currentLineWidth = lineWidth;
            // The combined Ratsnest|Create and Ratsnest|WithLand values appear as their own cases,
            // so the normalised state can still carry the Ratsnest flag alongside another state.
            switch (DrawType_.CleaningState(draw_state)) {
                case DrawState.Cleaning:
                    col = Math.HalfBlend(col, blendColor);
                    break;
                case DrawState.Create:
                case DrawState.WithLand:
                    // A route with handle types keeps its own colour and later gets only its
                    // marked segments overdrawn in highlightColor; a route without them is drawn
                    // entirely in highlightColor.
                    if (obj.HandleTypes != null) {
                        drawHandles = true;
                    } else {
                        col = highlightColor;
                    }

                    break;
                case DrawState.CrossProbe:
                    col = Math.HalfBlend(col, blendColor);
                    break;
                case DrawState.HighLight:
                    // A highlight is redirected to the overlay surface unless a route move is
                    // running in reshape mode, in which case it stays on the main surface.
                    if (dataCore.CommandManager.CurrentType != PCBDetailCmdExecuteType.MOVE_ROUTE || dataCore.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.RESHAPE) {
                        pixels = (uint*)overlaySurface.PtrPixel.ToPointer();
                        hdc = overlaySurface.Hdc;
                    }

                    col ^= blendColor;
                    isHighLight = true;
                    break;
                case DrawState.Move:
                case DrawState.TempObject:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) {
                        return;
                    }

                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj)) {
                        return;
                    }

                    // In the pick buffer the colour is the object's ID truncated to uint, so a
                    // pixel read back maps to the route. pickWidth widens every stroke; for
                    // example lineWidth 3 gives hairlines of width 1 + 3 = 4.
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    col = (uint)obj.ID;
                    pickWidth = currentLineWidth;
                    break;
                case DrawState.Ratsnest:
                    outlineOnly = true;
                    break;
                case DrawState.Ratsnest | DrawState.Create:
                case DrawState.Ratsnest | DrawState.WithLand:
                    if (obj.HandleTypes != null) {
                        drawHandles = true;
                    } else {
                        col = highlightColor;
                    }

                    outlineOnly = true;
                    break;
                case DrawState.Normal:
                    break;
                default:
                    return;
            }

            // A drawMode other than BMP or MetaFile draws nothing, but the AddPic step at the end
            // still runs.
            switch (drawMode) {
                case DrawMode2.BMP: {
                    bool drawClearance = false;
                    bool clearanceDrawn = false;
                    // Electrical clearance is drawn only for highlighted routes while a
                    // create-route, move-object or move-route command is current.
                    if (isHighLight && dataCore != null && dataCore.CommandManager.CurrentType.EqualsAny(new object[] { PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE })) {
                        drawClearance = true;
                    }

                    GetActiveAreaRect();
                    // When the scaled thickness is one device pixel or less, only the centreline
                    // is drawn. N points give N-1 segments, so a route with zero or one point
                    // draws nothing here.
                    int deviceWidth = ScaleToDevice(obj.LineThickness);
                    if (deviceWidth <= 1) {
                        for (int i = 0; i < obj.PointX.Count - 1; i++) {
                            RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, ToScreenX(obj.PointX[i]), ToScreenY(obj.PointY[i]), ToScreenX(obj.PointX[i + 1]), ToScreenY(obj.PointY[i + 1]), col, 1 + pickWidth);
                        }
                    } else {
                        // A null result from GetDrawData skips filling, pick stroking and net
                        // names, but clearance and handles below still run.
                        LISTXY[] drawData = obj.GetDrawData();
                        if (drawData != null) {
                            // Ratsnest states draw the shape as outline rings, except for IDs in
                            // the ignore set, which are filled instead.
                            if (outlineOnly && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                                foreach (LISTXY path in drawData) {
                                    int startX = ToScreenX(path.PointX[0]);
                                    int startY = ToScreenY(path.PointY[0]);
                                    for (int i = 1; i < path.PointX.Length; i++) {
                                        int endX = ToScreenX(path.PointX[i]);
                                        int endY = ToScreenY(path.PointY[i]);
                                        // A step that rounds to the same screen pixel is skipped,
                                        // and the start point advances only when a line is drawn.
                                        // Collapsed vertices therefore merge into the next drawn
                                        // segment instead of producing zero-length calls.
                                        if (startX != endX || startY != endY) {
                                            RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, startX, startY, endX, endY, col);
                                            startX = endX;
                                            startY = endY;
                                        }
                                    }

                                    // This closes each ring by joining its last drawn point back
                                    // to the first vertex.
                                    int firstX = ToScreenX(path.PointX[0]);
                                    int firstY = ToScreenY(path.PointY[0]);
                                    RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, startX, startY, firstX, firstY, col);
                                }
                            } else {
                                foreach (LISTXY path in drawData) {
                                    PathBuffers buffers = new PathBuffers() {
                                        xValues = path.PointX,
                                        yValues = path.PointY
                                    };
                                    // FillPolygon consumes the buffer's xIndices, yIndices and
                                    // count, so the conversion has to run on each path before the
                                    // fill.
                                    ConvertPolygonPoints(buffers);
                                    AsmDrawPolygon.FillPolygon(pixels, width, clip.left, clip.top, clip.right, clip.bottom, buffers.xIndices, buffers.yIndices, buffers.count, col);
                                }
                            }

                            // pickWidth exceeds 1 only for pick drawing with lineWidth above 1.
                            // Stroking the outline thickly on top of the fill keeps thin edges of
                            // the shape hittable.
                            if (pickWidth > 1) {
                                foreach (LISTXY path in drawData) {
                                    int startX = ToScreenX(path.PointX[0]);
                                    int startY = ToScreenY(path.PointY[0]);
                                    for (int i = 1; i < path.PointX.Length; i++) {
                                        int endX = ToScreenX(path.PointX[i]);
                                        int endY = ToScreenY(path.PointY[i]);
                                        if (startX != endX || startY != endY) {
                                            RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, startX, startY, endX, endY, col, pickWidth);
                                            startX = endX;
                                            startY = endY;
                                        }
                                    }

                                    int firstX = ToScreenX(path.PointX[0]);
                                    int firstY = ToScreenY(path.PointY[0]);
                                    RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, startX, startY, firstX, firstY, col, pickWidth);
                                }
                            }

                            // Net names are drawn only for top-level routes (no ParentData) with a
                            // real net, when names are not hidden and keepBrushOrigin is off. The
                            // inner test then restricts them to filled drawing.
                            if (!keepBrushOrigin && obj.ParentData == null && !drawingSetting.IsHideRouteNetName && !obj.NetName.IsDummyNetOrEmptyNet()) {
                                if (!outlineOnly || GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                                    netNameDrawer.DrawPolyRoute3(obj, col, DrawType_.CleaningState(draw_state) == DrawState.HighLight);
                                }
                            }
                        }
                    }

                    // Clearance is drawn after the body, for both the hairline and the thick path,
                    // and uses the state colour.
                    if (drawClearance && !clearanceDrawn) {
                        DrawElectricalClearance(hdc, pixels, obj, col, PCBElectricalClearanceType.Route);
                    }

                    // Handles are drawn only in the Create and WithLand states, and only when
                    // HandleTypes is non-null.
                    if (!drawHandles) {
                        break;
                    }

                    // The indexing below assumes rectLines runs along one side of the strip and
                    // then back along the other. For example, with six entries, segment 0 uses
                    // entries 0, 1, 4 and 5, and segment 1 uses 1, 2, 3 and 4.
                    PointL[] rectLines = PolyRoute.GetRectLines(obj.LineThickness, 0L, obj.PointX, obj.PointY, false);
                    // HandleTypes is indexed per segment, and any non-zero entry marks segment i,
                    // which reads point i+1. Its length therefore must not exceed the point count
                    // minus one.
                    for (int i = 0; i < obj.HandleTypes.Length; i++) {
                        if (obj.HandleTypes[i] != 0) {
                            if (deviceWidth <= 1) {
                                RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, ToScreenX(obj.PointX[i]), ToScreenY(obj.PointY[i]), ToScreenX(obj.PointX[i + 1]), ToScreenY(obj.PointY[i + 1]), highlightColor, 1);
                            } else {
                                PointL corner0 = rectLines[i];
                                PointL corner1 = rectLines[i + 1];
                                PointL corner2 = rectLines[rectLines.Length - 1 - (i + 1)];
                                PointL corner3 = rectLines[rectLines.Length - 1 - i];
                                int[] xs = new int[4];
                                int[] ys = new int[4];
                                xs[0] = ToScreenX(corner0.X);
                                ys[0] = ToScreenY(corner0.Y);
                                xs[1] = ToScreenX(corner1.X);
                                ys[1] = ToScreenY(corner1.Y);
                                xs[2] = ToScreenX(corner2.X);
                                ys[2] = ToScreenY(corner2.Y);
                                xs[3] = ToScreenX(corner3.X);
                                ys[3] = ToScreenY(corner3.Y);
                                // In outline mode each marked segment draws its two long sides. An
                                // end cap is added only at the first index and the last handle
                                // index, so adjacent marked segments join without cross lines.
                                if (outlineOnly && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                                    RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, xs[0], ys[0], xs[1], ys[1], highlightColor);
                                    RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, xs[2], ys[2], xs[3], ys[3], highlightColor);
                                    if (i == 0) {
                                        RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, xs[3], ys[3], xs[0], ys[0], highlightColor);
                                    }

                                    if (i + 1 == obj.HandleTypes.Length) {
                                        RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, xs[1], ys[1], xs[2], ys[2], highlightColor);
                                    }
                                } else {
                                    AsmDrawPolygon.FillPolygon(pixels, width, clip.left, clip.top, clip.right, clip.bottom, xs, ys, 4, highlightColor);
                                }

                                // Labels for marked segments are queued with their segment
                                // endpoints and highlightColor rather than drawn immediately.
                                if (!keepBrushOrigin && obj.ParentData == null && !drawingSetting.IsHideRouteNetName && !obj.NetName.IsDummyNetOrEmptyNet()) {
                                    if (!outlineOnly || GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                                        PointL start = new PointL(obj.PointX[i], obj.PointY[i]);
                                        PointL end = new PointL(obj.PointX[i + 1], obj.PointY[i + 1]);
                                        netNameDrawer.EnqueueLabel(obj.NetName, start, end, obj.LineThickness, highlightColor, DrawType_.CleaningState(draw_state) == DrawState.HighLight);
                                    }
                                }
                            }
                        }
                    }

                    break;
                }
                // In MetaFile mode colours pass through ToColorScale with colorScale before being
                // handed to the GDI pools.
                case DrawMode2.MetaFile: {
                    int deviceWidth = ScaleToDevice(obj.LineThickness);
                    if (deviceWidth <= 1) {
                        for (int i = 0; i < obj.PointX.Count - 1; i++) {
                            // The pool is asked for a pen on every segment, with width equal to
                            // deviceWidth (0 or 1). pickWidth is not applied in this mode.
                            Gdi32PenSource.GetPool(deviceWidth, DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.LineType.Solid).DrawLine(hdc, ToScreenX(obj.PointX[i]), ToScreenY(obj.PointY[i]), ToScreenX(obj.PointX[i + 1]), ToScreenY(obj.PointY[i + 1]));
                        }

                        break;
                    }

                    LISTXY[] drawData = obj.GetDrawData();
                    if (drawData == null) {
                        break;
                    }

                    if (outlineOnly && !GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(obj.ID)) {
                        // A single 1-pixel pen is selected once for all rings. Unlike the BMP
                        // outline, the closing edge is skipped when the last drawn point already
                        // equals the first.
                        Gdi32PenSource outlinePen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.LineType.Solid);
                        outlinePen.SelectObjectCached(hdc);
                        foreach (LISTXY path in drawData) {
                            int startX = ToScreenX(path.PointX[0]);
                            int startY = ToScreenY(path.PointY[0]);
                            for (int i = 1; i < path.PointX.Length; i++) {
                                int endX = ToScreenX(path.PointX[i]);
                                int endY = ToScreenY(path.PointY[i]);
                                if (startX != endX || startY != endY) {
                                    outlinePen.DrawLine(hdc, startX, startY, endX, endY);
                                    startX = endX;
                                    startY = endY;
                                }
                            }

                            int firstX = ToScreenX(path.PointX[0]);
                            int firstY = ToScreenY(path.PointY[0]);
                            if (startX != firstX || startY != firstY) {
                                outlinePen.DrawLine(hdc, startX, startY, firstX, firstY);
                            }
                        }

                        break;
                    }

                    // A null pen with a solid brush makes Polygon fill each ring without stroking
                    // its border.
                    Gdi32PenSource nullPen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.LineType.Null);
                    Gdi32BrushSource fillBrush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(col, colorScale), DrawingDefinitions.FilledType.Fill);
                    nullPen.SelectObjectCached(hdc);
                    fillBrush.SelectObjectCached(hdc, 0, 0);
                    foreach (LISTXY path in drawData) {
                        var points = new List<Point>();
                        for (int i = 0; i < path.PointX.Length; i++) {
                            int screenX = ToScreenX(path.PointX[i]);
                            int screenY = ToScreenY(path.PointY[i]);
                            points.Add(new Point() {
                                x = screenX,
                                y = screenY
                            });
                        }

                        Win32.GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(points), points.Count());
                    }

                    break;
                }
            }

            // Any path that reaches this point in Move or TempObject registers the pick drawing
            // with AddPic, whatever the drawMode.
            DrawState cleanedState = DrawType_.CleaningState(draw_state);
            if (cleanedState == DrawState.Move || cleanedState == DrawState.TempObject) {
                AddPic();
            }
        }
        /// <summary>
        /// Draws a rat as a one-pixel polyline through its points. Move and TempObject draw only to
        /// the pick surface and return. Every other state, including ones not listed, falls through
        /// to the visible drawing below. Passing is_temp_object as true bypasses the ignore list.
        /// </summary>
        public unsafe void DrawRat(Rat rat, DrawState draw_state, Boolean is_temp_object = false) {
            if (ignoreObjects && !is_temp_object && GetEnvironment().IgnoreRatsIdsFromDrawing.Contains(rat.ID)) {
                return;
            }

            // Unlike routes, colorScale is applied before the filter, and the MetaFile branch
            // below passes col on without scaling it again.
            uint col = DrawingDefinitions.ToColorScale(baseColor, colorScale);
            col = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(rat, col) : col;
            long[] pointXs = rat.GetPointXs();
            long[] pointYs = rat.GetPointYs();
            IntPtr hdc = Surface.Hdc;
            uint* pixels = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClipRect();
            int width = Surface.Size.Width;
            switch (DrawType_.CleaningState(draw_state)) {
                case DrawState.Cleaning:
                    col = Math.HalfBlend(col, blendColor);
                    break;
                case DrawState.Create:
                case DrawState.WithLand:
                    col = highlightColor;
                    break;
                case DrawState.CrossProbe:
                    col = highlightColor;
                    col = Math.HalfBlend(col, blendColor);
                    break;
                case DrawState.HighLight:
                    // Rat highlights go to auxSurfaceA rather than the overlay surface used for
                    // routes.
                    col ^= blendColor;
                    pixels = (uint*)auxSurfaceA.PtrPixel.ToPointer();
                    hdc = auxSurfaceA.Hdc;
                    break;
                case DrawState.Move:
                    // The pick line is 1 + lineWidth wide and drawn with a GDI pen on PicSurface
                    // in both modes; other modes draw nothing but still call AddPic.
                    int pickPenWidth = 1;
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, rat)) {
                        return;
                    }

                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    pickPenWidth += lineWidth;
                    if (drawMode == DrawMode2.BMP || drawMode == DrawMode2.MetaFile) {
                        Gdi32PenSource pickPen = Gdi32PenSource.GetPool(pickPenWidth, (uint)rat.ID, DrawingDefinitions.LineType.Solid);
                        for (int i = 0; i < pointXs.Length - 1; i++) {
                            pickPen.DrawLine(hdc, ToScreenX(pointXs[i]), ToScreenY(pointYs[i]), ToScreenX(pointXs[i + 1]), ToScreenY(pointYs[i + 1]));
                        }
                    }

                    AddPic();
                    return;
                // The temporary-object pick writes the parent's ID, so a hit resolves to
                // ParentData, which must be non-null here. No select-filter check is made in this
                // state.
                case DrawState.TempObject:
                    int parentPenWidth = 1;
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    parentPenWidth += lineWidth;
                    if (drawMode == DrawMode2.BMP || drawMode == DrawMode2.MetaFile) {
                        Gdi32PenSource parentPen = Gdi32PenSource.GetPool(parentPenWidth, (uint)rat.ParentData.ID, DrawingDefinitions.LineType.Solid);
                        for (int i = 0; i < pointXs.Length - 1; i++) {
                            parentPen.DrawLine(hdc, ToScreenX(pointXs[i]), ToScreenY(pointYs[i]), ToScreenX(pointXs[i + 1]), ToScreenY(pointYs[i + 1]));
                        }
                    }

                    AddPic();
                    return;
                case DrawState.Ratsnest | DrawState.Create:
                case DrawState.Ratsnest | DrawState.WithLand:
                    col = highlightColor;
                    break;
                case DrawState.Ratsnest:
                    break;
            }

            // With keepBrushOrigin set, an all-ones colour is swapped for 0xFF000000 before
            // drawing.
            if (keepBrushOrigin && col == uint.MaxValue) {
                col = 0xFF000000;
            }

            // The first point is read before the mode switch, so the rat needs at least one point;
            // a single point draws nothing.
            int prevX = ToScreenX(pointXs[0]);
            int prevY = ToScreenY(pointYs[0]);
            switch (drawMode) {
                case DrawMode2.BMP:
                    // Multi-layer rats are drawn as dotted lines and single-layer rats as solid
                    // lines, both with consecutive points joined and no closing edge.
                    if (rat.IsMultiLayer) {
                        for (int i = 1; i < pointXs.Length; i++) {
                            int nextX = ToScreenX(pointXs[i]);
                            int nextY = ToScreenY(pointYs[i]);
                            RasterPrimitives.DrawStyledLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, prevX, prevY, nextX, nextY, col, DrawingDefinitions.LineType.Dot);
                            prevX = nextX;
                            prevY = nextY;
                        }

                        return;
                    }

                    for (int i = 1; i < pointXs.Length; i++) {
                        int nextX = ToScreenX(pointXs[i]);
                        int nextY = ToScreenY(pointYs[i]);
                        RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, prevX, prevY, nextX, nextY, col);
                        prevX = nextX;
                        prevY = nextY;
                    }

                    return;
                case DrawMode2.MetaFile:
                    // Both MetaFile pens are one pixel wide and use col exactly as set above.
                    int penWidth = 1;
                    if (rat.IsMultiLayer) {
                        Gdi32PenSource dotPen = Gdi32PenSource.GetPool(penWidth, col, DrawingDefinitions.LineType.Dot);
                        for (int i = 1; i < pointXs.Length; i++) {
                            int nextX = ToScreenX(pointXs[i]);
                            int nextY = ToScreenY(pointYs[i]);
                            dotPen.DrawLine(hdc, prevX, prevY, nextX, nextY);
                            prevX = nextX;
                            prevY = nextY;
                        }

                        return;
                    }

                    Gdi32PenSource solidPen = Gdi32PenSource.GetPool(penWidth, col, DrawingDefinitions.LineType.Solid);
                    for (int i = 1; i < pointXs.Length; i++) {
                        int nextX = ToScreenX(pointXs[i]);
                        int nextY = ToScreenY(pointYs[i]);
                        solidPen.DrawLine(hdc, prevX, prevY, nextX, nextY);
                        prevX = nextX;
                        prevY = nextY;
                    }

                    return;
                // Modes other than BMP and MetaFile leave the rat undrawn.
                default:
                    return;
            }
        }
    }
}
