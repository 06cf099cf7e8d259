/*
 * Draws PCB clearance vectors, arc routes, connection points, footprint balloons and panels onto
 * the engine's surfaces. Depending on renderMode, it either writes straight into a surface's pixel
 * buffer through the Asm/Raster routines or issues GDI calls on the matching device context. In
 * the Pick state an object is painted in its ID as the colour on PicSurface, and AddPic is then
 * called. Panels are rendered into offscreen surfaces that are cached per ColorScaleOptions key.
 * DrawPanel blits the cached surface that covers the visible window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Utility.Drawing;
using Renrano.Type;
using Renrano.Interface.Manager;
using static Renrano.Data.PCB.AbstractData;
using ConnectionPoint = Renrano.Data.PCB.ConnectionPoint;

namespace Renrano.Drawing.Ex.CSharp
{
    partial class PCBDrawEngine
    {
        /// <summary>
        /// Draws each vector in a dotted style. Lines are rasterised into lp_dst, clipped to the
        /// clipping rect and laid out by dstSurfaceWidth pixels per row. Anything that is not a
        /// VectorLine is treated as an arc and drawn through GDI on hdc_dst, which is why the
        /// dotted pen is selected first. The colour is used as given, without the colorScale
        /// conversion that GdiDrawVectors applies.
        /// </summary>
        public unsafe void AsmDrawVectors(IntPtr hdc_dst, uint* lp_dst, Vectors clearance_vectors, uint color)
        {
            Gdi32PenSource pool = Gdi32PenSource.GetPool(0, color, DrawingDefinitions.LineType.Dot);
            pool.SelectObjectCached(hdc_dst);
            LPRECTClass src = GetClippingRect();
            int dstSurfaceWidth = Surface.Size.Width;
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();
            foreach(AbstractVector v in clearance_vectors)
            {
                if (v is VectorLine)
                {
                    int x1 = ToScreenX(v.SharedStartPointX);
                    int y1 = ToScreenY(v.SharedStartPointY);
                    int x2 = ToScreenX(v.SharedEndPointX);
                    int y2 = ToScreenY(v.SharedEndPointY);
                    RasterPrimitives.DrawStyledLine(
                        lp_dst, dstSurfaceWidth,
                        src.left, src.top, src.right, src.bottom,
                        x1, y1, x2, y2, color, DrawingDefinitions.LineType.Dot);
                }
                else
                {
                    // Adding 0.5 rounds the scaled radius to the nearest pixel rather than
                    // truncating it.
                    double rad = ToScaledLength(v.SharedRadius) + 0.5;
                    int x = ToScreenX(v.SharedPointX);
                    int y = ToScreenY(v.SharedPointY);
                    double arcRad = UnitConverterD.Du2Radian(v.SharedStartAngle);
                    double arcRad2 = UnitConverterD.Du2Radian(v.SharedEndAngle);
                    bool arcCw = v.SharedIsClockwise;

                    // Mirroring the view reflects the arc, so the start angle, end angle and
                    // direction are all rewritten together; the X flip runs before the Y flip.
                    if (flipX)
                        Renrano.Utility.Math.FlipXArcPropertyRad(ref arcRad, ref arcRad2, ref arcCw);
                    if (flipY)
                        Renrano.Utility.Math.FlipYArcPropertyRad(ref arcRad, ref arcRad2, ref arcCw);

                    GDI32.ArcFeelingLucky(hdc_dst, x, y, rad, arcRad, arcRad2, arcCw);
                }
            }
        }

        /// <summary>
        /// Draws every vector with a solid pen whose colour is first converted by colorScale, using
        /// only GDI calls on hdc_dst.
        /// </summary>
        public void GdiDrawVectors(IntPtr hdc_dst, Vectors clearance_vectors, uint color)
        {
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();
            Gdi32PenSource pool = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
            pool.SelectObjectCached(hdc_dst);

            foreach(AbstractVector v in clearance_vectors)
            {
                if (v is VectorLine)
                {
                    int x1 = ToScreenX(v.SharedStartPointX);
                    int y1 = ToScreenY(v.SharedStartPointY);
                    int x2 = ToScreenX(v.SharedEndPointX);
                    int y2 = ToScreenY(v.SharedEndPointY);
                    pool.DrawLine(hdc_dst, x1, y1, x2, y2);
                }
                else
                {
                    // GDI's Arc takes the bounding box of the full circle, so the corners are the
                    // centre minus and plus the radius, mapped to screen coordinates.
                    int x1 = ToScreenX(v.CenterPoint().X - v.SharedRadius);
                    int y1 = ToScreenY(v.CenterPoint().Y - v.SharedRadius);
                    int x2 = ToScreenX(v.CenterPoint().X + v.SharedRadius);
                    int y2 = ToScreenY(v.CenterPoint().Y + v.SharedRadius);
                    long arcSt = v.SharedStartAngle;
                    long arcEd = v.SharedEndAngle;
                    bool cw = v.SharedIsClockwise;

                    if (flipX)
                        Renrano.Utility.Math.FlipXArcProperty(ref arcSt, ref arcEd, ref cw);
                    if (flipY)
                        Renrano.Utility.Math.FlipYArcProperty(ref arcSt, ref arcEd, ref cw);
                    // GDI draws arcs counterclockwise by default, so a clockwise arc is expressed
                    // as the same span by swapping its start and end angles.
                    if (cw)
                    {
                        long temp = arcSt;
                        arcSt = arcEd;
                        arcEd = temp;
                    }
                    // Each radial point is the unit direction of the angle scaled by int.MaxValue.
                    // That places it so far away that its offset from the circle's centre is
                    // negligible, and the ray GDI casts from the centre follows the angle. The
                    // sine uses the negated angle because screen Y grows downward.
                    GDI32.Arc(hdc_dst, x1, y1, x2, y2,
                        (int)(System.Math.Cos(UnitConverterD.Du2Radian(arcSt)) * int.MaxValue),
                        (int)(System.Math.Sin(UnitConverterD.Du2Radian(-arcSt)) * int.MaxValue),
                        (int)(System.Math.Cos(UnitConverterD.Du2Radian(arcEd)) * int.MaxValue),
                        (int)(System.Math.Sin(UnitConverterD.Du2Radian(-arcEd)) * int.MaxValue));
                }
            }
        }

        /// <summary>
        /// Takes the route's clearance vectors on its own layer and treats each one as an arc. It
        /// converts the centre to screen pixels, the radius to rounded pixels and both angles to
        /// radians, applies the view flips, and passes the result to the supplied drawing callback.
        /// </summary>
        private void DrawArcRouteClearance(ArcRoute obj, IntPtr hdc_dst, bool flipX, bool flipY, Action<IntPtr, int, int, double, double, double, bool> fx_capture_vectors)
        {
            var clearanceVectors = obj.GetClearanceVectors(obj.SharedLayer);
            foreach (AbstractVector v in clearanceVectors)
            {
                int centerX = ToScreenX(v.SharedPointX);
                int centerY = ToScreenY(v.SharedPointY);
                double rad = ToScaledLength(v.SharedRadius) + 0.5;
                double arcStart = UnitConverterD.Du2Radian(v.SharedStartAngle);
                double arcSweep = UnitConverterD.Du2Radian(v.SharedEndAngle);
                bool cw = v.SharedIsClockwise;
                if (flipX)
                    Renrano.Utility.Math.FlipXArcPropertyRad(ref arcStart, ref arcSweep, ref cw);
                if (flipY)
                    Renrano.Utility.Math.FlipYArcPropertyRad(ref arcStart, ref arcSweep, ref cw);

                fx_capture_vectors(hdc_dst, centerX, centerY, rad, arcStart, arcSweep, cw);
            }
        }

        /// <summary>
        /// Every segment shares the route's centre and radius, so those are converted once before
        /// the loop.
        /// </summary>
        private void DrawArcRouteSegments(ArcRoute obj, IntPtr hdc_dst, bool flipX, bool flipY, Action<IntPtr, int, int, double, double, double, bool> fx_capture_vectors)
        {
            int centerX = ToScreenX(obj.CenterX);
            int centerY = ToScreenY(obj.CenterY);
            double rad = ToScaledLength(obj.Radius) + 0.5;
            var arcSegments = obj.GetArcSegments();
            for (int i = 0; i < arcSegments.Length; i++)
            {
                DrawingObjectBuilder.ArcSegment segment = arcSegments[i];
                // Segment angles are in degrees and carry no direction, so each segment begins as
                // counterclockwise. Only a flip can change that.
                bool cw = false;
                double arcStart = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(segment.StartAngle);
                double arcSweep = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(segment.EndAngle);
                if (flipX)
                    Renrano.Utility.Math.FlipXArcPropertyRad(ref arcStart, ref arcSweep, ref cw);

                if (flipY)
                    Renrano.Utility.Math.FlipYArcPropertyRad(ref arcStart, ref arcSweep, ref cw);
                fx_capture_vectors(hdc_dst, centerX, centerY, rad, arcStart, arcSweep, cw);
            }
        }

        /// <summary>
        /// Draws a connection-point marker made of four diagonal ticks and two concentric circles.
        /// In the Pick state it instead paints a square filled with the object's ID.
        /// </summary>
        public unsafe void DrawConnectionPoint(ConnectionPoint obj, DrawState draw_state)
        {
            if (GetEnvironment() == null)
                return;

            var objArea = obj.GetArea(AreaStates.Padding);

            // The half-extents act as radii. The marker is skipped when either of them is at or
            // below auxiliaryLongA.
            long radius = objArea.Width >> 1;
            long radius2 = objArea.Height >> 1;

            if (radius <= auxiliaryLongA || radius2 <= auxiliaryLongA)
                return;

            uint color = GetEnvironment().LayerSetting.ConnectionPointLayer.Color;
            DrawState state = DrawType_.CleaningState(draw_state);

            uint drawColor;
            if (useColorFilter)
                drawColor = GetEnvironment().ColorFilter.GetFilterdColor(obj, color);
            else
                drawColor = color;

            int x = ToScreenX(obj.PointX);
            int y = ToScreenY(obj.PointY);
            // The marker sizes are in data units. noFill becomes the inner pixel offset where each
            // tick starts, and fill becomes the outer offset where it ends.
            long noFillMarkerThick = 200000000;
            long fillMarkerThick = 500000000;
            int noFill = ToScaledLength(noFillMarkerThick);
            int fill = ToScaledLength(fillMarkerThick);
            IntPtr hdc = Surface.Hdc;
            uint* ptr = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClippingRect();
            int clipLeft = clip.left;
            int clipBottom = clip.bottom;
            int clipRight = clip.right;
            int clipTop = clip.top;
            int surfaceWidth = Surface.Size.Width;
            // Only the states listed below produce output, and any other state returns without
            // drawing. Pick is handled completely inside its own case.
            switch (state)
            {
                case DrawState.FaintDraw:
                    drawColor = Math.HalfBlend(drawColor, blendColor);
                    break;
                case DrawState.ForceN1Boost:
                case DrawState.ForceVectorBoost:
                    drawColor = fillColor;
                    break;
                case DrawState.SelectedFaint:
                    drawColor = fillColor;
                    drawColor = Math.HalfBlend(drawColor, blendColor);
                    break;
                // Clip action draws onto workSurface in place of the main surface, with the colour
                // XOR-ed against blendColor.
                case DrawState.ClipAction:
                    drawColor ^= blendColor;
                    hdc = workSurface.Hdc;
                    ptr = (uint*)workSurface.PtrPixel.ToPointer();
                    break;
                case DrawState.Pick:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        return;
                    if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;

                    // Picking draws into PicSurface with the object ID as the colour, so a pixel
                    // read back later identifies the object.
                    ptr = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;

                    switch(renderMode)
                    {
                        case RenderMode.RectangleRepresentation:
                            // The pick square is widened by half the line width so that the
                            // marker's stroke is also selectable. For example, fill 5 with
                            // lineWidth 4 gives a half-size of 7, which is a 14-pixel square
                            // around (x, y).
                            fill += lineWidth / 2;
                            AsmDrawRectangle.FillRectangle(ptr, surfaceWidth, clipLeft, clipTop, clipRight, clipBottom,
                                x - fill, y + fill, x + fill, y - fill, (uint)obj.ID);
                            break;
                        case RenderMode.MarkRepresentation:
                            Gdi32PenSource pen = Gdi32PenSource.GetPool(0, (uint)obj.ID, DrawingDefinitions.LineType.Solid);
                            Gdi32BrushSource brush = Gdi32BrushSource.GetPool((uint)obj.ID, DrawingDefinitions.FilledType.Fill);
                            pen.SelectObjectCached(hdc);
                            brush.SelectObjectCached(hdc);
                            GDI32.Rectangle(hdc, x - fill, y + fill, x + fill, y - fill);
                            break;
                    }
                    
                    // The pick path ends here, so none of the visible marker below is drawn into
                    // the pick surface.
                    AddPic();
                    return;
                case DrawState.PosterPaint:
                case DrawState.Invertor:
                    drawColor = fillColor;
                    break;
                case DrawState.Normal:
                case DrawState.NotTransparentMask:
                    break;
                default:
                    return;
            }
            
            switch (renderMode)
            {
                case RenderMode.RectangleRepresentation:
                    // Each tick runs diagonally from the inner offset to the outer one. With
                    // noFill 2 and fill 5, the top-left tick goes from (x-2, y-2) to (x-5, y-5).
                    RasterPrimitives.DrawThickLine(ptr, surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x - noFill, y - noFill, x - fill, y - fill, drawColor, 1);
                    RasterPrimitives.DrawThickLine(ptr, surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x + noFill, y - noFill, x + fill, y - fill, drawColor, 1);
                    RasterPrimitives.DrawThickLine(ptr, surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x - noFill, y + noFill, x - fill, y + fill, drawColor, 1);
                    RasterPrimitives.DrawThickLine(ptr, surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x + noFill, y + noFill, x + fill, y + fill, drawColor, 1);
                    AsmDrawArc.DrawCircle(ptr,  surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x, y, (fill - noFill) * 2, drawColor, 1, DrawingDefinitions.LineType.Solid);
                    AsmDrawArc.DrawCircle(ptr,  surfaceWidth, clipLeft, clipTop, clipRight, clipBottom, x, y, (fill - noFill) * 3, drawColor, 1, DrawingDefinitions.LineType.Solid);
                    break;
                case RenderMode.MarkRepresentation:
                    // The null brush makes the ellipses outlines only. The inner circle has a
                    // radius of fill minus noFill, and the halo has 1.5 times that radius under
                    // integer division. With a difference of 3, the radii are 3 and 4.
                    Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(drawColor, colorScale), DrawingDefinitions.LineType.Solid);
                    pen.DrawLine(hdc, x - noFill, y - noFill, x - fill, y - fill);
                    pen.DrawLine(hdc, x + noFill, y - noFill, x + fill, y - fill);
                    pen.DrawLine(hdc, x - noFill, y + noFill, x - fill, y + fill);
                    pen.DrawLine(hdc, x + noFill, y + noFill, x + fill, y + fill);
                    Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(drawColor, colorScale), DrawingDefinitions.FilledType.Null);
                    brush.SelectObjectCached(hdc);
                    int markRad = fill - noFill; 
                    GDI32.Ellipse(hdc, x - markRad, y - markRad, x + markRad, y + markRad);
                    var halo = (fill - noFill) * 3 / 2;
                    GDI32.Ellipse(hdc, x - halo, y - halo, x + halo, y + halo);
                    break;
            }
        }

        /// <summary>
        /// Stamps a balloon image just off the bottom-left corner of the footprint's area,
        /// including its padding and children. Nothing is drawn for pick states or unlisted states,
        /// for objects held in tempData, or outside RectangleRepresentation.
        /// </summary>
        public unsafe void DrawFootPrintBaloon(FootPrint obj, DrawState draw_state, PCBDirectionComponentProvider provider)
        {
            if (obj == null)
                return;

            var area = obj.GetArea(AreaStates.Padding | AreaStates.Children);
            // The fixed pixel offsets of -25 and -42 position the image relative to the corner in
            // screen space, so the offset does not change with zoom.
            int posX = ToScreenX(area.Left) - 25;
            int posY = ToScreenY(area.Bottom) - 42;

            Renrano.Utility.Const.Resources.DrawingImages type = Renrano.Utility.Const.Resources.DrawingImages.NormalBalloonImage;

            uint* ptr = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass clip = GetClippingRect();
            int bmpW = Surface.Size.Width;

            DrawState state = DrawType_.CleaningState(draw_state);

            switch (state)
            {
                case DrawState.Normal:
                case DrawState.FaintDraw:
                case DrawState.ForceN1Boost:
                case DrawState.SelectedFaint:
                case DrawState.ForceVectorBoost:
                case DrawState.NotTransparentMask:
                case DrawState.PosterPaint:
                case DrawState.Invertor:
                    break;
                case DrawState.Pick:
                case DrawState.PowerPick:
                    return;
                default:
                    return;
            }

            // When the provider reports every item for this reference as checked, the read-only
            // balloon image is used.
            if (provider.IsAllChecked(obj.Reference))
            {
                type = Renrano.Utility.Const.Resources.DrawingImages.ReadOnlyBalloonImage;
            }

            if (tempData.Objects.ContainsKey(obj.ID))
                return;

            double alpha = 1.0d;

            // Below a draw scale of 3.8 the balloon fades linearly. At 3.0, alpha is 1 - 0.8 × 0.6
            // = 0.52. At 2.5 it is 0.22. It reaches 0 at about 2.13 and goes negative below that.
            if (drawScale < 3.8)
            {
                alpha = 1 - ((3.8 - drawScale) * 0.6);
            }

            if (renderMode == RenderMode.RectangleRepresentation)
            {
                AsmDrawImage.DrawQualityPixels(ptr, bmpW, clip.left, clip.top, clip.right, clip.bottom, posX, posY, Renrano.Utility.Const.Resources.GetDrawingPixels(type), alpha);
            }
        }

        /// <summary>
        /// Draws a panel by blitting a cached, pre-rendered image of its contents onto the surface,
        /// anchored at the panel's screen point. In pick states it instead fills the panel's area
        /// with its ID.
        /// </summary>
        public unsafe void DrawPanel(Panel obj, DrawState draw_state)
        {
            // The skipBrushOrigin setting is passed to the blit as its final flag.
            bool noDownSampleCopy = skipBrushOrigin;

            int x = ToScreenX(obj.PointX);
            int y = ToScreenY(obj.PointY);
            DrawState state = DrawType_.CleaningState(draw_state);

            bool copyFlip = false;
            bool applyClip = false;

            switch (state)
            {
                // Clip action copies onto workSurface and passes the flip flag to the blit.
                case DrawState.ClipAction:
                    copyFlip = true;
                    break;
                case DrawState.ForceN1Boost:
                case DrawState.PosterPaint:
                case DrawState.Invertor:
                    // These states ask for a panel image rendered with the clip option set. That
                    // option is part of the cache key, so these images are cached separately from
                    // the plain ones.
                    applyClip = true;
                    break;
                case DrawState.Pick:
                case DrawState.PowerPick:
                    if(!GetEnvironment().LayerSetting.CanSelect(obj))
                        return;
                    if (selectFilterEnabled && !Renrano.Data.Serialize.Config.AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                        return;

                    uint* ptr = (uint*)PicSurface.PtrPixel.ToPointer();
                    IntPtr hdc = PicSurface.Hdc;

                    LPRECTClass clip = GetClippingRect();
                    int surfaceWidth = Surface.Size.Width;

                    RectangleLClass area = obj.GetArea();

                    int x1 = ToScreenX(area.Left);
                    int y1 = ToScreenY(area.Top);
                    int x2 = ToScreenX(area.Right);
                    int y2 = ToScreenY(area.Bottom);

                    // In MarkRepresentation nothing is painted for a pick, but AddPic is still
                    // called.
                    if (renderMode == RenderMode.RectangleRepresentation)
                    {
                        int halfWidth = lineWidth / 2;
                        AsmDrawRectangle.FillRectangle(ptr, surfaceWidth, clip.left, clip.top, clip.right, clip.bottom,
                            x1 - halfWidth, y1 + halfWidth, x2 + halfWidth, y2 - halfWidth, (uint)obj.ID);
                    }

                    AddPic();
                    return;
                case DrawState.Normal:
                case DrawState.FaintDraw:
                case DrawState.SelectedFaint:
                case DrawState.ForceVectorBoost:
                case DrawState.NotTransparentMask:
                    break;
                default:
                    return;
            }

            PanelSurfaceSet localPanelSurface = GetPanelSurface(dataCore, obj, applyClip);

            DIBSelectionSurface panelBmp = localPanelSurface.Surface;
            int xOffset = localPanelSurface.OffsetX;
            int yOffset = localPanelSurface.OffsetY;

            // w is the number of pixels from the panel's left edge to the surface's right edge. h
            // reduces to y - yOffset, the rows above the panel's anchor row. Both are capped at
            // the bitmap size.
            int w = Surface.Size.Width - (x + xOffset);
            int h = Surface.Size.Height - (Surface.Size.Height - (y - yOffset));
            int drawWidth = w > panelBmp.Size.Width ? panelBmp.Size.Width : w;
            int drawInverseHeight = h > panelBmp.Size.Height ? panelBmp.Size.Height : h;
            // The bottom rows of the bitmap are copied so that the copied block ends at row y -
            // yOffset. For example, y = 300, yOffset = 20 and a bitmap height of 500 give a height
            // of 280, a destination y of 0 and a source y of 220.
            panelBmp.Blt(
                    copyFlip ? workSurface : Surface,
                    x + xOffset,
                    y - yOffset - drawInverseHeight,
                    drawWidth, drawInverseHeight,
                    0, panelBmp.Size.Height - drawInverseHeight,
                    copyFlip, noDownSampleCopy);
        }

        /// <summary>
        /// Returns a rendered panel surface that covers the current view. It reuses a cached
        /// surface whose stored area contains the visible window. Otherwise it renders a new
        /// window, enlarged around the view, and appends it to the cache for this key.
        /// </summary>
        private PanelSurfaceSet GetPanelSurface(IPCBDataCore data_core, Panel obj, bool apply_clip)
        {
            // The key is built from the project path, the PCB path, mirroring, angle, apply_clip
            // and colorScale, so a change to any of these gives a separate cache list.
            ColorScaleOptions ki = default(ColorScaleOptions);
            string prjPath = obj.ProjectPath;
            ki.SetName(prjPath);
            string filePath = obj.PCBPath;
            ki.SetTitle(filePath);
            ki.SetIsVisible(obj.IsMirror);
            ki.SetThreshold(obj.Angle);
            ki.SetIsEnabled(apply_clip);
            ki.SetScaleType(colorScale);

            LPRECT displayArea = clipRect;
            int displayAreaPixelWidth = displayArea.right - displayArea.left;
            int displayAreaPixelHeight = displayArea.bottom - displayArea.top;

            int displayAreaPixelWidthX2 = displayAreaPixelWidth << 1;
            int displayAreaPixelHeightX2 = displayAreaPixelHeight << 1;

            var pnlDataArea = obj.GetObjectsInPanel(true, true).DataManager.DataDictionary.GetArea();
            int pnlAreaX = ToScaledLength(pnlDataArea.X);
            int pnlAreaY = ToScaledLength(pnlDataArea.Y);
            int pnlAreaWidth = ToScaledLength(pnlDataArea.Width);
            int pnlAreaHeight = ToScaledLength(pnlDataArea.Height);
            int pnlAreaRight = ToScaledLength(pnlDataArea.Right);
            int pnlAreaBottom = ToScaledLength(pnlDataArea.Bottom);

            int drawX = ToScreenX(obj.PointX);
            int drawY = ToScreenY(obj.PointY);

            // The window is the visible display rectangle expressed in the panel's own scaled
            // coordinates, and the mapping depends on whether the view is flipped on each axis.
            LPRECT clip = default(LPRECT);

            if (GetActiveFlipX())
                clip.left = drawX - displayAreaPixelWidth;
            else
                clip.left = -drawX;

            if (GetActiveFlipY())
                clip.top = boardHeight - drawY - displayAreaPixelHeight;
            else
                clip.top = -(boardHeight - drawY);

            clip.right = clip.left + displayAreaPixelWidth;
            clip.bottom = clip.top + displayAreaPixelHeight;

            // For a known key the window is clamped to the panel area before the containment test,
            // so views that run past the panel edge can still hit a cached entry.
            if (panelCaches.ContainsKey(ki))
            {
                if (clip.right > pnlAreaRight)
                    clip.right = pnlAreaRight;
                if (clip.bottom > pnlAreaBottom)
                    clip.bottom = pnlAreaBottom;

                if (clip.left < pnlAreaX)
                    clip.left = pnlAreaX;
                if (clip.top < pnlAreaY)
                    clip.top = pnlAreaY;

                foreach (var item in panelCaches[ki])
                {
                    LPRECT b = item.ClipedArea;
                    if (b.left <= clip.left && clip.right <= b.right
                        && b.top <= clip.top && clip.bottom <= b.bottom)
                        return item;

                }

                // Once a key holds more than 20 surfaces, all of them are disposed and the list is
                // emptied, and the new render becomes its first entry.
                if (panelCaches[ki].Count > 20)
                {
                    foreach (var item in panelCaches[ki])
                    {
                        if (item.Surface != null)
                        {
                            ((IDisposable)item.Surface).Dispose();
                        }
                    }
                    panelCaches[ki].Clear(); 
                }
            }
            else
                panelCaches[ki] = new List<PanelSurfaceSet>();
            
            // When the panel is wider than the display, each side is enlarged by a quarter of a
            // margin. That margin is twice the display width minus the panel width when the panel
            // is at most twice the display width, and the display width otherwise. Display 800
            // with panel 1200 gives +100 per side, and panel 3000 gives +200 per side. A narrower
            // panel gets its full width.
            if (displayAreaPixelWidth < pnlAreaWidth)
            {
                int widthMergin = 0;

                if (pnlAreaWidth <= displayAreaPixelWidthX2)
                {
                    widthMergin = displayAreaPixelWidthX2 - pnlAreaWidth;
                }
                else
                {
                    widthMergin = displayAreaPixelWidth;
                }

                int widthX2 = widthMergin >> 2;

                clip.left -= widthX2;
                clip.right += widthX2;
            }
            else
            {
                clip.left = pnlAreaX;
                clip.right = pnlAreaRight;
            }

            // The height is enlarged using the same rule as the width.
            if (displayAreaPixelHeight < pnlAreaHeight)
            {
                int heightMergin = 0;

                if (pnlAreaHeight <= displayAreaPixelHeightX2)
                {
                    heightMergin = displayAreaPixelHeightX2 - pnlAreaHeight;
                }
                else
                {
                    heightMergin = displayAreaPixelHeight;
                }
                int heightX4 = heightMergin >> 2;
                clip.top -= heightX4;
                clip.bottom += heightX4;
            }
            else
            {
                clip.top = pnlAreaY;
                clip.bottom = pnlAreaBottom;
            }

            // The enlarged window is clamped to the panel's data area so that nothing outside the
            // panel is rendered.
            if (clip.right > pnlAreaRight)
                clip.right = pnlAreaRight;
            if (clip.bottom > pnlAreaBottom)
                clip.bottom = pnlAreaBottom;

            if (clip.left < pnlAreaX)
                clip.left = pnlAreaX;
            if (clip.top < pnlAreaY)
                clip.top = pnlAreaY;

            // The one-pixel pad is added after clamping, so the stored area can extend one pixel
            // past the panel. This pad also lets slightly shifted later views still fall inside
            // the stored area.
            clip.top -= 1;
            clip.left -= 1;
            clip.right += 1;
            clip.bottom += 1;

            var result = RenderPanel(data_core, obj, clip, apply_clip);

            // The stored area is the padded window, and it is what the containment test above
            // compares against.
            result.ClipedArea = clip;
            panelCaches[ki].Add(result);

            return result;
        }
    }
}
