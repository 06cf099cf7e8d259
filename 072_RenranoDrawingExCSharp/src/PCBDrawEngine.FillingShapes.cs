/*
 * Rasterizes copper pour fill outlines and interiors onto the engine's drawing surfaces.
 * DrawFillingShape groups shapes by their parent copper and resolves the fill type and color from
 * layer settings, outline visibility and the draw state. It then either draws mesh-grid fill
 * objects on swapped surfaces, or hands the group to FillShapesToSurface and FillHatchShapes.
 * FillShapesToSurface builds the outline on the scratch surface auxSurfaceB and composites it onto
 * primarySurface. DrawFillingShapeItem draws a single shape through a software or GDI path chosen
 * by renderMode, and in selection states writes the object's ID into PicSurface before calling
 * AddPic. The fields fillType, baseColor, primarySurface and drawSurface are read and written as
 * side effects across these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged, IDisposable 
    {
        /// <summary>
        /// Draws every filling shape in objs, one pass per parent copper. Nothing is drawn for an
        /// empty list or for the ErrorObjectDrawing state. fillType is a field, so a value left by
        /// one group or an earlier call carries into the next unless a layer or a setting overrides
        /// it.
        /// </summary>
        public void DrawFillingShape(List<FillingShape> objs, DrawState state, bool hilight = false)
        {
            if (!objs.Any())
            {
                return;
            }

            if (state.CleaningState() == DrawState.ErrorObjectDrawing)
            {
                return;
            }

            // Shapes sharing a ParentData form one group. The key is cast to AbstractCopper, so
            // every parent passed here must be a copper object or the cast throws
            // InvalidCastException.
            foreach (var item in objs.GroupBy(m => m.ParentData).ToDictionary(m => m.Key, m => m.AsEnumerable()))
            {
                var ret = item.Value;
                AbstractCopper copper = (AbstractCopper)item.Key;
                IGetablePourToCopperParameter parameter = copper;
                if (GetEnvironment() != null)
                {
                    // The layer's fill type is used only when the environment has a matching layer
                    // that defines one; otherwise the current fillType field stays as it was.
                    Renrano.Data.PCB.AbstractLayer layer = GetEnvironment().LayerSetting.GetLayer(copper.SharedLayer
                        , copper.SharedLayerType);
                    if (layer != null && layer.FilledType != null)
                    {
                        fillType = layer.SharedFilledType;
                    }
                }
                // The outline-only setting and the copper outline visibility mode both force a
                // Null fill. With a visibility mode other than AllHide or AllVisible, only copper
                // whose SharedIsStatic is false loses its fill.
                if (drawingSetting.IsAllObjectsOutline)
                {
                    fillType = FilledType.Null;
                }
                if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide)
                {
                    fillType = FilledType.Null;
                }
                else if (drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !copper.SharedIsStatic) 
                {
                    fillType = FilledType.Null;
                }
                // With skipBrushOrigin set, the copper is redrawn from its merged filling shapes
                // through each shape's own Draw, bypassing the color and surface logic below. The
                // second argument to the merge is true unless the copper is a grid mesh.
                if (skipBrushOrigin)
                {
                    bool IsPattern = copper.SharedUseMesh && (copper.SharedPlaneFilledType == PlaneFilledType.Grid);
                    foreach (FillingShape fil in FillingShape.ToCopperMergedFillingShapes(copper, !IsPattern))
                    {
                        fil.ParentData = copper;
                        fil.Draw(this, copper.SharedLayer, state);
                    }
                    continue;
                }
                // When the color filter is enabled, it may replace baseColor per copper object.
                uint ArgDecidedColor = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(copper, baseColor) : baseColor;

                uint TargetColor = ArgDecidedColor;

                // All four copper-mesh states, with or without the transport indicator, draw in
                // fillColor instead.
                DrawState cls = state.CleaningState();
                if (cls == DrawState.CopperMeshMode || cls == DrawState.CopperMeshModeWhite
                    || cls == DrawState.CopperMeshMode_TransportIndicatorMode 
                    || cls == DrawState.CopperMeshModeWhite_TransportIndicatorMode)
                {
                    TargetColor = fillColor;
                }
                uint ApplyColor = TargetColor;

                bool isitg = IsHighlightTarget(copper);
                // Bounds come from the whole objs list, not just this group, so every group uses
                // the same rectangle. A zero-width or zero-height rectangle returns from the
                // method, skipping this group and any remaining ones.
                var Dr = GetFillBounds(objs);
                if (Dr.left==Dr.right || Dr.top==Dr.bottom)
                {
                    return;
                }

                // For grid-mesh copper, the fill objects come from the copper. If generating them
                // throws FatalDataGeneratedException, an empty list is used and nothing is drawn
                // for the mesh.
                if (copper.SharedUseMesh && (copper.SharedPlaneFilledType == PlaneFilledType.Grid))
                {
                    var p = GetOverlayBounds();

                    List<AbstractData> fillObjects;
                    try
                    {
                        fillObjects = copper.GetFillObjects();
                    }
                    catch (FatalDataGeneratedException)
                    {
                        fillObjects = new List<AbstractData>();
                    }

                    // When the copper's outline is hidden by the visibility setting, the child
                    // objects get the CreatingVoidsHideMode flag and lose the view and sketch
                    // flags. This is how the hide rule reaches their Draw calls.
                    DrawState state1 = state;

                    if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide
                        || (drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !copper.SharedIsStatic))
                    {
                        state1 |= DrawState.CreatingVoidsHideMode;
                        state1 &= ~(DrawState.CreatingVoidsViewMode | DrawState.SketchMode);
                    }

                    // A highlighted copper keeps baseColor rather than the mesh fill color.
                    if (isitg)
                    {
                        TargetColor = baseColor;
                    }

                    // The child Draw calls read the baseColor field. It is therefore saved in
                    // line, set to the target color for the loop, and restored after it.
                    var line = baseColor;

                    baseColor = TargetColor;
                    // primarySurface and drawSurface are swapped so the child objects render onto
                    // what was drawSurface. The four assignments after the loop swap them back;
                    // both swaps must stay paired or later drawing lands on the wrong surface.
                    var s = drawSurface;
                    var os = primarySurface;
                    primarySurface = s;
                    drawSurface = os;

                    foreach (AbstractData dat in fillObjects)
                    {
                        // Only fill objects whose layer area intersects the overlay bounds are
                        // drawn.
                        if (p.IntersectsWith(dat.GetArea(AbstractData.AreaStates.LayerAreaGetMode)))
                        {
                            dat.Draw(this, copper.SharedLayer, state1.CleaningState());
                        }
                    }

                    os = drawSurface;
                    s = primarySurface;
                    primarySurface = os;
                    drawSurface = s;
                    baseColor = line;
                    continue;
                }

                // Outline thickness is converted to screen pixels and clamped to at least 1; for
                // example, a thickness that scales to 0 is drawn as 1.
                int pw = ToScaledLength(parameter.OutlineThickness);

                if (pw < 1)
                {
                    pw = 1;
                }
                if (isitg)
                {
                    ApplyColor = baseColor;
                    TargetColor = baseColor;
                }
                // The outline band goes through FillShapesToSurface only when fillType is not
                // Fill. FillHatchShapes runs for every group, using the same rectangle and width.
                if (fillType != FilledType.Fill)
                {
                    FillShapesToSurface(ret, ApplyColor, pw, (LPRECT)Dr);
                }
                FillHatchShapes(ret, TargetColor, pw, (LPRECT)Dr);
            }
        }

        /// <summary>
        /// Draws the outlines of fillings into auxSurfaceB inside rect, then composites that region
        /// onto primarySurface. Thickness tk picks the path: up to 2 pixels uses XOR lines, while
        /// wider values use the parallel outline rasterizers followed by an interior fill with 0.
        /// </summary>
        private unsafe void FillShapesToSurface(IEnumerable<FillingShape> fillings, uint col, int tk, LPRECT rect)
        {
            if (!fillings.Any())
            {
                return;
            }
            // Widths 4 and 6 are reduced by one, so 4 draws as 3 and 6 as 5; all other values pass
            // through unchanged.
            int blithei = 2;
            switch (tk)
            {
                case 4:
                tk = 3;
                break;
                case 6:
                tk = 5;
                break;
            }
            
            // gfil is subtracted from tk for the second outline pass. It is 2 normally and 3 when
            // tk exceeds 48; for example, tk 10 gives an inner mode of 8 and tk 50 gives 47.
            int gfil = 2;
            if (48 < tk)
            {
                gfil = 3;
            }

            // auxSurfaceB is scratch space: its rect region is cleared to 0 before drawing, and
            // pixels outside rect are left alone.
            var r = auxSurfaceB;

            var hdc = r.Hdc;

            uint* pix = (uint*) r.PtrPixel.ToPointer();
            int width = r.Size.Width;

            r.Clear(0, (Rectangle)rect);
            // The color is scaled by colorScale once and reused by every primitive below.
            uint fillColor = DrawingDefinitions.ToColorScale(col, colorScale);
            // Thin path: each edge is XOR-drawn, then a zero-length XOR is drawn at its end point.
            // Consecutive vertices that land on the same screen pixel are skipped; for example,
            // points (0,0),(0,0),(5,0) yield a single edge. xs[0] is read, so each ring must have
            // at least one point.
            if (tk <= blithei)
            {
                foreach (FillingShape fil in fillings)
                {
                    long[] xs = fil.PointX;
                    long[] ys = fil.PointY;

                    int sx = ToScreenX(xs[0]);
                    int sy = ToScreenY(ys[0]);

                    for (int i = 1; i < xs.Length; i++)
                    {
                        int ex = ToScreenX(xs[i]);
                        int ey = ToScreenY(ys[i]);
                        if (sx != ex || sy != ey)
                        {                            
                            RasterPrimitives.XorStyledLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, sx, sy, ex, ey, fillColor, DrawingDefinitions.LineType.Solid);
                            RasterPrimitives.XorStyledLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, ex, ey, ex, ey, fillColor, DrawingDefinitions.LineType.Solid);
                            sx = ex;
                            sy = ey;
                        }
                    }
                    // Holes and mesh holes get the same XOR edge treatment as the outer ring.
                    foreach (Renrano.Data.PCB.GeometryShape.HoleShape hole in fil.HoleShapes.Concat(fil.MeshHoleShapes))
                    {
                        xs = hole.PointX;
                        ys = hole.PointY;

                        sx = ToScreenX(xs[0]);
                        sy = ToScreenY(ys[0]);

                        for (int i = 1; i < xs.Length; i++)
                        {
                            int ex = ToScreenX(xs[i]);
                            int ey = ToScreenY(ys[i]);
                            if (sx != ex || sy != ey)
                            {

                                RasterPrimitives.XorStyledLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, sx, sy, ex, ey, fillColor, DrawingDefinitions.LineType.Solid);
                                RasterPrimitives.XorStyledLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, ex, ey, ex, ey, fillColor, DrawingDefinitions.LineType.Solid);
                                sx = ex;
                                sy = ey;
                            }
                        }
                    }
                }
            }
            else
            {
                // Thick path: a single rasterizer, shared by all shapes, draws each outline in
                // parallel with mode tk. A second pass through OutlineDrawerWithParent reuses that
                // rasterizer with mode tk - gfil.
                var rasterizer = new OutlineRasterizer()
                {
                    engine = this,
                    handle = hdc,
                    buffer = pix,
                    stride = width,
                    clipRect = rect,
                    color = fillColor,
                    mode = tk,
                    penSource = null
                };
                Parallel.ForEach(fillings, rasterizer.DrawOutline);

                var noinmadj = tk - gfil;
                var drawer = new OutlineDrawerWithParent()
                {
                    parent = rasterizer,
                    mode = noinmadj
                };
                Parallel.ForEach(fillings, drawer.DrawOutlineWithParent);

                // Only the first shape's parent is inspected, so the whole batch is treated as
                // pattern or non-pattern together. For a non-pattern parent, each polygon is
                // filled with 0, the same value the surface was cleared to.
                if (fillings.First().ParentData is IGetablePourToCopperParameter pctp && !pctp.IsPattern)
                {
                    foreach (FillingShape fil in fillings)
                    {
                        // With the default clipping mode, ExtractPolygon supplies the screen rings
                        // for FillPolygon2; otherwise the outer ring and the holes are converted
                        // here.
                        if (clippingMode == default(ClippingModes))
                        {
                            int[][] xs;
                            int[][] ys;
                            int[] ns;

                            ExtractPolygon(fil, out xs, out ys, out ns);

                            AsmDrawPolygon.FillPolygon2(pix, width, rect.left, rect.top, rect.right, rect.bottom, xs, ys, ns, 0);
                        }
                        else
                        {
                            long[] xs = fil.PointX;
                            long[] ys = fil.PointY;

                            int first_x = ToScreenX(xs[0]);
                            int first_y = ToScreenY(ys[0]);

                            // tx and ty are sized to the full point count, but only pointCount
                            // entries are filled once consecutive duplicate screen points are
                            // dropped. For example, 5 points containing two repeats give a
                            // pointCount of 3.
                            int[] tx = new int[xs.Length];
                            int[] ty = new int[xs.Length];
                            tx[0] = first_x;
                            ty[0] = first_y;

                            int pointCount = 1;
                            for (int i = 1; i < xs.Length; i++)
                            {
                                int ex = ToScreenX(xs[i]);
                                int ey = ToScreenY(ys[i]);

                                if (first_x != ex || first_y != ey)
                                {
                                    tx[pointCount] = ex;
                                    ty[pointCount] = ey;
                                    pointCount++;

                                    first_x = ex;
                                    first_y = ey;
                                }
                            }
                            // Only HoleShapes are cut out here; MeshHoleShapes are not passed to
                            // this fill. Each hole keeps its first point and drops repeats the
                            // same way as the outer ring.
                            var holes = new List<List<Point>>();
                            foreach (Renrano.Data.PCB.GeometryShape.HoleShape hole in fil.HoleShapes)
                            {
                                long[] hxs = hole.PointX;
                                long[] hys = hole.PointY;
                                List<Point> pts = new List<Point>();
                                first_x = ToScreenX(hxs[0]);
                                first_y = ToScreenY(hys[0]);
                                pts.Add(new Point() { x = first_x, y = first_y });
                                for (int i = 1; i < hxs.Length; i++)
                                {
                                    int ex = ToScreenX(hxs[i]);
                                    int ey = ToScreenY(hys[i]);

                                    if (first_x != ex || first_y != ey)
                                    {
                                        pts.Add(new Point() { x = ex, y = ey });
                                        first_x = ex;
                                        first_y = ey;
                                    }
                                }
                                holes.Add(pts);
                            }

                            AsmDrawPolygon.FillPolygon(pix, width, rect.left, rect.top, rect.right, rect.bottom, tx, ty, pointCount, holes, 0);
                        }
                    }
                }
            }

            // Copies the rect region of auxSurfaceB onto primarySurface, taking width and height
            // from the rect's edges.
            Layer2Surface(auxSurfaceB, primarySurface, rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
        }

        /// <summary>
        /// Draws one filling shape according to the draw state and renderMode. Selection states
        /// draw into PicSurface instead and end with AddPic.
        /// </summary>
        private unsafe void DrawFillingShapeItem(FillingShape fil, DrawState state)
        {
            // Starts from baseColor, filtered per parent when the color filter is on.
            uint display_color = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(fil.ParentData, baseColor) : baseColor;

            // Applies the same fill-suppression rules as DrawFillingShape, using the shape's
            // parent, and stores the result back into the shared fillType field.
            if (drawingSetting.IsAllObjectsOutline)
            {
                fillType = FilledType.Null;
            }

            if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide)
            {
                fillType = FilledType.Null;
            }
            else if (drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !fil.ParentData.SharedIsStatic)
            {
                fillType = FilledType.Null;
            }

            FilledType ft = fillType;

            // A null fill type is treated as a solid fill.
            if (ft == null)
            {
                ft = FilledType.Fill;
            }

            Renrano.Utility.Drawing.AbstractHdcSurface psa = primarySurface;

            IntPtr dc = psa.Hdc;
            uint* pix = (uint*)psa.PtrPixel.ToPointer();

            LPRECTClass rect = GetClippingRect();
            int width = psa.Size.Width;

            DrawingDefinitions.FilledType realright;

            // The data fill type is converted by name into the drawing definitions' enum.
            realright = DrawingDefinitions.String2FilledType(ft.ToString());

            bool isCreatingVoid = false;

            DrawState tmps = state.CleaningState();
            DrawState cleanstate = tmps;

            // The cleaned state picks the color and the target surface; any state not listed here
            // returns without drawing.
            switch (cleanstate)
            {
                // In void-creation view, the shape counts as the void target only while one of the
                // four void-creating commands runs and the environment's target ID equals the
                // parent's ID. Its fill is then suppressed further down.
                case DrawState.CreatingVoidsViewMode:
                    if (dataCore != null)
                    {
                        Renrano.Type.PCBDetailCmdExecuteType.BitType typse = dataCore.CommandManager.CurrentType.ToBitType();
                        if (typse == PCBDetailCmdExecuteType.BitType.TryCreateQuadraticCurveAsVoidCounterClockwise
                            || typse == PCBDetailCmdExecuteType.BitType.TryCreateQuadraticCurveAsVoidClockwise
                          || typse == PCBDetailCmdExecuteType.BitType.TryCreateSegment2AsVoid
                            || typse == PCBDetailCmdExecuteType.BitType.TryCreateSegmentAsVoid)
                        {
                            if (dataCore.Environment.CreatingVoidTargetID == fil.ParentData.ID)
                            {
                                isCreatingVoid = true;
                            }
                        }
                    }
                    break;
                case DrawState.CopperMeshModeWhite:
                case DrawState.CopperMeshMode:
                    display_color = fillColor;
                    break;
                case DrawState.Unavailable:
                    // Unavailable objects are drawn in a half blend of their color with
                    // blendColor.
                    display_color = Math.HalfBlend(display_color, blendColor);
                    break;
                // In selection states, objects are skipped if their layer cannot be selected or if
                // the enabled select filter rejects them. The rest draw solidly into PicSurface
                // with the shape ID as the color, so that pixel value identifies this object.
                case DrawState.SelectedMode:
                case DrawState.SelectedUnavailable:
                    var cp = GetEnvironment().LayerSetting.CanSelect(fil);
                    if (!cp)
                    {
                        return;
                    }
                    if(selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, fil))
                    {
                        return;
                    }
                    psa = PicSurface;
                    pix = (uint*)psa.PtrPixel.ToPointer();
                    dc = PicSurface.Hdc;
                    display_color = (uint)fil.ID;
                    realright = DrawingDefinitions.FilledType.Fill;
                    isCreatingVoid = false;
                    break;
                case DrawState.CopperMeshModeWhite_TransportIndicatorMode:
                case DrawState.CopperMeshMode_TransportIndicatorMode:
                    display_color = fillColor;
                    break;
                case DrawState.SketchMode:
                case DrawState.ErrorObjectDrawing:
                case DrawState.CreatingVoidsHideMode:
                    break;
                default:
                    return;
            }

            // The raw state, not the cleaned one, is checked for the hide flag. When the flag is
            // set, only the outline is drawn.
            if ((state & DrawState.CreatingVoidsHideMode) != 0)
            {
                realright = DrawingDefinitions.FilledType.Null;
            }

            // Pattern-mesh outlines are always 1 pixel wide; all others use the scaled outline
            // thickness.
            int tk = (fil.SharedUseMesh && (fil.SharedPlaneFilledType == PlaneFilledType.Pattern)) ? 1 : ToScaledLength(fil.SharedOutlineThickness);

            // Child fill objects get the hide flag under the same outline visibility rule as
            // DrawFillingShape, and SelectedMode is downgraded to SelectedUnavailable for them.
            DrawState applystate = state;
            if (drawingSetting.IsCopperOutline == CopperOutLineVisualType.AllHide
                || (drawingSetting.IsCopperOutline != CopperOutLineVisualType.AllVisible && !fil.ParentData.SharedIsStatic))
            {
                applystate |= DrawState.CreatingVoidsHideMode;
                applystate &= ~(DrawState.CreatingVoidsViewMode | DrawState.SketchMode);
            }

            if (applystate.CleaningState() == DrawState.SelectedMode)
            {
                applystate = DrawState.SelectedUnavailable;
            }

            switch (renderMode)
            {
                // Software path: outline edges are drawn pixel by pixel into pix, except for IDs
                // listed in IgnoreAndMustBeDeletedIds. A 1-pixel width uses a clipped line; wider
                // outlines use a thick line.
                case RenderMode.MinimalizeButQualityLow:
                    {
                        GetOverlayBounds();
                        uint color = display_color;
                        if (!GetEnvironment().IgnoreAndMustBeDeletedIds.Contains(fil.ID))
                        {
                            long[] xs = fil.PointX;
                            long[] ys = fil.PointY;

                            int last_x = ToScreenX(xs[0]);
                            int last_y = ToScreenY(ys[0]);

                            for (int i = 1; i < xs.Length; i++)
                            {
                                int ex = ToScreenX(xs[i]);
                                int ey = ToScreenY(ys[i]);

                                if (last_x != ex || last_y != ey)
                                {                                
                                    if (tk == 1)
                                    {
                                        RasterPrimitives.DrawClippedLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, last_x, last_y, ex, ey, color);
                                    }
                                    else
                                    {
                                        RasterPrimitives.DrawThickLine(pix, width, rect.left, rect.top, rect.right, rect.bottom, last_x, last_y, ex, ey, color, tk);
                                    }

                                    last_x = ex;
                                    last_y = ey;
                                }
                            }
                        }

                        // For a grid mesh, the fill objects that intersect the overlay bounds are
                        // drawn instead of a polygon fill, and break ends this case.
                        if (fil.SharedUseMesh && (fil.SharedPlaneFilledType == PlaneFilledType.Grid))
                        {
                            var p = GetOverlayBounds();

                            List<AbstractData> fillObjects;
                            try
                            {
                                fillObjects = fil.GetFillObjects();
                            }
                            catch (FatalDataGeneratedException)
                            {
                                fillObjects = new List<AbstractData>();
                            }

                            foreach (AbstractData dat in fillObjects)
                            {
                                if (p.IntersectsWith(dat.GetArea(AbstractData.AreaStates.LayerAreaGetMode)))
                                {
                                    dat.Draw(this, fil.SharedLayer, applystate.CleaningState());
                                }
                            }
                            break;
                        }

                        // holes stays empty, so the hatch fill receives no holes. x1 and y1 are
                        // the screen position of the world origin, passed to the hatch filler.
                        List<List<Point>> holes = new List<List<Point>>();
                        int x1 = ToScreenX(0);
                        int y1 = ToScreenY(0);

                        if (isCreatingVoid)
                        {
                            realright = DrawingDefinitions.FilledType.Null;
                        }

                        {
                            // The polygon's segment points pass through CompactPolygonPoints,
                            // which supplies the screen arrays and the count used by the fill. A
                            // Null fill draws nothing, Fill is solid, and any other kind is
                            // hatched.
                            Renrano.Data.Interface.IPoints mp = fil.GetPolygonSegments();

                            var t = new PolygonBuffer { pointX = mp.PointX, pointY = mp.PointY };
                            CompactPolygonPoints(t);

                            switch (realright)
                            {
                                case DrawingDefinitions.FilledType.Null:

                                    break;
                                case DrawingDefinitions.FilledType.Fill:
                                    AsmDrawPolygon.FillPolygon(pix, width, rect.left, rect.top, rect.right, rect.bottom, t.screenX, t.screenY, t.Count, color);
                                    break;
                                default:
                                    AsmDrawPolygon.FillHatchPolygon(pix, width, rect.left, rect.top, rect.right, rect.bottom, x1, y1, t.screenX, t.screenY, t.Count, holes, color, realright);
                                    break;
                            }
                        }
                        break;
                    }
                // GDI path: a grid mesh draws every fill object with no bounds test. Otherwise a
                // 1-pixel solid pen traces the outline, holes and mesh holes, and then a null pen
                // with a brush of the fill kind draws the polygon without adding a border.
                case RenderMode.MaximizeQuality:
                    {
                        if (fil.SharedUseMesh && (fil.SharedPlaneFilledType == PlaneFilledType.Grid))
                        {
                            List<AbstractData> fillObjects;
                            try
                            {
                                fillObjects = fil.GetFillObjects();
                            }
                            catch (FatalDataGeneratedException)
                            {
                                fillObjects = new List<AbstractData>();
                            }
                            foreach (AbstractData dat in fillObjects)
                            {
                                dat.Draw(this, fil.SharedLayer, applystate.CleaningState());
                            }
                            break;
                        }

                        // Pens and brushes are taken from GetPool with the color scaled by
                        // colorScale, then selected into dc.
                        Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(display_color, colorScale), DrawingDefinitions.LineType.Solid);
                        pen.SelectObjectCached(dc);

                        if (isCreatingVoid)
                        {
                            realright = DrawingDefinitions.FilledType.Null;
                        }

                        long[] xs = fil.PointX;
                        long[] ys = fil.PointY;
                        int first_x = ToScreenX(xs[0]);
                        int first_y = ToScreenY(ys[0]);

                        for (int i = 1; i < xs.Length; i++)
                        {
                            int ex = ToScreenX(xs[i]);
                            int ey = ToScreenY(ys[i]);
                            if (first_x != ex || first_y != ey)
                            {
                                pen.DrawLine(dc, first_x, first_y, ex, ey);
                                first_x = ex;
                                first_y = ey;
                            }
                        }

                        foreach (Renrano.Data.PCB.GeometryShape.HoleShape hole in fil.HoleShapes.Concat(fil.MeshHoleShapes))
                        {
                            xs = hole.PointX;
                            ys = hole.PointY;
                            first_x = ToScreenX(xs[0]);
                            first_y = ToScreenY(ys[0]);
                            for (int i = 1; i < xs.Length; i++)
                            {
                                int ex = ToScreenX(xs[i]);
                                int ey = ToScreenY(ys[i]);
                                if (first_x != ex || first_y != ey)
                                {
                                    pen.DrawLine(dc, first_x, first_y, ex, ey);
                                    first_x = ex;
                                    first_y = ey;
                                }
                            }
                        }

                        Gdi32PenSource penNull = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(display_color, colorScale), DrawingDefinitions.LineType.Null);
                        Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(display_color, colorScale), realright);

                        penNull.SelectObjectCached(dc);
                        // The brush is selected with its origin at 0,0.
                        brush.SelectObjectCached(dc, 0, 0);

                        // GetPolygonSegments(true) supplies the points of the filled polygon, and
                        // each point is converted to screen coordinates for GDI32.Polygon.
                        Renrano.Data.Interface.IPoints spp = fil.GetPolygonSegments(true);

                        long[] psxs = spp.PointX;
                        long[] psys = spp.PointY;

                        List<Point> po = new List<Point>();

                        for (int i = 0; i < psxs.Length; i++)
                        {
                            int px = ToScreenX(psxs[i]);
                            int py = ToScreenY(psys[i]);

                            po.Add(new Point() { x = px, y = py });
                        }

                        Renrano.Win32.GDI32.Polygon(dc, po.ToWin32(), po.Count());
                        break;
                    }
            }
            // The pick image is registered after any selection-state draw, including the grid-mesh
            // branches, because break only leaves the switch.
            if (state.CleaningState() == DrawState.SelectedMode || state.CleaningState() == DrawState.SelectedUnavailable)
            {
                AddPic();
            }
        }

    }
}
