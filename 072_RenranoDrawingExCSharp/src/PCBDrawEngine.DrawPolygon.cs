/*
 * Renders one polygon onto the engine's pixel surfaces, picking the target surface, color and fill
 * style from the draw state before rasterizing outlines, cutout rings and fills. Invisible
 * objects, silk polygons whose parent hides shared silk, and shapes whose half-width or
 * half-height is at most auxiliaryLongA are rejected first. A switch on the cleaned draw state
 * then sets shapeBuffer, filled_type, over_draw and already, and may move the pixel pointer to
 * maskSurface or PicSurface. Selection states write an object ID as the color into PicSurface, and
 * AddPic runs after drawing for them. The GDI32 render mode rasterizes through RasterPrimitives
 * and AsmDrawPolygon and may add an outline in a resolved color, while the managed mode uses
 * pooled GDI pens and brushes.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
namespace Renrano.Drawing.Ex.CSharp
{

    public partial class PCBDrawEngine : INotifyPropertyChanged, System.IDisposable, Renrano.Data.PCB.IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// Draws obj for the state in draw_state. Every exit before the render-mode switch draws
        /// nothing, and only the selection states reach AddPic at the end.
        /// </summary>
        public void DrawPolygon(Polygon obj, DrawState draw_state)
        {
            // Visibility is asked of the object with this engine as context, so hidden layers drop
            // out before any color or surface work.
            if (!obj.IsVisible(this))
            {
                return;
            }
            var polygonPtr = obj.ParentData;
            // A polygon whose parent has SharedVisibleSilk off is skipped only when its own shared
            // layer type is "Silk". Polygons on other layers under the same parent are still
            // drawn.
            if (polygonPtr != null)
            {
                if (!polygonPtr.SharedVisibleSilk)
                {
                    if (obj.SharedLayerType == "Silk")
                    {
                        return;
                    }
                }
            }

            // The half extents come from an arithmetic right shift. For example, a Base area 7
            // wide gives 7 >> 1 = 3, and the polygon is skipped whenever 3 <= auxiliaryLongA. The
            // same test applies to the height, so one thin dimension is enough to skip it.
            var r = obj.GetArea(AbstractData.AreaStates.Base);
            // Make view area lowerlimit check
            long d_width = r.Width >> 1;
            long d_height = r.Height >> 1;
            if (d_width <= auxiliaryLongA || d_height <= auxiliaryLongA)
            {
                return;
            }

            // already sends the fill to Surface2 instead of the current target.
            // use_shared_fill_type shortens the resolved-color outline loop by one vertex.
            // over_draw suppresses filling, so only outlines are drawn.
            bool already = false;
            bool use_shared_fill_type = false;
            bool over_draw = false; // 上書きするか
            // The starting color is the base color, or the color filter's result for this object
            // when filtering is on. Several states below replace or blend it.
            uint shapeBuffer = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            // The fill style is parsed from the string form of fillType. Selection states
            // overwrite it with Fill, and outline-only states overwrite it with Null.
            DrawingDefinitions.FilledType filled_type = DrawingDefinitions.String2FilledType(fillType.ToStringOrEmpty());
            // The primary surface is the default target. hdcSfc keeps a reference to it so the
            // pointer can be restored after a Surface2 fill.
            AbstractHdcSurface hdcSfc = primarySurface;
            IntPtr hdc = hdcSfc.Hdc;
            IntPtr pPixel = hdcSfc.PtrPixel;
            unsafe
            {
                // Pixels are written directly as 32-bit values through this pointer. Every raster
                // call therefore also gets surfaceWidth and the clipping rectangle, which bound
                // the writes.
                uint* pixel = (uint*)pPixel.ToPointer();
                var view_rect = GetClippingRect();
                int surfaceWidth = hdcSfc.Size.Width;
                int drawWidth = 1;
                // The switch uses the cleaned state. The preview branch further down compares the
                // uncleaned draw_state, so that branch runs only when draw_state equals
                // Draw_Preview exactly.
                DrawState drawState = draw_state.CleaningState();
                switch (drawState)
                {
                    case DrawState.CacheSave:
                        // During cache saving, the fill goes to Surface2 unless the parent is a
                        // Text that is not reversed. Everything else, including a polygon with no
                        // parent, sets already to true. The layer check further down can still
                        // clear the flag.
                        if (obj.ParentData != null && obj.ParentData is Text && !obj.ParentData.SharedIsReversal)
                        {
                            already = false;
                        }
                        else
                        {
                            already = true;
                        }
                        break;
                    case DrawState.OnActiveAera:
                        // Objects in the active area get the color half-blended with blendColor.
                        shapeBuffer = Math.HalfBlend(shapeBuffer, blendColor);
                        break;
                    case DrawState.Draw_Normal:
                    case DrawState.Draw_LowZoomSimple:
                        // Normal and low-zoom drawing replace the filtered color with fillColor,
                        // so the color filter result at the top has no effect in these states.
                        shapeBuffer = fillColor;
                        break;
                    case DrawState.Draw_Highlight:
                        shapeBuffer = Math.HalfBlend(shapeBuffer, blendColor);
                        break;
                    case DrawState.Draw_Preview:
                        // Preview XORs the color with blendColor and draws into maskSurface with
                        // outlines only. A nonzero creating mode also drops the closing vertex
                        // from the resolved-color outline.
                        use_shared_fill_type = dataCore.Environment.CreatingMode != 0;
                        over_draw = true;
                        shapeBuffer ^= blendColor;
                        hdc = maskSurface.Hdc;
                        pPixel = maskSurface.PtrPixel;
                        pixel = (uint*)pPixel.ToPointer();
                        break;
                    case DrawState.Draw_Select_Object:
                    case DrawState.Draw_Select_ObjectPolygon:
                        {
                            // A polygon on a layer that cannot be selected contributes nothing to
                            // the picking surface.
                            if (!GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                return;
                            }

                            if (selectFilterEnabled)
                            {
                                // When the selection filter rejects the polygon itself, its inner
                                // objects are still drawn as Draw_Select_Area before returning, so
                                // their IDs still reach the picking surface.
                                if (!AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                                {
                                    DrawInnerObjects(obj.SharedInnerObjects, DrawState.Draw_Select_Area);
                                    return; // 中身を全件チェックし選択中でないか確認が必要なため
                                }
                            }
                            // Assembly areas that have a parent are kept out of the picking
                            // surface entirely.
                            if (obj.ParentData != null && obj.ItemType == PCBItemType.AssemblyArea)
                            {
                                return;
                            }
                            // Selection drawing targets PicSurface, and the object's ID is used as
                            // the pixel value. Filling solid makes every interior pixel identify
                            // this polygon, and lineWidth widens the outline so thin edges remain
                            // hittable.
                            pPixel = PicSurface.PtrPixel;
                            pixel = (uint*)pPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            shapeBuffer = (uint)obj.ID;
                            filled_type = DrawingDefinitions.FilledType.Fill;
                            drawWidth = lineWidth;
                        }
                        break;
                    case DrawState.Draw_Select_Area:
                        {
                            if (!GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                return;
                            }
                            if (selectFilterEnabled)
                            {
                                // Area selection asks the filter about the parent rather than the
                                // polygon. The ID written further down is also the parent's, so a
                                // hit resolves to the owning object.
                                if (!AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                                {
                                    DrawInnerObjects(obj.SharedInnerObjects, DrawState.Draw_Select_Area);
                                    return; // 中身を全件チェックし選択中でないか確認が必要なため
                                }
                            }

                            // The fill style is left as parsed here, unlike object selection,
                            // which forces Fill.
                            pPixel = PicSurface.PtrPixel;
                            pixel = (uint*)pPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            shapeBuffer = (uint)obj.ParentData.ID;
                            drawWidth = lineWidth;
                        }
                        break;
                    case DrawState.SearchArea:
                        // The search area keeps its computed color but draws only its outline.
                        over_draw = true;
                        filled_type = DrawingDefinitions.FilledType.Null;
                        break;
                    case DrawState.Draw_DRC:
                    case DrawState.Draw_Unconnect:
                        // DRC and unconnect drawing show the outline only, in fillColor.
                        over_draw = true;
                        filled_type = DrawingDefinitions.FilledType.Null;
                        shapeBuffer = fillColor;
                        break;
                    default:
                        // Any other state draws nothing.
                        return;
                }

                int showLayer;
                // A polygon on the environment's current layer never fills into Surface2. This
                // overrides the CacheSave choice made above.
                if (dataCore != null)
                {
                    showLayer = dataCore.Environment.CurrentLayer;
                    if (showLayer.Equals(obj.SharedLayer))
                    {
                        already = false;
                    }
                }

                // 描画開始
                bool flipx = GetActiveFlipX();
                bool flipy = GetActiveFlipY();

                switch (renderMode)
                {
                    // WIN32API(GDI32)を使用する場合
                    case RenderMode.CSharpGDI32:
                        {
                            // drawBase stays false in this method. The CacheSave conditions below
                            // therefore reduce to true.
                            bool drawBase = false;
                            if (draw_state == DrawState.Draw_Preview && obj.PathVertexes != null)
                            {
                                // Preview draws the outer outline without cutouts, converted to
                                // screen coordinates, with 1-pixel lines whatever drawWidth is.
                                PointL[] line = obj.GetLineSegmentsWithoutCutouts();
                                int[] xArray = new int[line.Length];
                                int[] yArray = new int[line.Length];
                                for (int i = 0; i < line.Length; i++)
                                {
                                    int pt_x = ToScreenX(line[i].X);
                                    int pt_y = ToScreenY(line[i].Y);
                                    xArray[i] = pt_x;
                                    yArray[i] = pt_y;
                                }

                                if (drawState != DrawState.CacheSave || !drawBase)
                                {
                                    // The closing edge wraps to index 0. While a polygon is being
                                    // created, that edge is left out so the shape shows as an open
                                    // path. For example, with 4 points the edges 0-1, 1-2 and 2-3
                                    // are drawn, and 3-0 is skipped.
                                    bool drawLastNode = dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON;
                                    for (int p = 0; p < xArray.Length; p++)
                                    {
                                        int nextIndex = (p + 1 < xArray.Length) ? p + 1 : 0;
                                        if (drawLastNode && nextIndex == 0) { break; }
                                        RasterPrimitives.DrawThickLine(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, xArray[p], yArray[p], xArray[nextIndex], yArray[nextIndex], shapeBuffer, 1);
                                    }
                                    DrawState innerDrawState = draw_state;
                                    if (draw_state.CleaningState() == DrawState.Draw_Select_Object)
                                    {
                                        innerDrawState = DrawState.Draw_Select_Area;
                                    }
                                    // Inner objects draw themselves through their own Draw, on the
                                    // polygon's shared layer, with the state chosen just above.
                                    if (obj.SharedInnerObjects != null)
                                    {
                                        foreach (var innerObject in obj.SharedInnerObjects.Objects)
                                        {
                                            innerObject.Draw(this, obj.SharedLayer, innerDrawState);
                                        }
                                    }
                                }
                            }
                            else
                            {

                                // Each entry pairs an outer ring, held as parallel x and y arrays,
                                // with an optional list of cutout rings. All of them are converted
                                // to screen integers before drawing.
                                IEnumerable<Pair<Pair<long[], long[]>, List<PointL[]>>> line = obj.GetLineSegments();
                                foreach (var p in line)
                                {
                                    var innerLines = new List<List<Point>>();
                                    long[] x = p.Type1.Type1;
                                    long[] y = p.Type1.Type2;
                                    int[] ix = new int[x.Length];
                                    int[] iy = new int[x.Length];

                                    for (int x_cut = 0; x_cut < x.Length; x_cut++)
                                    {
                                        int pt_x = ToScreenX(x[x_cut]);
                                        int pt_y = ToScreenY(y[x_cut]);
                                        ix[x_cut] = pt_x;
                                        iy[x_cut] = pt_y;
                                    }

                                    // Each cutout ring becomes its own point list in innerLines.
                                    // The same list is drawn as an outline and later passed to the
                                    // fill routines.
                                    if (p.Type2 != null)
                                    {
                                        foreach (var l in p.Type2)
                                        {
                                            var subLine = new List<Point>();
                                            innerLines.Add(subLine);
                                            foreach (var p1 in l)
                                            {
                                                int pt_x = ToScreenX(p1.X);
                                                int pt_y = ToScreenY(p1.Y);
                                                subLine.Add(new Point { x = pt_x, y = pt_y });
                                            }

                                        }
                                    }



                                    if (drawState != DrawState.CacheSave || !drawBase)
                                    {
                                        // The outer ring is outlined as a closed loop: the last
                                        // point connects back to index 0, at the width chosen by
                                        // the state.
                                        for (int i = 0; i < ix.Length; i++)
                                        {
                                            int nextIndex = (i + 1 < ix.Length) ? i + 1 : 0;
                                            RasterPrimitives.DrawThickLine(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, ix[i], iy[i], ix[nextIndex], iy[nextIndex], shapeBuffer, drawWidth);
                                        }
                                        // Cutout rings are also drawn as closed loops at the same
                                        // width and color as the outer ring.
                                        foreach (var lineSegments in innerLines)
                                        {
                                            for (int i = 0; i < lineSegments.Count; i++)
                                            {
                                                int nextIndex = (i + 1 < lineSegments.Count) ? i + 1 : 0;
                                                Point p00 = lineSegments[i];
                                                Point p11 = lineSegments[nextIndex];
                                                RasterPrimitives.DrawThickLine(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, p00.x, p00.y, p11.x, p11.y, shapeBuffer, drawWidth);
                                            }
                                        }

                                        // Filling happens only for states that did not set
                                        // over_draw, namely cache save, active area, normal,
                                        // highlight and selection.
                                        if (!over_draw)
                                        {
                                            uint fillColorBuffer = shapeBuffer;

                                            // During cache saving, a target of the highlight
                                            // filter keeps its highlighted outline but gets
                                            // baseColor as its fill.
                                            if (useColorFilter)
                                            {
                                                var filter = GetEnvironment().ColorFilter.FindFilter<ObjectHighLightFilter>();
                                                if (filter != null)
                                                {
                                                    if (filter.IsFilterTarget(obj) && drawState == DrawState.CacheSave)
                                                    {
                                                        fillColorBuffer = baseColor;
                                                    }
                                                }
                                            }

                                            // The fill for this ring is written into Surface2, and
                                            // highlightApplied is raised. The pointer is switched
                                            // back after the fill, so the next ring's outline
                                            // again lands on hdcSfc.
                                            if (already)
                                            {
                                                hdc = Surface2.Hdc;
                                                pPixel = Surface2.PtrPixel;
                                                pixel = (uint*)pPixel.ToPointer();
                                                highlightApplied = true;
                                            }
                                            switch (filled_type)
                                            {
                                                case DrawingDefinitions.FilledType.Fill:
                                                    // A solid fill covers the outer ring, with the
                                                    // cutout ring lists passed along to the fill
                                                    // routine.
                                                    AsmDrawPolygon.FillPolygon(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, ix, iy, ix.Length, innerLines, fillColorBuffer);
                                                    break;
                                                case DrawingDefinitions.FilledType.Null:
                                                    {
                                                        break;
                                                    }
                                                default:
                                                    // The hatch is anchored at the screen position of
                                                    // world coordinate 0,0 rather than at the polygon's
                                                    // own vertices.
                                                    int origin_x = ToScreenX(0);
                                                    int origin_y = ToScreenY(0);
                                                    AsmDrawPolygon.FillHatchPolygon(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, origin_x, origin_y, ix, iy, ix.Length, innerLines, fillColorBuffer, filled_type);
                                                    break;
                                            }
                                            if (already)
                                            {
                                                hdc = hdcSfc.Hdc;
                                                pPixel = hdcSfc.PtrPixel;
                                                pixel = (uint*)pPixel.ToPointer();
                                            }
                                        }
                                    }
                                }
                            }

                            // When ResolveVoidColor returns a color different from shapeBuffer, a
                            // second outline is traced over the path vertices in that color, with
                            // a 1-pixel model width.
                            uint col8BitRect = ResolveVoidColor(obj.ID, shapeBuffer);
                            if (col8BitRect != shapeBuffer)
                            {
                                int model = 1;
                                // The loop runs i from 0 to compor inclusive, and any index at or
                                // past width maps back to vertex 0. For example, with width 4 it
                                // visits 0, 1, 2, 3, 0 and closes the path. When
                                // use_shared_fill_type lowers compor to 3, it visits 0 to 3 and
                                // the path stays open.
                                int width = obj.SharedPathVertexes.Count;
                                // The pooled pen is selected into hdc because the arc branch below
                                // draws through GDI on that device context, not into the pixel
                                // buffer.
                                Gdi32PenSource pen = Gdi32PenSource.GetPool(model, DrawingDefinitions.ToColorScale(col8BitRect, colorScale), DrawingDefinitions.LineType.Solid);
                                pen.SelectObjectCached(hdc);

                                int prev_x = 0;
                                int prev_y = 0;
                                bool first = true;

                                int count = obj.PathVertexes.Count - 1;
                                AbstractPathVertex apvTop = obj.PathVertexes[count];
                                int compor = width;
                                if (use_shared_fill_type)
                                {
                                    compor--;
                                }
                                for (int i = 0; i <= compor; i++)
                                {
                                    AbstractPathVertex apv;
                                    apv = obj.PathVertexes[i >= width ? 0 : i];

                                    // ラインである場合
                                    if (apv is LinePathVertex)
                                    {
                                        LinePathVertex lpv = apv as LinePathVertex;

                                        int pt_x = ToScreenX(lpv.X);
                                        int pt_y = ToScreenY(lpv.Y);
                                        // The first vertex only sets the previous point. Each
                                        // later line vertex draws a segment from the previous
                                        // point, and only when the path has more than one vertex.
                                        if (!first)
                                        {
                                            if (width > 1)
                                            {
                                                RasterPrimitives.DrawThickLine(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, prev_x, prev_y, pt_x, pt_y, col8BitRect, model);
                                            }
                                        }
                                        prev_x = pt_x;
                                        prev_y = pt_y;
                                    }
                                    // アークである場合
                                    else
                                    {
                                        // 情報取得
                                        ArcPathVertex apvarc = (apv as ArcPathVertex);
                                        // For an arc, a straight segment first joins the previous
                                        // point to the arc start. GDI then draws the arc itself,
                                        // and the arc's end point becomes the previous point for
                                        // the next vertex.
                                        int pt_x_st = ToScreenX(apvarc.StartPointX);
                                        int pt_y_st = ToScreenY(apvarc.StartPointY);

                                        if (!first)
                                        {
                                            RasterPrimitives.DrawThickLine(pixel, surfaceWidth, view_rect.left, view_rect.top, view_rect.right, view_rect.bottom, prev_x, prev_y, pt_x_st, pt_y_st, col8BitRect, model);
                                        }

                                        prev_x = pt_x_st;
                                        prev_y = pt_y_st;

                                        int aw_x = ToScreenX(apvarc.CenterX);
                                        int aw_y = ToScreenY(apvarc.CenterY);

                                        // Adding 0.5 rounds the scaled radius. For example, 10.3
                                        // becomes 10.8 before GDI converts it.
                                        double radius = ToScaledLength(apvarc.Radius) + 0.5;
                                        // The angles are converted to radians. Each active flip
                                        // mirrors them and may reverse the direction, so the arc
                                        // matches the flipped view.
                                        double start_ang = UnitConverterD.Du2Radian((double)apvarc.SharedStartAngle);
                                        double end_ang = UnitConverterD.Du2Radian((double)apvarc.SharedEndAngle);
                                        bool clockwise = apvarc.IsClockwise;
                                        if (flipx)
                                        {
                                            Renrano.Utility.Math.FlipXArcPropertyRad(ref start_ang, ref end_ang, ref clockwise);
                                        }
                                        if (flipy)
                                        {
                                            Renrano.Utility.Math.FlipYArcPropertyRad(ref start_ang, ref end_ang, ref clockwise);
                                        }

                                        // The arc routine is chosen by the render mode and the
                                        // debug high-quality arc setting.
                                        if ((renderMode == RenderMode.CSharpManaged) || !Renrano.Utility.Debug.Setting.UseHighQualityArc_withPCB)
                                        {
                                            GDI32.ArcLowQuality(hdc, aw_x, aw_y, radius, start_ang, end_ang, clockwise);
                                        }
                                        else
                                        {
                                            GDI32.ArcFeelingLucky(hdc, aw_x, aw_y, radius, start_ang, end_ang, clockwise);
                                        }
                                        int pt_x_ed = ToScreenX(apvarc.EndPointX);
                                        int pt_y_ed = ToScreenY(apvarc.EndPointY);
                                        prev_x = pt_x_ed;
                                        prev_y = pt_y_ed;
                                    }
                                    first = false;
                                }
                            }
                        }
                        break;
                    // C#を使用する場合
                    case RenderMode.CSharpManaged:
                        {
                            // Managed mode selects a 1-pixel solid pen in the color-scaled shape
                            // color. It is used for the outline-only drawing.
                            Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(shapeBuffer, colorScale), DrawingDefinitions.LineType.Solid);
                            pen.SelectObjectCached(hdc);
                            // Outline-only states draw the outer ring and every cutout ring as
                            // closed loops through the pen, with no fill.
                            if (over_draw)
                            {
                                IEnumerable<Pair<Pair<long[], long[]>, List<PointL[]>>> line = obj.GetLineSegments();
                                foreach (var p in line)
                                {
                                    var points = new List<Point>();
                                    long[] x = p.Type1.Type1;
                                    long[] y = p.Type1.Type2;

                                    for (int x_cut = 0; x_cut < ((p.Type1.Type1).Length); x_cut++)
                                    {
                                        int pt_x = ToScreenX(x[x_cut]);
                                        int pt_y = ToScreenY(y[x_cut]);
                                        points.Add(new Point { x = pt_x, y = pt_y });
                                    }

                                    var innerLines = new List<List<Point>>();
                                    if (p.Type2 != null)
                                    {
                                        foreach (var l in p.Type2)
                                        {
                                            var subLine = new List<Point>();
                                            innerLines.Add(subLine);
                                            foreach (var p1 in l)
                                            {
                                                int pt_x = ToScreenX(p1.X);
                                                int pt_y = ToScreenY(p1.Y);
                                                subLine.Add(new Point { x = pt_x, y = pt_y });
                                            }
                                        }
                                    }

                                    for (int i = 0; i < points.Count; i++)
                                    {
                                        int nextIndex = (i + 1 < points.Count) ? i + 1 : 0;
                                        Point p0 = points[i];
                                        Point p1 = points[nextIndex];
                                        pen.DrawLine(hdc, p0.x, p0.y, p1.x, p1.y);
                                    }
                                    foreach (var lineSegments in innerLines)
                                    {
                                        for (int i = 0; i < lineSegments.Count; i++)
                                        {
                                            int nextIndex = (i + 1 < lineSegments.Count) ? i + 1 : 0;
                                            Point p0 = lineSegments[i];
                                            Point p1 = lineSegments[nextIndex];
                                            pen.DrawLine(hdc, p0.x, p0.y, p1.x, p1.y);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Filling states take each single path, use the start point of
                                // every vertex as a polygon corner, and hand the result to GDI
                                // Polygon with a brush pooled by color and fill style.
                                IEnumerable<IEnumerable<AbstractPathVertex>> lines = obj.ToLineOnePathes();
                                foreach (var pv_seg in lines)
                                {
                                    List<Point> ptset = new List<Point>();
                                    var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(shapeBuffer, colorScale), filled_type);

                                    ptset = new List<Point>();
                                    foreach (AbstractPathVertex pv in pv_seg)
                                    {
                                        int x = ToScreenX(pv.SharedStartPointX);
                                        int y = ToScreenY(pv.SharedStartPointY);
                                        ptset.Add(new Point { x = x, y = y });
                                    }

                                    // Unless skipBrushOrigin is set, the brush origin is placed at
                                    // the path's first corner, so hatch patterns start from that
                                    // vertex.
                                    if (!skipBrushOrigin)
                                    {
                                        brush.SelectObjectCached(hdc, ptset[0].x, ptset[0].y);
                                    }
                                    else
                                    {
                                        brush.SelectObjectCachedNotSetBrushOrg(hdc);
                                    }
                                    GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(ptset), ptset.Count());
                                }
                            }
                            break;
                        }
                }

                // After drawing, the selection states call AddPic. Every other state ends here
                // without further work.
                switch (drawState)
                {
                    case DrawState.Draw_Select_Object:
                    case DrawState.Draw_Select_Area:
                    case DrawState.Draw_Select_ObjectPolygon:
                        AddPic();
                        break;
                    default:
                        break;
                }
            }
         }
    }
}
