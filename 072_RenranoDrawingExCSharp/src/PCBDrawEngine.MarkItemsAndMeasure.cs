/*
 * Draws no-mount marks on footprints and measure objects into pixel buffers and GDI device
 * contexts, and keeps the engine's draw-item list. A cross mark joins opposite corners of the
 * rectangle enclosing a footprint's assembly areas; that rectangle is found in the footprint's
 * unrotated frame and its corners are rotated back. A text mark puts the configured text at the
 * center of the assembly areas and draws it as vector strokes, or as filled or outlined polygons
 * depending on the render mode. DrawMeasure picks a color or target surface from the draw state.
 * For selection states it writes an ID-colored line into the pick surface; otherwise it draws
 * ruler lines and stacked label text, in RegionShown mode only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Type;
using System.Linq;
using Renrano.Utility.Builder;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// Draws an X over a footprint from the two diagonals of the rectangle enclosing every
        /// assembly area that shares the footprint's layer. It returns without drawing when the
        /// item holds no FootPrint.
        /// </summary>
        void DrawFootPrintBounds(CrossMarkItem item)
        {
            FootPrintLayerMatcher v = new FootPrintLayerMatcher();
            v.footprint = item.GetItem() as FootPrint;
            if (v.footprint == null)
                return;
            FootPrint fp = v.footprint;
            unsafe
            {
                // Color, pixel buffer, device handle, stride and clip bounds all come from the
                // item, so the cross is drawn into the item's own buffer.
                uint TempColor = item.GetFlags();
                uint* Buffer = item.GetBuffer();
                IntPtr p = item.GetHandle();
                int BufferWidth = item.GetStride();
                LPRECTClass DrawInfo = item.GetBounds();

                var tw = drawingSetting.NoMountMarkSetting.CrossMarkSetting.LineWidth;
                // A configured width that scales to zero or below at the current zoom is raised to
                // 1, so a segment is still drawn.
                var temp_width = ToScaledLength(tw);
                if (temp_width <= 0)
                    temp_width = 1;

                var assembly_areas = fp.SharedInnerObjects.AssemblyAreas.Where(v.SharesFootPrintLayer);
                var maxarea_builder = new MaximalAreaBuilder();
                // The areas are rotated by the negated footprint angle, or by the angle itself
                // when mirrored, so the enclosing rectangle is taken in the footprint's own frame;
                // e.g. Angle A unmirrored gives fr = -A.
                Int64 fr = fp.IsMirror ? fp.Angle : -fp.Angle;
                var center = fp.CenterPoint();
                foreach (AbstractData tfp in assembly_areas)
                {
                    var cfp = tfp.Clone(false);
                    cfp.Rotate(center, fr, false);
                    maxarea_builder.AddArea(cfp.GetArea());
                }
                // Build yields the rectangle enclosing all added areas. Each corner is then
                // rotated by -fr about the same center, undoing the earlier rotation and returning
                // it to board coordinates.
                var ar = maxarea_builder.Build();
                var ldrawp1 = new PointL(ar.Left, ar.Top).ToMoveRotateMirrord(center, 0L, 0L, -fr, false);
                var ldrawp2 = new PointL(ar.Right, ar.Bottom).ToMoveRotateMirrord(center, 0L, 0L, -fr, false);
                // First diagonal, top-left to bottom-right.
                DrawSegmentFromPoints(p, Buffer, DrawInfo, BufferWidth, TempColor, temp_width, ldrawp1, ldrawp2);

                var ldrawp3 = new PointL(ar.Left, ar.Bottom).ToMoveRotateMirrord(center, 0L, 0L, -fr, false);
                var ldrawp4 = new PointL(ar.Right, ar.Top).ToMoveRotateMirrord(center, 0L, 0L, -fr, false);
                // Second diagonal, bottom-left to top-right, which completes the cross.
                DrawSegmentFromPoints(p, Buffer, DrawInfo, BufferWidth, TempColor, temp_width, ldrawp3, ldrawp4);
            }
        }
        /// <summary>
        /// Draws the configured no-mount text centred on the footprint's assembly areas. Unlike the
        /// cross mark, the areas are not rotated here, so the center is that of their board-space
        /// enclosing rectangle, and the text is aligned MiddleCenter on it.
        /// </summary>
        void DrawTextMark(BitmapBufferItem item)
        {
            PointConverter u = new PointConverter();
            u.engine = this;
            u.template = item.GetItem() as FootPrint;
            if (u.template == null)
                return;

            var t = drawingSetting.NoMountMarkSetting.TextMarkSetting.Text;
            var n = drawingSetting.NoMountMarkSetting.TextMarkSetting.FontName;
            var lw = drawingSetting.NoMountMarkSetting.TextMarkSetting.LineWidth;
            var sx = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSizeX;
            var sy = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSizeY;
            var sp = drawingSetting.NoMountMarkSetting.TextMarkSetting.TextSpace;
            // Scaled stroke width, floored at 1. It is used for vector-font strokes only; the
            // polygon outlines below always use width 1.
            var ip = ToScaledLength(lw);
            if (ip <= 0) ip = 1;
            unsafe
            {
                uint TempColor = item.GetFlags();
                uint* Buffer = item.GetBitmapBits();
                IntPtr p = item.GetHandle();
                int BufferWidth = item.GetBitmapStride();
                LPRECTClass DrawInfo = item.GetBounds();
                var assembly_areas = u.template.SharedInnerObjects.AssemblyAreas.Where(u.SharesTemplateLayer);
                var maxarea_builder = new MaximalAreaBuilder();
                foreach (AbstractData tfp in assembly_areas)
                    maxarea_builder.AddArea(tfp.Clone(false).GetArea());
                var cp = maxarea_builder.Build().GetCenterPoint();
                var text = new Text(t, n, cp.X, cp.Y, sx, sy, 0L, (Int64)ip, false, false, false, false, TextType.Filled, sp, Align.MiddleCenter, 1, "Silk");
                // Vector-font text is drawn entirely as stroked segments with the scaled width,
                // and the polygon path below is skipped.
                if (text.SharedUseVectorFont)
                {
                    foreach (var seg in text.GetLineSegments())
                        DrawSegmentFromPoints(p, Buffer, DrawInfo, BufferWidth, TempColor, ip, seg.P1, seg.P2);
                    return;
                }
                var objs = text.GetDrawObjects();
                for (int i = 0; i < objs.Length; i++)
                {
                    // Only Polygon draw objects are rendered; anything else returned by
                    // GetDrawObjects is ignored.
                    if (!(objs[i] is Polygon po))
                        continue;
                    // Render modes other than RegionShown and LineOnly draw nothing for the
                    // polygon.
                    switch (renderMode)
                    {
                        case RenderMode.RegionShown:
                            foreach (var pps in po.GetLineSegments())
                            {
                                // Zip pairs the two coordinate sequences element by element into
                                // (X, Y) points and stops at the shorter sequence; the points are
                                // then mapped to screen space.
                                var coordinatePairs = pps.Type1.Type1.Zip(pps.Type1.Type2);
                                var together = coordinatePairs.Select(z => new PointL(z.Type1, z.Type2));
                                var lines = together.Select(u.ToScreenPointA).ToArray();
                                var px = lines.Select(z => z.x).ToArray();
                                var py = lines.Select(z => z.y).ToArray();
                                var fillers = new List<List<Point>>();
                                // Type2, when present, holds further point loops. Each loop is
                                // converted to screen points, outlined, and passed to FillPolygon
                                // together with the outer ring.
                                if (pps.Type2 != null)
                                    foreach (var filler in pps.Type2)
                                    {
                                        var dummy = filler.Select(u.ToScreenPointB).ToList();
                                        fillers.Add(dummy);
                                    }
                                // Each vertex is joined to the index GetLoopInc returns, outlining
                                // the ring with 1-pixel segments before the fill.
                                for (int g = 0; g < lines.Length; g++)
                                {
                                    int next = g.GetLoopInc(lines.Length);
                                    var l1 = lines[g];
                                    var l2 = lines[next];
                                    DrawSegment(p, Buffer, DrawInfo, BufferWidth, TempColor, 1, l1, l2);
                                }
                                foreach (var filler in fillers)
                                {
                                    for (int g = 0; g < filler.Count; g++)
                                    {
                                        int next = g.GetLoopInc(filler.Count);
                                        var l1 = filler[g];
                                        var l2 = filler[next];
                                        DrawSegment(p, Buffer, DrawInfo, BufferWidth, TempColor, 1, l1, l2);
                                    }
                                }
                                // The fill takes the outer ring as separate X and Y arrays plus
                                // the loops in fillers, bounded by the item's rectangle.
                                AsmDrawPolygon.FillPolygon(Buffer, BufferWidth, DrawInfo.left, DrawInfo.top, DrawInfo.right, DrawInfo.bottom, px, py, px.Length, fillers, TempColor);
                            }
                            break;
                        case RenderMode.LineOnly:
                            // In LineOnly mode each path goes to GDI Polygon, which outlines with
                            // the selected 1-pixel pen and fills with the selected solid brush of
                            // the same color.
                            Gdi32PenSource.GetPool(1, TempColor, DrawingDefinitions.LineType.Solid).SelectObjectCached(p);
                            foreach (var ld in po.ToLineOnePathes())
                            {
                                var aux = Gdi32BrushSource.GetPool(TempColor, DrawingDefinitions.FilledType.Fill);
                                var together = ld.Select(DelegateCache.Instance.ToVertexPoint);
                                List<Point> lines = together.Select(u.ToScreenPointC).ToList();
                                // Unless skipBrushOrigin is set, the brush origin is moved to the
                                // path's first screen vertex, so the path must have at least one
                                // point.
                                if (!skipBrushOrigin)
                                    aux.SelectObjectCached(p, lines[0].x, lines[0].y);
                                else
                                    aux.SelectObjectCachedNotSetBrushOrg(p);
                                Renrano.Win32.GDI32.Polygon(p, DrawingDefinitions.ToWin32(lines), lines.Count());
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Chooses where and how a void's label is anchored. Circles anchor at their horizontal
        /// center, on the bottom edge when Y is flipped and on ar.Y otherwise, with MiddleBottom
        /// alignment. Other shapes keep LeftBottom and anchor at the leftmost point when X is
        /// flipped and the rightmost point otherwise, passing the Y flip to the shape query.
        /// </summary>
        AlignInfo GetTextAlignment(AbstractVoid vd)
        {
            PointL? point;
            DrawingDefinitions.AlignType align = DrawingDefinitions.AlignType.LeftBottom;
            if (vd.IsCircle())
            {
                var ar = vd.GetArea();
                if (GetActiveFlipY())
                    point = new PointL((ar.Left + ar.Right) / 2, ar.Bottom);
                else
                    point = new PointL((ar.Left + ar.Right) / 2, ar.Y);
                align = DrawingDefinitions.AlignType.MiddleBottom;
            }
            else if (GetActiveFlipX())
            {
                if (GetActiveFlipY())
                    point = vd.MostLeftPointFromShape(true);
                else
                    point = vd.MostLeftPointFromShape(false);
            }
            else
            {
                if (GetActiveFlipY())
                    point = vd.MostRightPointFromShape(true);
                else
                    point = vd.MostRightPointFromShape(false);
            }
            return new AlignInfo(align, point);
        }
        /// <summary>
        /// Draw items are kept in two forms: a growable list that AddDrawItem appends to, and an
        /// array snapshot of it.
        /// </summary>
        void CreateDrawItemList()
        {
            drawItems = new List<DrawItem>();
        }
        void AddDrawItem(DrawItem si)
        {
            drawItems.Add(si);
        }
        /// <summary>
        /// Snapshots the current list into drawItemArray; later AddDrawItem calls do not change the
        /// snapshot.
        /// </summary>
        void FinalizeDrawItems()
        {
            drawItemArray = drawItems.ToArray();
        }
        /// <summary>
        /// Rebuilds the list from the last snapshot, dropping items added since FinalizeDrawItems.
        /// It reads drawItemArray, so FinalizeDrawItems must have run first.
        /// </summary>
        void RestoreDrawItemList()
        {
            drawItems = drawItemArray.ToList();
        }
        /// <summary>
        /// Draws a measure object. The color starts as baseColor, optionally filtered per object,
        /// and is then adjusted by the cleaned draw state; selection states instead draw into the
        /// pick surface and return early.
        /// </summary>
        public unsafe void DrawMeasure(Measure obj, DrawState state, bool is_temp_object = false)
        {
            uint orcol = baseColor;
            if (useColorFilter)
            {
                orcol = GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor);
            }

            int x1 = ToScreenX((long)obj.StartPoint.X);
            int y1 = ToScreenY((long)obj.StartPoint.Y);
            int x2 = ToScreenX((long)obj.EndPoint.X);
            int y2 = ToScreenY((long)obj.EndPoint.Y);
            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();
            IntPtr tp = Surface.Hdc;
            uint* ps = (uint*)Surface.PtrPixel.ToPointer();
            LPRECTClass drawInfo = GetClippingRect();
            int BufferWidth = Surface.Size.Width;
            int width;
            // States not listed keep the color computed so far and draw to the main surface.
            switch (DrawType_.CleaningState(state))
            {
                case DrawState.Sub1:
                    {
                        orcol = Math.HalfBlend(orcol, blendColor);
                        break;
                    }
                case DrawState.Sub3:
                case DrawState.Sub2:
                    {
                        orcol = fillColor;
                        break;
                    }
                case DrawState.SubTemp:
                    {
                        orcol = fillColor;
                        orcol = Math.HalfBlend(orcol, blendColor);
                        break;
                    }
                case DrawState.Filter:
                    {
                        // Filter XORs the color and redirects both the pixel pointer and the
                        // device context to the work surface, so ruler lines and text go there.
                        orcol ^= blendColor;
                        ps = (uint*)workSurface.PtrPixel.ToPointer();
                        tp = workSurface.Hdc;
                        break;
                    }
                case DrawState.Deselect:
                    {
                        // When the selection filter is on and rejects this object for the current
                        // command type, nothing is written to the pick surface.
                        if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                            return;
                        // The pick line is 1 plus lineWidth wide, and its pen color is the
                        // object's ID cast to uint, so the pixels written carry that ID.
                        width = 1;
                        ps = (uint*)PicSurface.PtrPixel.ToPointer();
                        tp = PicSurface.Hdc;
                        width += lineWidth;
                        switch (renderMode)
                        {
                            case RenderMode.RegionShown:
                            case RenderMode.LineOnly:
                                Gdi32PenSource.GetPool(width, (uint)obj.ID, DrawingDefinitions.LineType.Solid).DrawLine(tp, x1, y1, x2, y2);
                                break;
                        }
                        // AddPic runs even when the render mode drew no line.
                        AddPic();
                        return;
                    }
                case DrawState.TempSelect:
                    {
                        width = 1;
                        ps = (uint*)PicSurface.PtrPixel.ToPointer();
                        tp = PicSurface.Hdc;
                        width += lineWidth;
                        switch (renderMode)
                        {
                            case RenderMode.RegionShown:
                            case RenderMode.LineOnly:
                                // TempSelect writes the parent's ID instead of the measure's own.
                                Gdi32PenSource.GetPool(width, (uint)obj.ParentData.ID, DrawingDefinitions.LineType.Solid).DrawLine(tp, x1, y1, x2, y2);
                                break;
                        }
                        AddPic();
                        return;
                    }
                // Thread combined with Sub2 or Sub3 uses fillColor like the plain states; Thread
                // alone keeps the color.
                case DrawState.Thread | DrawState.Sub3:
                case DrawState.Thread | DrawState.Sub2:
                    {
                        orcol = fillColor;
                        break;
                    }
                case DrawState.Thread:
                    break;
            }
            // Ruler lines and text are drawn only in RegionShown; other modes stop here after any
            // color change.
            if (renderMode != RenderMode.RegionShown)
                return;
            var d2 = obj.GetArea();
            // A measure whose bounding area is no larger than auxiliaryLongA in both width and
            // height is skipped entirely, text included.
            var diffArea = d2.Width <= auxiliaryLongA && d2.Height <= auxiliaryLongA;
            if (diffArea)
                return;
            var unitdist = dataCore.Environment.Mode.MeasureMode.RulerPitch;
            var unit = dataCore.Environment.Unit;
            // kind is true when the ruler pitch, capped at 100000000, exceeds twice
            // auxiliaryLongA. For example, with auxiliaryLongA = 1000, a pitch of 5000 gives true
            // and a pitch of 1500 gives false.
            var kind = System.Math.Min(unitdist, 100000000L) > auxiliaryLongA * 2;
            foreach (var vl in obj.GenerateDrawLineData(unitdist, 100000000L, kind, flipX, flipY))
            {
                // Only items flagged IsLine are drawn. Each is converted to screen space and
                // clipped by DrawClippedLine to the clipping rectangle, in orcol.
                if (vl.IsLine)
                {
                    int x1a = ToScreenX(vl.SharedStartPointX);
                    int y1a = ToScreenY(vl.SharedStartPointY);
                    int x2a = ToScreenX(vl.SharedEndPointX);
                    int y2a = ToScreenY(vl.SharedEndPointY);
                    RasterPrimitives.DrawClippedLine(ps, BufferWidth, drawInfo.left, drawInfo.top, drawInfo.right, drawInfo.bottom, x1a, y1a, x2a, y2a, orcol);
                }
            }

            var pp = obj.GetTextPoint();
            // The 15 is used in two ways. Scaled by DPI it is the font size and the line spacing;
            // unscaled, fc, it is the offset of the label from the text point. Lines are stacked
            // downward from y, fs pixels apart.
            int Size = 15;
            int fs = ScaleByDpi(Size);
            // The label color is orcol scaled by colorScale, while the ruler lines use orcol
            // directly.
            uint col = DrawingDefinitions.ToColorScale(orcol, colorScale);
            int fc = Size;
            var alt = DrawingDefinitions.AlignType.LeftBottom;
            int last = 0;
            // For example, a text point at screen (100, 200) with fs = 20 puts three lines at x
            // 115 and at y 185, 205 and 225.
            int x = ToScreenX((long)pp.X) + fc;
            int y = ToScreenY((long)pp.Y) - fc;
            foreach (string line in obj.GetDrawText(unit))
            {
                // Text goes to tp, so in the Filter state it lands on the work surface together
                // with the lines.
                AsmDrawText.DrawGDI32TextOutUseUpperbar(tp, drawInfo.left, drawInfo.top, drawInfo.right, drawInfo.bottom, x, y + fs * last, line, "courier", fs, col, false, false, false, false, 0d, alt);
                last++;
            }
        }
    }
}
