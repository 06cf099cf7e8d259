/*
 * Draws rounded rectangles for a PCB view. Both routines build a closed outline in board
 * coordinates, rotate it about (argX, argY), optionally mirror it, convert it to screen pixels,
 * and then pick a target surface and colour from the cleaned draw state. DrawRoundedRectangle
 * samples each corner from per-radius offset tables that CacheArcPoints fills in arcOffsetsX and
 * arcOffsetsY. DrawRoundedOutline instead builds a Polygon of arc or line path vertices and
 * flattens it with GetLineSegments. Air states paint into PicSurface and call AddPic, while the
 * closing GDI Polygon call is reached only in DrawnMask or Printer mode. The surface properties
 * and the constructors here initialise fields before creating a surface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Per-radius tables of x offsets for one quarter arc, filled by CacheArcPoints and read by
        /// DrawRoundedRectangle. arcOffsetsY holds the matching y offsets at the same indexes. Both
        /// entries for a radius are written together, so a key present in one is present in the
        /// other.
        /// </summary>
        private Dictionary<long, long[]> arcOffsetsX = new Dictionary<long, long[]>();
        private Dictionary<long, long[]> arcOffsetsY = new Dictionary<long, long[]>();

        private FilledType filledType = FilledType.Null;
        private List<int> indexes = new List<int>();
        private HashSet<PadStack> drawnPadStacks = new HashSet<PadStack>();
        private List<AttributeText> attributeTexts = new List<AttributeText>();
        private AreaInfo primaryCache = new AreaInfo(), secondaryCache = new AreaInfo();

        private string navigationLabel = string.Empty;
        private List<Pair<int, int, int, int, uint>> navigationLines = new List<Pair<int, int, int, int, uint>>();
        private List<LayerSet> layerSets = new List<LayerSet>();

        private Dictionary<PanelKey, List<PanelSurfaceSet>> panelSurfaceCache = new Dictionary<PanelKey, List<PanelSurfaceSet>>();
        private List<DrawItem> items = new List<DrawItem>();

        /// <summary>矩形長方形用の滑らかな円を描く</summary>
        private unsafe void DrawRoundedRectangle(int argB, long argX, long argY, long argWw, long argWh, long argRd, long argCx, long argCy, bool argFm, uint argCol, bool argFl, DrawState argEf, long argRadius, DrawingDefinitions.FilledType argFltype)
        {
            List<Point> pp = new List<Point>();
            List<PointL> outlinePoints = new List<PointL>(); //それぞれの点の座標

            // Clamps the radius. A positive radius is capped at half the smaller side, so with
            // width 10, height 4 and radius 5 the radius becomes 2 and the two arcs on the short
            // side just meet. A negative radius becomes 0.
            if (argRadius > 0)
            {
                argRadius = System.Math.Min(argRadius, System.Math.Min(argWw, argWh) / 2L); //半径は幅、高さより小さくなくちゃだめ
            }
            else if (argRadius < 0)
            {
                argRadius = 0;
            }

            // The half sizes use integer division, so an odd width of 7 gives a half width of 3.
            long wwH = argWw / 2;
            long wh = argWh / 2;
            // The shape centre is the anchor plus the (argCx, argCy) offset, but rotation below
            // still pivots on (argX, argY). A non-zero offset therefore swings the shape around
            // the anchor.
            long x = argX + argCx;
            long y = argY + argCy;
            // This must run before the two lookups, because they index the dictionaries directly
            // and would throw KeyNotFoundException for a radius that is not yet cached.
            this.CacheArcPoints(argRadius);
            long[] one = arcOffsetsX[argRadius];
            long[] two = arcOffsetsY[argRadius];
            // Each corner emits an edge end point, then its arc samples as offsets from that
            // corner's arc centre (inset by the radius from both edges), then the next edge start.
            // This first corner sits at (x - wwH, y - wh), and its samples are subtracted from the
            // centre (x - wwH + argRadius, y - wh + argRadius).
            outlinePoints.Add(new PointL { x = x - wwH, y = y - wh + argRadius });
            for (int i = 0; i < one.Length; i++)
            {
                outlinePoints.Add(new PointL { x = x - wwH + argRadius - one[i], y = y - wh + argRadius - two[i] });
            }
            outlinePoints.Add(new PointL { x = x - wwH + argRadius, y = y - wh });

            // For the corner at (x + wwH, y - wh), the x offset comes from the y table and the y
            // offset from the x table. This swap turns the same sampled quarter arc into this
            // quadrant.
            outlinePoints.Add(new PointL { x = x + wwH - argRadius, y = y - wh });
            for (int i = 0; i < one.Length; i++)
            {
                outlinePoints.Add(new PointL { x = x + wwH - argRadius + two[i], y = y - wh + argRadius - one[i] });
            }
            outlinePoints.Add(new PointL { x = x + wwH, y = y - wh + argRadius });

            // The corner at (x + wwH, y + wh) adds the same (one, two) offsets to its centre (x +
            // wwH - r, y + wh - r), where the first corner subtracted them. It is that corner
            // reflected through the shape centre.
            outlinePoints.Add(new PointL { x = x + wwH, y = y + wh - argRadius });
            for (int i = 0; i < one.Length; i++)
            {
                outlinePoints.Add(new PointL { x = x + wwH - (argRadius - one[i]), y = y + wh - (argRadius - two[i]) });
            }
            outlinePoints.Add(new PointL { x = x + wwH - argRadius, y = y + wh });

            // The last corner at (x - wwH, y + wh) reflects the second corner through the shape
            // centre. No closing point is added, because GDI Polygon joins the last point back to
            // the first.
            outlinePoints.Add(new PointL { x = x - wwH + argRadius, y = y + wh });
            for (int i = 0; i < one.Length; i++)
            {
                outlinePoints.Add(new PointL { x = x - wwH + argRadius - two[i], y = y + wh - argRadius + one[i] });
            }
            outlinePoints.Add(new PointL { x = x - wwH, y = y + wh - argRadius });

            // Rotation works in board coordinates about (argX, argY) and runs before mirroring, so
            // a mirrored shape is turned first and flipped second.
            if (argRd != 0) //ローテーション
            {
                List<PointL> liR = new List<PointL>();
                for (int i = 0; i < outlinePoints.Count; i++)
                {
                    System.Drawing.PointL poR = Renrano.Utility.Math.Instance.GetRotatedPoint(argX, argY, outlinePoints[i].x, outlinePoints[i].y, argRd, false, false);
                    liR.Add(new PointL { x = poR.X, y = poR.Y });
                }
                outlinePoints = liR;
            }
            // Each point is mirrored against argX through GetMirroredPoint, and the result
            // replaces the outline.
            if (argFm) //反転
            {
                List<PointL> liR = new List<PointL>();
                for (int i = 0; i < outlinePoints.Count; i++)
                {
                    System.Drawing.PointL poR = Renrano.Utility.Math.Instance.GetMirroredPoint(argX, outlinePoints[i].x, outlinePoints[i].y);
                    liR.Add(new PointL { x = poR.X, y = poR.Y });
                }
                outlinePoints = liR;
            }

            // Conversion to screen pixels happens only after every geometric transform. Rotation
            // and mirroring therefore work on full board precision rather than on rounded pixels.
            foreach (PointL ap in outlinePoints)
            {
                int tx = this.ToScreenX(ap.x);
                int ty = this.ToScreenY(ap.y);

                pp.Add(new Point { x = tx, y = ty });
            }

            // The screen position of board origin (0, 0) is used below as the brush origin when
            // keepBrushOrigin is false.
            int sx, sy;
            sx = this.ToScreenX(0L);
            sy = this.ToScreenY(0L);

            // The defaults are the draw surface's device context, its pixel buffer as 32-bit
            // values, and its width as the row stride for the raster routines. Some states below
            // swap the context and buffer for the overlay or picture surface.
            AbstractHdcSurface surface = this.drawSurface;
            IntPtr pa = surface.Hdc;
            IntPtr ii = surface.PtrPixel;
            uint* pi = (uint*)ii.ToPointer();

            // The clip rectangle is passed as bounds to every raster routine below.
            LPRECTClass rc = this.GetClipRect();

            Size gs = surface.Size;
            int iw = gs.Width;

            // Picks the colour and target by cleaned draw state. Select1 blends half way with
            // blendColor, Select2 and Select2Ex use highlightColor, and Selectx2Ex blends the
            // highlight half way. Any state not listed returns without drawing.
            DrawState state = DrawType_.CleaningState(argEf);
            switch (state)
            {
                case DrawState.Select1:
                    argCol = Math.HalfBlend(argCol, this.blendColor); //選択された時のアレ
                    break;
                case DrawState.Select2:
                    argCol = this.highlightColor;
                    break;
                case DrawState.Select2Ex:
                    argCol = this.highlightColor;
                    break;
                case DrawState.Selectx2Ex:
                    argCol = this.highlightColor;
                    argCol = Math.HalfBlend(argCol, this.blendColor);
                    break;
                // SelectRev redirects the device context and pixel pointer to the overlay surface,
                // so the shape lands there instead of on the main draw surface.
                case DrawState.SelectRev:
                    argCol ^= this.blendColor;
                    argCol ^= this.blendColor;
                    pa = this.overlaySurface.Hdc;
                    ii = this.overlaySurface.PtrPixel;
                    pi = (uint*)ii.ToPointer();
                    break;
                // Air states force a solid fill in the colour value argB and target the picture
                // surface. Each ends with AddPic and returns, so it skips the shared GDI Polygon
                // call at the end.
                case DrawState.Air_1:
                case DrawState.Air_2:
                case DrawState.Air_3:
                    argFltype = DrawingDefinitions.FilledType.Fill;
                    argCol = (uint)argB;
                    ii = this.PicSurface.PtrPixel;
                    pi = (uint*)ii.ToPointer();
                    pa = this.PicSurface.Hdc;
                    switch (this.drawMode)
                    {
                        // DrawnMask rasterises straight into the pixel buffer. Each outline edge
                        // becomes a thick line of lineWidth, and the index wraps so the last point
                        // joins point 0 (five points give edges 0-1, 1-2, 2-3, 3-4, 4-0). The
                        // interior is then filled solid or hatched according to argFltype.
                        case DrawMode2.DrawnMask:
                            if (argFltype != DrawingDefinitions.FilledType.Null)
                            {
                                int r = this.lineWidth;
                                for (int i = 0; i < pp.Count; i++)
                                {
                                    int next = i + 1;
                                    if (next >= pp.Count)
                                    {
                                        next = 0;
                                    }
                                    RasterPrimitives.DrawThickLine(pi, iw, rc.left, rc.top, rc.right, rc.bottom, pp[i].x, pp[i].y, pp[next].x, pp[next].y, argCol, r);
                                }
                            }
                            switch (argFltype)
                            {
                                case DrawingDefinitions.FilledType.Null:
                                    break;
                                case DrawingDefinitions.FilledType.Fill:
                                    AsmDrawPolygon.FillPolygon(pi, iw, rc.left, rc.top, rc.right, rc.bottom, (IList<Point>)pp, argCol);
                                    break;
                                default:
                                    AsmDrawPolygon.FillHatchPolygon(pi, iw, rc.left, rc.top, rc.right, rc.bottom, pp, argCol, argFltype);
                                    break;
                            }
                            break;
                        // In Printer mode this case selects pooled GDI objects into the picture
                        // surface's context. With no fill it uses a 1-wide solid pen and a hollow
                        // brush; otherwise it uses a null pen and a solid brush.
                        case DrawMode2.Printer:
                            if (argFltype == DrawingDefinitions.FilledType.Null)
                            {
                                Gdi32PenSource a = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(argCol, this.colorScale), DrawingDefinitions.LineType.Solid);
                                Gdi32BrushSource b = Gdi32BrushSource.GetPool((uint)0, DrawingDefinitions.FilledType.Null);
                                a.SelectObjectCached(pa);
                                if (!this.keepBrushOrigin)
                                {
                                    b.SelectObjectCached(pa, sx, sy);
                                }
                                else
                                {
                                    b.SelectObjectCachedNotSetBrushOrg(pa);
                                }
                            }
                            else
                            {
                                Gdi32PenSource a = Gdi32PenSource.GetPool(0, (uint)0, DrawingDefinitions.LineType.Null);
                                Gdi32BrushSource b = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(argCol, this.colorScale), DrawingDefinitions.FilledType.Fill);
                                a.SelectObjectCached(pa);
                                if (!this.keepBrushOrigin)
                                {
                                    b.SelectObjectCached(pa, sx, sy);
                                }
                                else
                                {
                                    b.SelectObjectCachedNotSetBrushOrg(pa);
                                }
                            }
                            break;
                    }
                    this.AddPic();
                    return;
                // Preview forces an unfilled outline, and Preview2 and Preview3 also switch to
                // highlightColor.
                case DrawState.Preview:
                    argFltype = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Preview2:
                case DrawState.Preview3:
                    argCol = this.highlightColor;
                    argFltype = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Draw:
                    break;
                default:
                    return;
            }

            // Only DrawnMask and Printer modes reach the GDI call; every other mode stops here
            // after the state handling.
            if (this.drawMode != DrawMode2.DrawnMask && this.drawMode != DrawMode2.Printer)
            {
                return;
            }
            // Only the brush is selected here, so GDI Polygon outlines with whatever pen the
            // device context already holds and fills with this brush. keepBrushOrigin decides
            // whether the brush origin moves to the screen position of board origin or stays as it
            // is.
            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(argCol, this.colorScale), argFltype);
            if (!this.keepBrushOrigin)
            {
                brush.SelectObjectCached(pa, sx, sy);
            }
            else
            {
                brush.SelectObjectCachedNotSetBrushOrg(pa);
            }
            Renrano.Win32.GDI32.Polygon(pa, DrawingDefinitions.ToWin32(pp), pp.Count());
        }

        /// <summary>
        /// Draws the same rounded rectangle as DrawRoundedRectangle, but as a Polygon of path
        /// vertices: one arc per corner when the clamped radius is positive, otherwise four corner
        /// points. It flattens the Polygon through GetLineSegments and reuses the same draw-state
        /// handling. It also selects its own pen and anchors the brush at the first vertex.
        /// </summary>
        private unsafe void DrawRoundedOutline(int argB, long argX, long argY, long argWw, long argWh, long argRd, long argCx, long argCy, bool argFm, uint argCol, bool argFl, DrawState argEf, long argRadius, DrawingDefinitions.FilledType argFltype)
        {
            if (argRadius > 0)
            {
                argRadius = System.Math.Min(argRadius, System.Math.Min(argWw, argWh) / 2L); //半径は幅、高さより小さくなくちゃだめ
            }
            else if (argRadius < 0)
            {
                argRadius = 0;
            }

            // The half sizes minus the radius make d, a, b and c the four arc centres rather than
            // the rectangle corners. With width 10, height 6, radius 2 and a zero centre, they are
            // (-3,-1), (3,-1), (3,1) and (-3,1). With radius 0 they are the true corners.
            long wwH = argWw / 2 - argRadius;
            long wh = argWh / 2 - argRadius;
            long dx = argX - wwH + argCx;
            long dy = argY - wh + argCy;
            long ax = argX + wwH + argCx;
            long ay = argY - wh + argCy;
            long bx = argX + wwH + argCx;
            long by = argY + wh + argCy;
            long cx = argX - wwH + argCx;
            long cy = argY + wh + argCy;
            // The centres are rotated about the anchor (argX, argY), not the offset centre, and
            // are then mirrored about that same point when argFm is set.
            System.Drawing.PointL center = new System.Drawing.PointL(argX, argY);
            System.Drawing.PointL da = Renrano.Utility.Math.Instance.GetRotatedPoint(center, dx, dy, argRd);
            System.Drawing.PointL aa = Renrano.Utility.Math.Instance.GetRotatedPoint(center, ax, ay, argRd);
            System.Drawing.PointL ba = Renrano.Utility.Math.Instance.GetRotatedPoint(center, bx, by, argRd);
            System.Drawing.PointL ca = Renrano.Utility.Math.Instance.GetRotatedPoint(center, cx, cy, argRd);
            if (argFm)
            {
                da = Renrano.Utility.Math.Instance.GetMirroredPoint(center, da.X, da.Y);
                aa = Renrano.Utility.Math.Instance.GetMirroredPoint(center, aa.X, aa.Y);
                ba = Renrano.Utility.Math.Instance.GetMirroredPoint(center, ba.X, ba.Y);
                ca = Renrano.Utility.Math.Instance.GetMirroredPoint(center, ca.X, ca.Y);
            }
            dx = da.X;
            dy = da.Y;
            ax = aa.X;
            ay = aa.Y;
            bx = ba.X;
            by = ba.Y;
            cx = ca.X;
            cy = ca.Y;
            Polygon pg = new Polygon
            {
                PathVertexes = new RaiseEventList<AbstractPathVertex>()
            };

            // Each arc covers one quarter, with start and end angles stepping by 90000000000 from
            // argRd so the arcs follow the rotation. d spans 180000000000 to 270000000000, a spans
            // 270000000000 to argRd, b spans argRd to 90000000000, and c spans 90000000000 to
            // 180000000000, which chains them in that order around the outline.
            if (0 < argRadius)
            {
                pg.PathVertexes.Add(new ArcPathVertex
                {
                    SharedPointX = dx,
                    SharedPointY = dy,
                    SharedRadius = argRadius,
                    SharedStartAngle = argRd + 180000000000L,
                    SharedEndAngle = argRd + 270000000000L,
                });
                pg.PathVertexes.Add(new ArcPathVertex
                {
                    SharedPointX = ax,
                    SharedPointY = ay,
                    SharedRadius = argRadius,
                    SharedStartAngle = argRd + 270000000000L,
                    SharedEndAngle = argRd,
                });
                pg.PathVertexes.Add(new ArcPathVertex
                {
                    SharedPointX = bx,
                    SharedPointY = by,
                    SharedRadius = argRadius,
                    SharedStartAngle = argRd + 0,
                    SharedEndAngle = argRd + 90000000000L,
                });
                pg.PathVertexes.Add(new ArcPathVertex
                {
                    SharedPointX = cx,
                    SharedPointY = cy,
                    SharedRadius = argRadius,
                    SharedStartAngle = argRd + 90000000000L,
                    SharedEndAngle = argRd + 180000000000L,
                });

                // The centres were already mirrored above. Each arc vertex is then mirrored about
                // its own centre, which keeps that centre fixed while the vertex's Mirror handles
                // its arc.
                if (argFm)
                {
                    foreach (AbstractPathVertex pv in pg.PathVertexes)
                    {
                        pv.Mirror(new System.Drawing.PointL(pv.SharedPointX, pv.SharedPointY));
                    }
                }
            }
            else
            {
                // With no radius, the outline is the four rotated and mirrored corner points
                // joined by straight segments.
                pg.PathVertexes.Add(new LinePathVertex
                {
                    SharedPointX = dx,
                    SharedPointY = dy
                });
                pg.PathVertexes.Add(new LinePathVertex
                {
                    SharedPointX = ax,
                    SharedPointY = ay
                });
                pg.PathVertexes.Add(new LinePathVertex
                {
                    SharedPointX = bx,
                    SharedPointY = by
                });
                pg.PathVertexes.Add(new LinePathVertex
                {
                    SharedPointX = cx,
                    SharedPointY = cy
                });
            }

            // Flattens the Polygon. For each segment pair, Type1.Type1 holds x coordinates and
            // Type1.Type2 the matching y coordinates. Each point is converted to screen pixels and
            // appended in order, and the pair's second member is not read.
            List<Point> pp = new List<Point>();
            foreach (Pair<Pair<long[], long[]>, List<System.Drawing.PointL[]>> lsg in pg.GetLineSegments())
            {
                long[] xs = lsg.Type1.Type1;
                long[] ys = lsg.Type1.Type2;
                for (int i = 0; i < xs.Length; i++)
                {
                    int tx = this.ToScreenX(xs[i]);
                    int ty = this.ToScreenY(ys[i]);

                    pp.Add(new Point { x = tx, y = ty });
                }
            }

            // The surface, clip and draw-state handling below follows the same path as in
            // DrawRoundedRectangle, including the Air early return through AddPic.
            int sx, sy;
            sx = this.ToScreenX(0L);
            sy = this.ToScreenY(0L);

            AbstractHdcSurface surface = this.drawSurface;
            IntPtr pa = surface.Hdc;
            IntPtr ii = surface.PtrPixel;
            uint* pi = (uint*)ii.ToPointer();

            LPRECTClass rc = this.GetClipRect();

            Size gs = surface.Size;
            int iw = gs.Width;

            DrawState state = DrawType_.CleaningState(argEf);
            switch (state)
            {
                case DrawState.Select1:
                    argCol = Math.HalfBlend(argCol, this.blendColor); //選択された時のアレ
                    break;
                case DrawState.Select2:
                    argCol = this.highlightColor;
                    break;
                case DrawState.Select2Ex:
                    argCol = this.highlightColor;
                    break;
                case DrawState.Selectx2Ex:
                    argCol = this.highlightColor;
                    argCol = Math.HalfBlend(argCol, this.blendColor);
                    break;
                case DrawState.SelectRev:
                    argCol ^= this.blendColor;
                    argCol ^= this.blendColor;
                    pa = this.overlaySurface.Hdc;
                    ii = this.overlaySurface.PtrPixel;
                    pi = (uint*)ii.ToPointer();
                    break;
                case DrawState.Air_1:
                case DrawState.Air_2:
                case DrawState.Air_3:
                    argFltype = DrawingDefinitions.FilledType.Fill;
                    argCol = (uint)argB;
                    ii = this.PicSurface.PtrPixel;
                    pi = (uint*)ii.ToPointer();
                    pa = this.PicSurface.Hdc;
                    switch (this.drawMode)
                    {
                        case DrawMode2.DrawnMask:
                            if (argFltype != DrawingDefinitions.FilledType.Null)
                            {
                                int r = this.lineWidth;
                                for (int i = 0; i < pp.Count; i++)
                                {
                                    int next = i + 1;
                                    if (next >= pp.Count)
                                    {
                                        next = 0;
                                    }
                                    RasterPrimitives.DrawThickLine(pi, iw, rc.left, rc.top, rc.right, rc.bottom, pp[i].x, pp[i].y, pp[next].x, pp[next].y, argCol, r);
                                }
                            }
                            switch (argFltype)
                            {
                                case DrawingDefinitions.FilledType.Null:
                                    break;
                                case DrawingDefinitions.FilledType.Fill:
                                    AsmDrawPolygon.FillPolygon(pi, iw, rc.left, rc.top, rc.right, rc.bottom, (IList<Point>)pp, argCol);
                                    break;
                                default:
                                    AsmDrawPolygon.FillHatchPolygon(pi, iw, rc.left, rc.top, rc.right, rc.bottom, pp, argCol, argFltype);
                                    break;
                            }
                            break;
                        case DrawMode2.Printer:
                            if (argFltype == DrawingDefinitions.FilledType.Null)
                            {
                                Gdi32PenSource a = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(argCol, this.colorScale), DrawingDefinitions.LineType.Solid);
                                Gdi32BrushSource b = Gdi32BrushSource.GetPool((uint)0, DrawingDefinitions.FilledType.Null);
                                a.SelectObjectCached(pa);
                                if (this.keepBrushOrigin)
                                {
                                    b.SelectObjectCached(pa, sx, sy);
                                }
                                else
                                {
                                    b.SelectObjectCachedNotSetBrushOrg(pa);
                                }
                            }
                            else
                            {
                                Gdi32PenSource a = Gdi32PenSource.GetPool(0, (uint)0, DrawingDefinitions.LineType.Null);
                                Gdi32BrushSource b = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(argCol, this.colorScale), DrawingDefinitions.FilledType.Fill);
                                a.SelectObjectCached(pa);
                                if (!this.keepBrushOrigin)
                                {
                                    b.SelectObjectCached(pa, sx, sy);
                                }
                                else
                                {
                                    b.SelectObjectCachedNotSetBrushOrg(pa);
                                }
                            }
                            break;
                    }
                    this.AddPic();
                    return;
                case DrawState.Preview:
                    argFltype = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Preview2:
                case DrawState.Preview3:
                    argCol = this.highlightColor;
                    argFltype = DrawingDefinitions.FilledType.Null;
                    break;
                case DrawState.Draw:
                    break;
                default:
                    return;
            }

            if (this.drawMode != DrawMode2.DrawnMask && this.drawMode != DrawMode2.Printer)
            {
                return;
            }
            // Unlike DrawRoundedRectangle, this selects a width-0 solid pen in the shape colour,
            // so the outline is drawn in the fill colour. The brush origin goes to the first
            // flattened vertex instead of the screen position of board origin.
            Gdi32PenSource pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(argCol, this.colorScale), DrawingDefinitions.LineType.Solid);
            Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(argCol, this.colorScale), argFltype);
            pen.SelectObjectCached(pa); //ペンとブラシ
            if (!this.keepBrushOrigin)
            {
                brush.SelectObjectCached(pa, pp[0].x, pp[0].y);
            }
            else
            {
                brush.SelectObjectCachedNotSetBrushOrg(pa);
            }
            Renrano.Win32.GDI32.Polygon(pa, DrawingDefinitions.ToWin32(pp), pp.Count());
        }

        /// <summary>得られた線分角度別の座標列を、起点からの相対座標として保存</summary>
        private void CacheArcPoints(long argRadius)
        {
            // A cache hit returns at once, so each radius is computed once and then reused by
            // every later shape with that radius.
            if (arcOffsetsX.ContainsKey(argRadius))
            {
                return;
            }
            // The step size depends on the radius. Up to 1000000000 it is 5000000000, giving smax
            // = 90000000000 / 5000000000 = 18 samples. Up to 3000000000 it is 3333333333 (27
            // samples), and above that 2500000000 (36 samples), so larger arcs get more points.
            long div = 5000000000L;
            if (argRadius > 1000000000L)
            {
                if (argRadius <= 3000000000L)
                {
                    div = 3333333333L;
                }
                else
                {
                    div = 2500000000L;
                }
            }
            long start = 0;
            long smax = 90000000000L / div;
            List<long> lx = new List<long>();
            List<long> ly = new List<long>();
            // Samples run from rot 0 up to but not including 90000000000, so the far end of the
            // quarter arc is never sampled. DrawRoundedRectangle adds the edge points on both
            // sides itself.
            for (long s = 0; s < smax; s++)
            {
                long rot = start + s * div;

                // The arc point is computed from origin (0, 0) at radius argRadius and angle rot.
                // The stored values are therefore relative offsets that can be added to any corner
                // centre.
                System.Drawing.PointL p = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(0, 0, argRadius, rot, false);
                long x = p.X;
                long y = p.Y;
                // A sample equal to the previous one is skipped, which happens when neighbouring
                // angles round to the same whole-unit point. The arrays can therefore be shorter
                // than smax.
                if (lx.Count == 0 || lx[lx.Count - 1] != x || ly[ly.Count - 1] != y)
                {
                    lx.Add(x);
                    ly.Add(y);
                }
            }
            // Both arrays are stored in the same call, so the x and y tables for a radius always
            // have equal length.
            arcOffsetsX[argRadius] = lx.ToArray();
            arcOffsetsY[argRadius] = ly.ToArray();
        }

        /// <summary>
        /// Forwards every argument unchanged to DrawRoundedRectangle.
        /// </summary>
        private unsafe void DrawRoundedRectangleAlt(int argB, long argX, long argY, long argWw, long argWh, long argRd, long argCx, long argCy, bool argFm, uint argCol, bool argFl, DrawState argEf, long argRadius, DrawingDefinitions.FilledType argFltype)
        {
            this.DrawRoundedRectangle(argB, argX, argY, argWw, argWh, argRd, argCx, argCy, argFm, argCol, argFl, argEf, argRadius, argFltype);
        }

        /// <summary>
        /// The printer mode reported to IDrawingStateProvider is the keepBrushOrigin flag.
        /// </summary>
        bool IDrawingStateProvider.IsPrinterMode => this.keepBrushOrigin;

        /// <summary>
        /// Exposes the lineSurface field under the name Surface.
        /// </summary>
        public AbstractHdcSurface Surface
        {
            get
            {
                return this.lineSurface;
            }
            set
            {
                this.lineSurface = value;
            }
        }

        /// <summary>
        /// Backed by the gridSurface field; the Air draw states render into this surface and then
        /// call AddPic.
        /// </summary>
        public AbstractHdcSurface PicSurface
        {
            get
            {
                return this.gridSurface;
            }
            set
            {
                this.gridSurface = value;
            }
        }

        private PCBEnvironment GetEnvironment()
        {
            return this.environment;
        }

        private void SetEnvironment(PCBEnvironment value)
        {
            this.environment = value;
        }

        /// <summary>
        /// Initialises fields only and creates no drawing surface.
        /// </summary>
        public PreciselyScaledPCBDrawEngine()
        {
            this.InitializeFields();
        }

        /// <summary>
        /// Fields are initialised before CreateSurface(w, h) runs, so surface creation starts from
        /// an initialised engine.
        /// </summary>
        public PreciselyScaledPCBDrawEngine(int w, int h)
        {
            this.InitializeFields();
            this.CreateSurface(w, h);
        }
    }
}
