/*
 * Draws a placed bitmap image object onto the board view. Depending on the draw state, the image
 * is drawn as a rotated, scaled and possibly mirrored blit, as a filled outline on an overlay
 * surface, or as an ID-coloured shape on the selection surface. The method converts the object's
 * anchor and size to screen units and builds a rotated destination parallelogram for GDI PlgBlt.
 * It separately converts the object's own outline points for the dotted borders. Rendering goes
 * either through raw pixel writes into the surface buffer or through GDI32 calls on the surface's
 * device context, chosen by renderMode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Win32.Structures;
using TypeD = Renrano.Type.DrawState;


namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {

        /// <summary>
        /// Returns early and draws nothing in several cases: the silk layer is hidden, either
        /// half-size is not above auxiliaryLongA, the shared image is null or unreadable, the
        /// bitmap handle is zero, or a GDI call raises ExternalException.
        /// </summary>
        public unsafe void DrawImage(Renrano.Data.PCB.Image obj, TypeD draw_state)
        {

            if (!IsSilkVisible(obj))
            {
                return;
            }

            // Half of each dimension, made positive. With an arithmetic shift, a width of -3 gives
            // -2 and then 2, so mirrored sizes are tested the same way as positive ones.
            var Eps = System.Math.Abs(obj.Width >> 1);
            var actualEps = System.Math.Abs(obj.Height >> 1);
            int cx, cy;
            // Objects whose half-width or half-height does not exceed auxiliaryLongA are skipped
            // before any surface work is done.
            if (Eps <= auxiliaryLongA || actualEps <= auxiliaryLongA)
            {
                return;
            }
            cx = ToScreenX(obj.PointX);
            cy = ToScreenY(obj.PointY);
            unsafe
            {
                // These defaults target the main draw surface. The FixDrawing and Selected
                // branches below repoint the pixel pointer and device context at other surfaces.
                var mPictSurface = this.drawSurface;
                var pBits = mPictSurface.PtrPixel;
                var ptrMap = (uint*)pBits.ToPointer();
                var hdc = mPictSurface.Hdc;

                var scr_size = mPictSurface.Size;
                var scWidth = scr_size.Width;
                var rect = GetClippingRect();
                var recLeft = rect.left;
                var recTop = rect.top;
                var recRight = rect.right;
                var recBottom = rect.bottom;

                var picture = obj.SharedImage;
                if (picture is null) return;
                try // png,jpgで null 以外のnew がここにきてすぐエラー回避,-> 容量画像データは整合性をとる前にメモリーエラー誘導回避:
                {
                    // The value is discarded. The read only probes whether the image still
                    // answers, and an ArgumentException means it cannot be drawn.
                    _ = picture.Flags;
                }
                catch (ArgumentException)
                {
                    return;
                }
                long Width = obj.Width;
                long Height = obj.Height;

                long angle = obj.Angle;

                // Mirroring negates the size instead of moving the anchor, so the corners computed
                // below land on the other side of the anchor and PlgBlt draws the image reversed.
                // For example, with flip X and angle 0, a scaled width of 50 puts the far edge at
                // cx - 50.
                if (GetActiveFlipX())
                {
                    Width = -Width;
                    angle = Renrano.Utility.Math.FlipYAngle(angle);
                }
                if (GetActiveFlipY())
                {
                    Height = -Height;
                    angle = Renrano.Utility.Math.FlipYAngle(angle);
                }
                var width = ToScaledLength(Width);
                var height = ToScaledLength(Height);

                var theta = UnitConverterD.Du2Radian(angle);
                var Iwidth = picture.Width;
                var Iheight = picture.Height;

                var gcos = System.Math.Cos(theta);
                var gsin = System.Math.Sin(theta);

                // Corners are relative to the anchor, which is the bottom-left corner of the
                // unrotated image; screen Y grows downward, so -height is the top edge. The order
                // upper-left, upper-right, lower-left matches the three points PlgBlt reads, and
                // the fourth, lower-right, is only used for the outline.
                var desRect = new POINT[] {
                    new POINT(0, -height),
                    new POINT(width, -height),
                    new POINT(0, 0),
                    new POINT(width, 0) };
                for (int i = 0; i < desRect.Length; i++) // 回転
                {
                    var orig = desRect[i];
                    var X = orig.X;
                    var Y = orig.Y;
                    // Rotation about the anchor with Y flipped for screen space. At 90 degrees
                    // (cos 0, sin 1) the corner (width, 0) maps to (cx, cy - width), straight up,
                    // so positive angles turn counterclockwise on screen. Each product is
                    // truncated separately, so corners can be off by a pixel.
                    orig.X = cx + (int)(gcos * X) + (int)(gsin * Y);
                    orig.Y = cy + (int)(gcos * Y) - (int)(gsin * X);
                    desRect[i] = orig;
                }

                // Reorders the corners to 0,1,3,2 so the polygon walks the rectangle's perimeter
                // instead of crossing itself between the two bottom corners.
                var points = new List<Point> {
            new Point
            {
                x = desRect[0].X,
                y = desRect[0].Y
            },
            new Point
            {
                x = desRect[1].X,
                y = desRect[1].Y
            },
            new Point
            {
                x = desRect[3].X,
                y = desRect[3].Y
            },
            new Point
            {
                x = desRect[2].X,
                y = desRect[2].Y
            }};

                // The object's own outline points, in screen coordinates, drive the dotted borders
                // and the overlay shape. The diagonal guide lines index entries 0 to 3, so those
                // branches need at least four points.
                var pps = obj.GetPoints();
                var pointses = new List<Point>();
                foreach (var item in pps)
                {
                    var xo = ToScreenX(item.X);
                    var yo = ToScreenY(item.Y);
                    pointses.Add(new Point
                    {
                        x = xo,
                        y = yo
                    });
                }


                var state = false;
                // state marks the draw states that add a dotted outline after the bitmap is
                // blitted. States not listed fall through with state false and get the blit alone.
                TypeD drawState = DrawType_.CleaningState(draw_state);
                switch (drawState)
                {
                    case TypeD.Drawing:
                    case TypeD.DrawLimit:
                        state = true;
                        break;

                    case TypeD.FixDrawing:
                        // The fixed preview goes to the second overlay surface and returns without
                        // blitting the bitmap, showing only a filled outline with two diagonals.
                        pBits = this.overlaySurface2.PtrPixel;
                        ptrMap = (uint*)pBits.ToPointer();
                        hdc = this.overlaySurface2.Hdc;
                        // Both colours are XORed with blendColor, giving the dotted line colour
                        // and the fill colour.
                        var buff = dotColor ^ blendColor;
                        var prim = cursorColor ^ blendColor;

                        switch (renderMode)
                        {
                            case RenderMode.PolyApi:
                                AsmDrawPolygon.FillPolygon(ptrMap, scWidth, recLeft, recTop, recRight, recBottom, pointses, prim);

                                for (var i = 0; i < pointses.Count; i++)
                                {
                                    // Wraps the last vertex back to index 0 so the outline is
                                    // closed.
                                    var to = i + 1 < pointses.Count ? i + 1 : 0;
                                    RasterPrimitives.DrawStyledLine(ptrMap, scWidth, recLeft, recTop, recRight, recBottom,
                                        pointses[i].x, pointses[i].y, pointses[to].x, pointses[to].y, buff, DrawingDefinitions.LineType.Dot);
                                }

                                //ガイドライン:
                                RasterPrimitives.DrawStyledLine(ptrMap, scWidth, rect.left, rect.top, rect.right, rect.bottom,
                                pointses[3].x, pointses[3].y, pointses[1].x, pointses[1].y, buff, DrawingDefinitions.LineType.Dot);
                                RasterPrimitives.DrawStyledLine(ptrMap, scWidth, rect.left, rect.top, rect.right, rect.bottom,
                                pointses[2].x, pointses[2].y, pointses[0].x, pointses[0].y, buff, DrawingDefinitions.LineType.Dot);
                                break;
                            case RenderMode.Gdi32:
                                var pen = Gdi32PenSource.GetPool(1, buff, DrawingDefinitions.LineType.Dot);
                                // The GDI branch applies colorScale to the fill colour, while the
                                // raw pixel branch above uses prim as is.
                                var brushcs = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(prim, colorScale), DrawingDefinitions.FilledType.Fill);
                                pen.SelectObjectCached(hdc);
                                brushcs.SelectObjectCached(hdc);
                                var gdipoints = new POINT[pointses.Count];
                                for (var i = 0; i < pointses.Count; i++)
                                {
                                    gdipoints[i] = new POINT(pointses[i].x, pointses[i].y);
                                }
                                // Polygon strokes with the selected dotted pen and fills with the
                                // selected brush in one call. The two DrawLine calls then add the
                                // same diagonals as the pixel branch.
                                GDI32.Polygon(hdc, gdipoints, gdipoints.Count());
                                pen.DrawLine(hdc, pointses[3].x, pointses[3].y, pointses[1].x, pointses[1].y);
                                pen.DrawLine(hdc, pointses[2].x, pointses[2].y, pointses[0].x, pointses[0].y);
                                break;
                        }
                        return;

                    case TypeD.Selected: //Region:
                        // Only objects allowed by the layer settings, and by the selection filter
                        // when it is enabled, are written to the selection surface.
                        if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        {
                            return;
                        }
                        if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, obj))
                        {
                            return;
                        }

                        // On PicSurface the object's ID is written as the pixel value for both
                        // fill and outline, so each covered pixel records which object lies there
                        // rather than a visible colour. This branch uses the rectangle built from
                        // size and angle, not the object's outline points.
                        pBits = PicSurface.PtrPixel;
                        ptrMap = (uint*)pBits.ToPointer();
                        hdc = PicSurface.Hdc;

                        switch (renderMode)
                        {
                            case RenderMode.PolyApi:
                                AsmDrawPolygon.FillPolygon(ptrMap, scWidth, rect.left, rect.top, rect.right, rect.bottom, points,
                                    (uint)obj.ID);

                                // The ID-coloured edge is drawn with the engine's current
                                // lineWidth around the filled rectangle.
                                var lineStyle = lineWidth;
                                for (var i = 0; i < points.Count; i++)
                                {
                                    var to = i + 1 < points.Count ? i + 1 : 0;
                                    RasterPrimitives.DrawThickLine(ptrMap, scWidth, rect.left, rect.top, rect.right, rect.bottom,
                                        points[i].x, points[i].y, points[to].x, points[to].y, (uint)obj.ID, lineStyle);

                                }

                                break;
                            case RenderMode.Gdi32:
                                // Pen width 0 with the ID colour; GDI draws a zero-width pen one
                                // pixel wide.
                                var pen = Gdi32PenSource.GetPool(0, (uint)obj.ID, DrawingDefinitions.LineType.Solid);
                                var brushcs = Gdi32BrushSource.GetPool((uint)obj.ID, DrawingDefinitions.FilledType.Fill);
                                pen.SelectObjectCached(hdc);
                                brushcs.SelectObjectCached(hdc);
                                GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(points), points.Count());
                                break;
                        }
                        AddPic();
                        return;

                    case TypeD.FillRect:
                    case TypeD.FillPaste:
                        state = true;
                        break;

                    case TypeD.FixColor:
                        break;

                    case TypeD.Line45:
                        break;
                }
                var hBitmap = IntPtr.Zero;
                IntPtr hMemDC, old;
                try
                {
                    // The handle comes from the object, keyed by colorScale, and is not deleted
                    // here; only the temporary memory DC is.
                    hBitmap = obj.GetCachedHBitmap(colorScale);
                    if (IntPtr.Zero == hBitmap) return;
                    hMemDC = GDI32.CreateCompatibleDC(hdc);
                    old = GDI32.SelectObject(hMemDC, hBitmap);
                    // PlgBlt maps the whole source bitmap, from (0,0) to its pixel size, onto the
                    // parallelogram given by the first three desRect points. This applies scale,
                    // rotation and mirroring at once, and the null mask leaves every pixel
                    // unmasked.
                    GDI32.PlgBlt(hdc, desRect, hMemDC, 0, 0,
                        Iwidth, Iheight, IntPtr.Zero, 0, 0);
                    // The previous bitmap is reselected before the memory DC is deleted, so the DC
                    // is not deleted with the image bitmap still selected in it.
                    GDI32.SelectObject(hMemDC, old);
                    GDI32.DeleteDC(hMemDC);
                }
                catch (ExternalException)
                {
                    // A failing GDI call ends drawing without the outline.
                    return;
                }
                // Only Drawing, DrawLimit, FillRect and FillPaste continue to the dotted outline.
                if (!state)
                    return;

                switch (renderMode)
                {
                    case RenderMode.PolyApi:
                        for (var i = 0; i < pointses.Count; i++)
                        {
                            var to = i + 1 < pointses.Count ? i + 1 : 0;
                            RasterPrimitives.DrawStyledLine(ptrMap, scWidth, recLeft, recTop, recRight, recBottom,
                                pointses[i].x, pointses[i].y, pointses[to].x, pointses[to].y, dotColor, DrawingDefinitions.LineType.Dot);
                        }
                        break;
                    case RenderMode.Gdi32:
                        var pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(dotColor, colorScale), DrawingDefinitions.LineType.Dot);
                        // The null brush makes Polygon draw only the dotted border, leaving the
                        // blitted image visible inside.
                        var brush = Gdi32BrushSource.NullBrush;
                        pen.SelectObjectCached(hdc);
                        brush.SelectObjectCached(hdc);
                        var polyGonPoints = new POINT[pointses.Count];
                        for (var i = 0; i < pointses.Count; i++)
                        {
                            polyGonPoints[i] = new POINT(pointses[i].x, pointses[i].y);
                        }
                        GDI32.Polygon(hdc, polyGonPoints, polyGonPoints.Count());
                        break;
                }
            }

        }

    }


}
