/*
 * Draws one PCB polygon into the engine's pixel surfaces and provides two helpers: one releases
 * the cached panel surfaces, the other copies a WPF BitmapSource into a GDI+ Bitmap. DrawPolygon
 * first decides from the draw state which surface, color and fill apply, and returns early for
 * states it does not handle. It then renders by drawMode. NORMAL writes outlines and fills
 * straight into the raw pixel buffer through RasterPrimitives and AsmDrawPolygon. EX1 draws
 * through GDI pens, brushes and Polygon on an HDC. In the pick states, the object's ID is written
 * as the color and AddPic runs at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Drawing;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Win32;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Polygon = Renrano.Data.PCB.Polygon;
using Text = Renrano.Data.PCB.Text;
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Releases every cached panel surface and then empties the cache. The surfaces are
        /// disposed before Clear, because once the dictionary is cleared the references to them are
        /// gone and they can no longer be disposed here.
        /// </summary>
        public void ClearPanelCaches()
        {
            foreach (List<PanelSurfaceSet> surfaces in this.panelSurfaceCache.Values)
            {
                foreach (PanelSurfaceSet set in surfaces)
                {
                    // Entries with a null Surface are skipped by the null-conditional call rather
                    // than throwing.
                    set.Surface?.Dispose();
                }
            }
            this.panelSurfaceCache.Clear();
        }

        /// <summary>
        /// Returns a new Format32bppArgb GDI+ bitmap holding the same pixels as source, and the
        /// caller owns and must dispose it. Any source format is first converted to Bgra32. Its
        /// byte order matches the in-memory layout of GDI+ 32bpp ARGB on little-endian machines, so
        /// the bytes can be copied without swizzling.
        /// </summary>
        private global::System.Drawing.Bitmap ConvertToBitmap(BitmapSource source)
        {
            BitmapSource bitmapSource = source;
            if (bitmapSource.Format != global::System.Windows.Media.PixelFormats.Bgra32)
            {
                // FormatConvertedBitmap with no palette and a 0.0 alpha threshold converts the
                // whole image. Freezing it makes the converted source read-only before CopyPixels
                // runs on it.
                bitmapSource = new global::System.Windows.Media.Imaging.FormatConvertedBitmap(bitmapSource, global::System.Windows.Media.PixelFormats.Bgra32, null, 0.0);
                bitmapSource.Freeze();
            }
            int width = bitmapSource.PixelWidth;
            int height = bitmapSource.PixelHeight;
            // Four bytes per Bgra32 pixel with no row padding. For example, a 100x50 image gives a
            // stride of 400 and a 20000-byte buffer. GDI+ 32bpp rows are also width*4 bytes, so a
            // single Marshal.Copy fills the locked bits exactly.
            int stride = width * 4;
            byte[] pixels = new byte[stride * height];
            bitmapSource.CopyPixels(pixels, stride, 0);
            global::System.Drawing.Bitmap bitmap = new global::System.Drawing.Bitmap(width, height, global::System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            global::System.Drawing.Imaging.BitmapData bitmapData = null;
            try
            {
                // If LockBits throws, bitmapData stays null, so the finally block does not try to
                // unlock.
                bitmapData = bitmap.LockBits(new global::System.Drawing.Rectangle(0, 0, width, height), global::System.Drawing.Imaging.ImageLockMode.WriteOnly, global::System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                global::System.Runtime.InteropServices.Marshal.Copy(pixels, 0, bitmapData.Scan0, pixels.Length);
            }
            catch
            {
                // On a failed copy the half-built bitmap is disposed and set to null before
                // rethrowing. The null stops the finally block from calling UnlockBits on a
                // disposed bitmap.
                bitmap.Dispose();
                bitmap = null;
                throw;
            }
            finally
            {
                if (bitmap != null && bitmapData != null)
                {
                    bitmap.UnlockBits(bitmapData);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Draws a polygon for one draw state. The first switch sets the target surface (copper,
        /// alternate, pick or overlay), the color, the fill type and the pen width, or returns
        /// without drawing. The drawMode switch then renders, and pick states end with AddPic. This
        /// method writes through raw uint pointers into the surface pixel buffers, so those
        /// surfaces must be allocated and sized to match surface.Size.Width.
        /// </summary>
        public unsafe void DrawPolygon(Polygon obj, DrawState draw_state)
        {
            // The object must be visible. A polygon whose shared layer type is "Silk" and which
            // has a parent is only drawn when that parent's SharedVisibleSilk is set. Silk
            // polygons without a parent, and non-silk polygons, pass this test.
            if (obj.IsVisible(this) && (!(obj.ParentData != null) || obj.ParentData.SharedVisibleSilk || !(obj.SharedLayerType == "Silk")))
            {
                RectangleLClass area = obj.GetArea(AbstractData.AreaStates.LINE_WIDTH);
                // Half of the extent including line width, found by arithmetic shift. For example,
                // Width 7 gives 3. Both half extents must exceed anchorX, or nothing is drawn at
                // all.
                long halfWidth = area.Width >> 1;
                long halfHeight = area.Height >> 1;
                if (halfWidth > this.anchorX && halfHeight > this.anchorX)
                {
                    bool useOverlay = false;
                    bool isCreating = false;
                    bool outlineOnly = false;
                    // The starting color is baseColor, or the color filter's result for this
                    // object when useColorFilter is on. Several draw states below replace it.
                    uint color = (this.useColorFilter ? this.GetEnvironment().ColorFilter.GetFilterdColor(obj, this.baseColor) : this.baseColor);
                    DrawingDefinitions.FilledType fillType = Object_.ToStringOrEmpty(this.filledType).String2FilledType();
                    // The copper surface is the default target. The original reference is kept in
                    // surface so the overlay fill can switch back to it afterwards.
                    AbstractHdcSurface surface = this.copperSurface;
                    IntPtr hdc = surface.Hdc;
                    uint* pixels = (uint*)surface.PtrPixel.ToPointer();
                    LPRECTClass clipArea = this.GetClipRect();
                    int width = surface.Size.Width;
                    // Outline pen width. It stays 1 unless a pick state raises it to lineWidth.
                    int penWidth = 1;
                    // The switch runs on CleaningState() of draw_state. Any state not listed falls
                    // to default and returns without drawing.
                    switch (draw_state.CleaningState())
                    {
                        case DrawState.DRAWSTATE_ASSEMBLYAREAOUTLINE:
                            // Overlay drawing is only requested when the polygon has no parent,
                            // when the parent is not Text, or when the parent is a reversal. It
                            // can still be cancelled below if the polygon lies on the current
                            // layer.
                            if (obj.ParentData == null || !(obj.ParentData is Text) || obj.ParentData.SharedIsReversal)
                            {
                                useOverlay = true;
                            }
                            break;
                        case DrawState.DRAWSTATE_CREMONDRAW:
                            color = Math.HalfBlend(color, this.blendColor);
                            break;
                        case DrawState.DRAWSTATE_SCRAPBOARD_BITMAP:
                        case DrawState.DRAWEX_BITMAPTOPDF:
                            color = this.highlightColor;
                            break;
                        case DrawState.DRAWSTATE_CREMONDRAWFORCRRECT:
                            color = Math.HalfBlend(color, this.blendColor);
                            break;
                        case DrawState.DRAWSTATE_NEWPOLYGONFROMLINES:
                            // XOR with blendColor means drawing the same color twice gives back
                            // the original value. For example, 0x00FF0000 ^ 0x00FFFFFF =
                            // 0x0000FFFF, and XORing again returns 0x00FF0000. Output goes to
                            // alternateSurface instead of the copper surface.
                            isCreating = this.dataCore.Environment.CreatingMode != 0;
                            outlineOnly = true;
                            color ^= this.blendColor;
                            hdc = this.alternateSurface.Hdc;
                            pixels = (uint*)this.alternateSurface.PtrPixel.ToPointer();
                            break;
                        case DrawState.DRAWSTATE_PICKFORCOMMAND:
                        case DrawState.DRAWSTATE_PARENTPICKFORCOMMAND:
                            // Polygons on layers that cannot be selected add nothing to the pick
                            // surface.
                            if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                return;
                            }
                            // When the select filter rejects the polygon itself, it is not drawn.
                            // Its inner objects are still drawn under LAYERHIDECHECKFORCOMMAND, so
                            // they can map to this polygon's ID through their own parent.
                            if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj))
                            {
                                DrawInnerObjects(obj.SharedInnerObjects, DrawState.DRAWSTATE_LAYERHIDECHECKFORCOMMAND);
                                return;
                            }
                            // An assembly-area polygon that belongs to a parent is left out of
                            // picking entirely.
                            if (obj.ParentData != null && obj.ItemType == PCBItemType.AssemblyArea)
                            {
                                return;
                            }
                            // The pick surface receives the object's ID as its pixel value instead
                            // of a display color. A forced solid fill makes the whole interior
                            // carry that ID, not just the outline.
                            pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            color = (uint)obj.ID;
                            fillType = DrawingDefinitions.FilledType.Fill;
                            penWidth = this.lineWidth;
                            break;
                        case DrawState.DRAWSTATE_LAYERHIDECHECKFORCOMMAND:
                            if (!this.GetEnvironment().LayerSetting.CanSelect(obj))
                            {
                                return;
                            }
                            // Here the filter checks the parent, and the pixels take the parent's
                            // ID. This state therefore needs ParentData to be set, and hits on
                            // this polygon resolve to its parent. The fill type is not forced
                            // here, so the configured fill type still applies.
                            if (this.applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(this.dataCore, this.dataCore.CommandManager.CurrentType, obj.ParentData))
                            {
                                DrawInnerObjects(obj.SharedInnerObjects, DrawState.DRAWSTATE_LAYERHIDECHECKFORCOMMAND);
                                return;
                            }
                            pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                            hdc = PicSurface.Hdc;
                            color = (uint)obj.ParentData.ID;
                            penWidth = this.lineWidth;
                            break;
                        case DrawState.DRAWSTATE_DRAWFALSEOBJECT:
                            // Outline only: the fill step is skipped and the fill type is set to
                            // Null.
                            outlineOnly = true;
                            fillType = DrawingDefinitions.FilledType.Null;
                            break;
                        // The combined flag values are matched as whole cases. This reaches them
                        // only if CleaningState leaves the DRAWFALSEOBJECT bit in place together
                        // with these states.
                        case DrawState.DRAWSTATE_DRAWFALSEOBJECT | DrawState.DRAWSTATE_SCRAPBOARD_BITMAP:
                        case DrawState.DRAWSTATE_DRAWFALSEOBJECT | DrawState.DRAWEX_BITMAPTOPDF:
                            outlineOnly = true;
                            fillType = DrawingDefinitions.FilledType.Null;
                            color = this.highlightColor;
                            break;
                        default:
                            return;
                    }
                    int currentLayer;
                    // Overlay output is dropped for polygons on the layer currently being edited,
                    // so those draw straight into the primary target. Without a dataCore the
                    // overlay choice made above stands.
                    if (this.dataCore != null)
                    {
                        currentLayer = this.dataCore.Environment.CurrentLayer;
                        if (currentLayer.Equals(obj.SharedLayer))
                        {
                            useOverlay = false;
                        }
                    }
                    // The flip flags are only used to mirror arc angles and direction in the
                    // edited-color outline below. Straight segments are mirrored by ToScreenX and
                    // ToScreenY themselves.
                    bool activeFlipX = GetActiveFlipX();
                    bool activeFlipY = GetActiveFlipY();
                    switch (this.drawMode)
                    {
                        case DrawMode2.NORMAL:
                        {
                            // Compares the raw draw_state, not its cleaned value. This path needs
                            // PathVertexes and draws only the outer contour, without cutouts, at
                            // width 1.
                            if (draw_state == DrawState.DRAWSTATE_NEWPOLYGONFROMLINES && obj.PathVertexes != null)
                            {
                                PointL[] segments = obj.GetLineSegmentsWithoutCutouts();
                                int[] xs = new int[segments.Length];
                                int[] ys = new int[segments.Length];
                                for (int i = 0; i < segments.Length; i++)
                                {
                                    int sx = this.ToScreenX(segments[i].X);
                                    int sy = this.ToScreenY(segments[i].Y);
                                    xs[i] = sx;
                                    ys[i] = sy;
                                }
                                bool creatingPolygon = this.dataCore != null && this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON;
                                for (int j = 0; j < xs.Length; j++)
                                {
                                    // next wraps to 0 on the last point to close the ring. While
                                    // the active command is CREATE_POLYGON the closing edge is
                                    // skipped. For example, with 4 points the edges 0-1, 1-2 and
                                    // 2-3 are drawn and 3-0 is not.
                                    int next = j + 1 < xs.Length ? j + 1 : 0;
                                    if (!creatingPolygon || next != 0)
                                    {
                                        RasterPrimitives.DrawThickLine(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, xs[j], ys[j], xs[next], ys[next], color, 1);
                                    }
                                }
                                DrawState innerState = draw_state;
                                // Pick state is handed to children as LAYERHIDECHECKFORCOMMAND;
                                // any other state is passed on unchanged.
                                if (draw_state.CleaningState() == DrawState.DRAWSTATE_PICKFORCOMMAND)
                                {
                                    innerState = DrawState.DRAWSTATE_LAYERHIDECHECKFORCOMMAND;
                                }
                                if (obj.SharedInnerObjects != null)
                                {
                                    foreach (AbstractData inner in obj.SharedInnerObjects.Objects)
                                    {
                                        // Inner objects are drawn on this polygon's layer, not
                                        // their own.
                                        inner.Draw(this, obj.SharedLayer, innerState);
                                    }
                                }
                            }
                            else
                            {
                                // Each entry pairs an outer contour, given as parallel X and Y
                                // world arrays in Type1, with its cutout rings in Type2. Each
                                // entry is converted to screen coordinates, outlined and then
                                // filled on its own.
                                List<Pair<Pair<long[], long[]>, List<PointL[]>>> lineSegments = obj.GetLineSegments();
                                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> segment in lineSegments)
                                {
                                    // Cutouts are gathered before any drawing so the fill routine
                                    // can get the outer ring and its holes together.
                                    List<List<Point>> cutouts = new List<List<Point>>();
                                    long[] xValues = segment.Type1.Type1;
                                    long[] yValues = segment.Type1.Type2;
                                    int[] screenXs = new int[xValues.Length];
                                    int[] screenYs = new int[xValues.Length];
                                    for (int k = 0; k < xValues.Length; k++)
                                    {
                                        int sx = this.ToScreenX(xValues[k]);
                                        int sy = this.ToScreenY(yValues[k]);
                                        screenXs[k] = sx;
                                        screenYs[k] = sy;
                                    }
                                    if (segment.Type2 != null)
                                    {
                                        foreach (PointL[] cutout in segment.Type2)
                                        {
                                            List<Point> points = new List<Point>();
                                            foreach (PointL vertex in cutout)
                                            {
                                                int x = this.ToScreenX(vertex.X);
                                                int y = this.ToScreenY(vertex.Y);
                                                points.Add(new Point
                                                {
                                                    x = x,
                                                    y = y
                                                });
                                            }
                                            cutouts.Add(points);
                                        }
                                    }
                                    // Closed outer outline at penWidth. In pick states that is
                                    // lineWidth, so thin edges still leave pixels on the pick
                                    // surface.
                                    for (int l = 0; l < screenXs.Length; l++)
                                    {
                                        int next = l + 1 < screenXs.Length ? l + 1 : 0;
                                        RasterPrimitives.DrawThickLine(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, screenXs[l], screenYs[l], screenXs[next], screenYs[next], color, penWidth);
                                    }
                                    foreach (List<Point> cutoutPoints in cutouts)
                                    {
                                        for (int m = 0; m < cutoutPoints.Count; m++)
                                        {
                                            int next = m + 1 < cutoutPoints.Count ? m + 1 : 0;
                                            Point from = cutoutPoints[m];
                                            Point to = cutoutPoints[next];
                                            RasterPrimitives.DrawThickLine(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, from.x, from.y, to.x, to.y, color, penWidth);
                                        }
                                    }
                                    // Outline-only states stop here for this entry, before any
                                    // fill or overlay switch.
                                    if (outlineOnly)
                                    {
                                        continue;
                                    }
                                    uint fillColor = color;
                                    if (this.useColorFilter)
                                    {
                                        ObjectHighLightFilter highlightFilter = GetEnvironment().ColorFilter.FindFilter<ObjectHighLightFilter>();
                                        // When the highlight filter targets this object during
                                        // assembly-area outline drawing, the fill goes back to the
                                        // unfiltered baseColor while the outline keeps the
                                        // filtered color.
                                        if (highlightFilter != null && highlightFilter.IsFilterTarget(obj) && draw_state.CleaningState() == DrawState.DRAWSTATE_ASSEMBLYAREAOUTLINE)
                                        {
                                            fillColor = this.baseColor;
                                        }
                                    }
                                    if (useOverlay)
                                    {
                                        // Only the fill goes to overlaySurface2. The outlines of
                                        // this entry have already gone to the primary surface.
                                        // isParallelFilling is set to record that overlay fill
                                        // took place.
                                        hdc = this.overlaySurface2.Hdc;
                                        pixels = (uint*)this.overlaySurface2.PtrPixel.ToPointer();
                                        this.isParallelFilling = true;
                                    }
                                    switch (fillType)
                                    {
                                        case DrawingDefinitions.FilledType.Null:
                                            break;
                                        // Solid fill of the outer ring minus the cutout rings,
                                        // clipped to clipArea.
                                        case DrawingDefinitions.FilledType.Fill:
                                            AsmDrawPolygon.FillPolygon(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, screenXs, screenYs, screenXs.Length, cutouts, fillColor);
                                            break;
                                        default:
                                        {
                                            // The hatch origin is the screen position of world
                                            // 0,0, so the hatch pattern stays tied to board
                                            // coordinates rather than to the polygon's corner.
                                            int ptBitmapOrg_X = this.ToScreenX(0L);
                                            int ptBitmapOrg_Y = this.ToScreenY(0L);
                                            AsmDrawPolygon.FillHatchPolygon(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, ptBitmapOrg_X, ptBitmapOrg_Y, screenXs, screenYs, screenXs.Length, cutouts, fillColor, fillType);
                                            break;
                                        }
                                    }
                                    if (useOverlay)
                                    {
                                        // Switches back to the copper surface. useOverlay is only
                                        // set in the assembly-area outline state, where copper was
                                        // the target, so the next entry's outlines land where they
                                        // did before.
                                        hdc = surface.Hdc;
                                        pixels = (uint*)surface.PtrPixel.ToPointer();
                                    }
                                }
                            }
                            // When an edit color differs from the normal color, the polygon's path
                            // vertexes are outlined again at width 1 in that color. Arcs are
                            // traced as true arcs here rather than as flattened segments.
                            uint editedColor = this.GetEditedColor(obj.ID, color);
                            if (editedColor != color)
                            {
                                int outlineWidth = 1;
                                int vertexCount = obj.SharedPathVertexes.Count;
                                // Selects a cached pen into hdc. The GDI arc calls below draw with
                                // it, while straight edges are written to the pixel buffer
                                // directly in editedColor.
                                Gdi32PenSource.GetPool(outlineWidth, editedColor.ToColorScale(this.colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                                int lastX = 0;
                                int lastY = 0;
                                bool isFirst = true;
                                int index = 0;
                                // Runs vertexCount+1 times, and the last index wraps to vertex 0
                                // to close the path. In creating mode it runs vertexCount times
                                // and leaves the path open. For example, with 3 vertexes it visits
                                // 0,1,2,0 normally and 0,1,2 while creating.
                                while (index <= (isCreating ? vertexCount - 1 : vertexCount))
                                {
                                    AbstractPathVertex vertex = obj.PathVertexes[(index >= vertexCount) ? 0 : index];
                                    if (vertex is LinePathVertex)
                                    {
                                        LinePathVertex linePathVertex = vertex as LinePathVertex;
                                        int sx = this.ToScreenX(linePathVertex.X);
                                        int sy = this.ToScreenY(linePathVertex.Y);
                                        // A line vertex joins the previous end point to its own
                                        // point. The first vertex, or a single-vertex path, only
                                        // sets the starting position.
                                        if (!isFirst && vertexCount > 1)
                                        {
                                            RasterPrimitives.DrawThickLine(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, lastX, lastY, sx, sy, editedColor, outlineWidth);
                                        }
                                        lastX = sx;
                                        lastY = sy;
                                    }
                                    else
                                    {
                                        ArcPathVertex arcPathVertex = vertex as ArcPathVertex;
                                        int startX = this.ToScreenX(arcPathVertex.StartPointX);
                                        int startY = this.ToScreenY(arcPathVertex.StartPointY);
                                        // A connector is drawn from the previous end to the arc
                                        // start, then the arc itself. Afterwards the current
                                        // position moves to the arc end so the next vertex
                                        // continues from there.
                                        if (!isFirst)
                                        {
                                            RasterPrimitives.DrawThickLine(pixels, width, clipArea.left, clipArea.top, clipArea.right, clipArea.bottom, lastX, lastY, startX, startY, editedColor, outlineWidth);
                                        }
                                        lastX = startX;
                                        lastY = startY;
                                        int centerX = this.ToScreenX(arcPathVertex.CenterX);
                                        int centerY = this.ToScreenY(arcPathVertex.CenterY);
                                        // The radius in device units is rounded by adding 0.5,
                                        // since the GDI arc helpers take a double radius.
                                        double radius = (double)this.ScaleToDevice(arcPathVertex.Radius) + 0.5;
                                        double startAngle = UnitConverterD.Du2Radian(arcPathVertex.SharedStartAngle);
                                        double endAngle = UnitConverterD.Du2Radian(arcPathVertex.SharedEndAngle);
                                        bool isClockwise = arcPathVertex.IsClockwise;
                                        if (activeFlipX)
                                        {
                                            Utility.Math.FlipXArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
                                        }
                                        if (activeFlipY)
                                        {
                                            Utility.Math.FlipYArcPropertyRad(ref startAngle, ref endAngle, ref isClockwise);
                                        }
                                        // Within this NORMAL branch drawMode is never EX1, so the
                                        // choice depends only on the UseHighQualityArc_withPCB
                                        // setting.
                                        if (this.drawMode == DrawMode2.EX1 || !Setting.UseHighQualityArc_withPCB)
                                        {
                                            GDI32.ArcLowQuality(hdc, centerX, centerY, radius, startAngle, endAngle, isClockwise);
                                        }
                                        else
                                        {
                                            GDI32.ArcFeelingLucky(hdc, centerX, centerY, radius, startAngle, endAngle, isClockwise);
                                        }
                                        int endX = this.ToScreenX(arcPathVertex.EndPointX);
                                        int endY = this.ToScreenY(arcPathVertex.EndPointY);
                                        lastX = endX;
                                        lastY = endY;
                                    }
                                    isFirst = false;
                                    index++;
                                }
                            }
                            break;
                        }
                        case DrawMode2.EX1:
                        {
                            // EX1 draws everything through GDI on hdc using a width-1 pen.
                            // penWidth, the overlay surface and the edited-color outline do not
                            // apply in this branch.
                            Gdi32PenSource pen = Gdi32PenSource.GetPool(1, color.ToColorScale(this.colorScale), DrawingDefinitions.LineType.Solid);
                            pen.SelectObjectCached(hdc);
                            if (outlineOnly)
                            {
                                // Outline-only EX1 draws each closed outer ring and each closed
                                // cutout ring with pen lines. This path iterates Type2 directly,
                                // so every entry must supply a cutout list, even an empty one.
                                foreach (Pair<Pair<long[], long[]>, List<PointL[]>> segment in obj.GetLineSegments())
                                {
                                    List<Point> outline = new List<Point>();
                                    List<List<Point>> cutouts = new List<List<Point>>();
                                    long[] xValues = segment.Type1.Type1;
                                    long[] yValues = segment.Type1.Type2;
                                    for (int n = 0; n < segment.Type1.Type1.Length; n++)
                                    {
                                        int x = this.ToScreenX(xValues[n]);
                                        int y = this.ToScreenY(yValues[n]);
                                        outline.Add(new Point
                                        {
                                            x = x,
                                            y = y
                                        });
                                    }
                                    foreach (PointL[] cutout in segment.Type2)
                                    {
                                        List<Point> points = new List<Point>();
                                        cutouts.Add(points);
                                        foreach (PointL vertex in cutout)
                                        {
                                            int x = this.ToScreenX(vertex.X);
                                            int y = this.ToScreenY(vertex.Y);
                                            points.Add(new Point
                                            {
                                                x = x,
                                                y = y
                                            });
                                        }
                                    }
                                    for (int i = 0; i < outline.Count; i++)
                                    {
                                        int next = i + 1 < outline.Count ? i + 1 : 0;
                                        Point from = outline[i];
                                        Point to = outline[next];
                                        pen.DrawLine(hdc, from.x, from.y, to.x, to.y);
                                    }
                                    foreach (List<Point> cutoutPoints in cutouts)
                                    {
                                        for (int i = 0; i < cutoutPoints.Count; i++)
                                        {
                                            int next = i + 1 < cutoutPoints.Count ? i + 1 : 0;
                                            Point from = cutoutPoints[i];
                                            Point to = cutoutPoints[next];
                                            pen.DrawLine(hdc, from.x, from.y, to.x, to.y);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The filled path draws each one-line path from ToLineOnePathes as
                                // a separate GDI polygon, using each vertex's start point as a
                                // corner. Every path needs at least one vertex, because points[0]
                                // sets the brush origin.
                                foreach (List<AbstractPathVertex> path in obj.ToLineOnePathes())
                                {
                                    Gdi32BrushSource brush = Gdi32BrushSource.GetPool(color.ToColorScale(this.colorScale), fillType);
                                    List<Point> points = new List<Point>();
                                    foreach (AbstractPathVertex vertex in path)
                                    {
                                        int x = this.ToScreenX(vertex.SharedStartPointX);
                                        int y = this.ToScreenY(vertex.SharedStartPointY);
                                        points.Add(new Point
                                        {
                                            x = x,
                                            y = y
                                        });
                                    }
                                    // Normally the brush origin is set to the polygon's first
                                    // screen point, so hatch patterns start at that corner. With
                                    // keepBrushOrigin the DC's existing brush origin is left
                                    // unchanged.
                                    if (!this.keepBrushOrigin)
                                    {
                                        brush.SelectObjectCached(hdc, points[0].x, points[0].y);
                                    }
                                    else
                                    {
                                        brush.SelectObjectCachedNotSetBrushOrg(hdc);
                                    }
                                    GDI32.Polygon(hdc, points.ToWin32(), points.Count());
                                }
                            }
                            break;
                        }
                    }
                    // After drawing in any pick state, AddPic runs once for this polygon.
                    switch (draw_state.CleaningState())
                    {
                        case DrawState.DRAWSTATE_PICKFORCOMMAND:
                        case DrawState.DRAWSTATE_PARENTPICKFORCOMMAND:
                        case DrawState.DRAWSTATE_LAYERHIDECHECKFORCOMMAND:
                            AddPic();
                            break;
                    }
                }
            }
        }
    }
}
