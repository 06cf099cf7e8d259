/*
 * Draws PCB circles, editing control points, the background grid and dimensions, either into a raw
 * 32-bit pixel buffer (Bmp mode) or through a GDI device context (Surf mode). DrawCircle and
 * DrawDimension first drop hidden objects, using IsSilkVisible for footprint silk. Each then turns
 * the cleaned DrawState into a color, a target surface and pen settings. The pick states
 * (SelectedCurrent, SelectedRange, ResultCurrent) draw into PicSurface using an object ID as the
 * color, and DrawCircle then calls AddPic. DrawGrid converts world grid steps into screen
 * positions with CollectGridPositions and then rasterizes lines or dots inside the clipping
 * rectangle. DrawDimension does not draw itself but forwards to the Draw method of each of its
 * child draw objects.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        #region Draw function

        #region DrawCircle

        /// <summary>
        /// Drawing goes through two stages: the switch picks the color, the target hdc, the line
        /// style and the pen width for the state, and then one of three arc paths strokes every arc
        /// segment of the circle. Unknown states return without drawing, and pick states that fail
        /// the layer or select-filter checks return before AddPic.
        /// </summary>
        public unsafe void DrawCircle(Circle obj, DrawState draw_state)
        {
            // Both visibility checks run before any surface is touched, so a hidden circle or
            // hidden footprint silk costs no GDI work.
            if (!obj.IsVisible(this))
            {
                return;
            }

            if (!IsSilkVisible(obj))
            {
                return;
            }

            // A radius that scales to zero or less pixels at the current zoom gives nothing to
            // stroke, so the circle is skipped.
            if (ToScaledLength(obj.Radius) <= 0)
            {
                return;
            }

            uint color = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;

            var penThickness = ToScaledLength(obj.LineThickness);
            // The raw penThickness is kept separately because the creation marker below sizes
            // itself from it, while the value used for the pen is raised to at least 1 so a
            // zero-width object still draws one pixel wide.
            int bmpPenThickness = penThickness;
            if (bmpPenThickness <= 0)
            {
                bmpPenThickness = 1;
            }

            // filledType is never changed after this point, so the filled checks in the pick
            // states always fall through to the widening step.
            var filledType = DrawingDefinitions.FilledType.Null;
            var lineType = DrawingDefinitions.String2LineType(obj.LineType);
            var useOriginal = false;
            var forceSolid = false;

            AbstractHdcSurface surface = drawSurface;
            var hdc = surface.Hdc;
            LPRECTClass clippingRect = GetClippingRect();
            var width = surface.Size.Width;

            // CleaningState normalizes draw_state before the switch, and the switch also matches
            // some combined flag values such as Overriding | Selected. Any value with no case
            // falls to default and draws nothing.
            switch (DrawType_.CleaningState(draw_state))
            {
                case DrawState.EditingState:
                    color = Math.HalfBlend(color, blendColor);
                    break;

                case DrawState.NotSelectedState:
                    color = fillColor;
                    break;

                case DrawState.Selected:
                    color = fillColor;
                    break;

                case DrawState.Tertiary:
                    color = fillColor;
                    break;

                // While the circle is being edited, the color is XORed with blendColor and drawing
                // moves to overlaySurface2. During circle creation, square markers are also placed
                // at the click points.
                case DrawState.IsEditing:
                    color ^= blendColor;
                    hdc = overlaySurface2.Hdc;
                    var bmpPtr = overlaySurface2.PtrPixel;
                    var bmp = (uint*)bmpPtr.ToPointer();
                    if (PCBDetailCmdExecuteType.CREATE_CIRCLE.Equals(dataCore.CommandManager.CurrentType) ||
                        PCBDetailCmdExecuteType.CREATE_CIRCLE3.Equals(dataCore.CommandManager.CurrentType))
                    {
                        // The marker half-size is at least 3 pixels. For example, penThickness 1
                        // gives radius 3 and a 6-pixel marker, and penThickness 8 gives radius 8
                        // and a 16-pixel marker.
                        var radius = penThickness < 3 ? 3 : penThickness;
                        var creatingMode = GetEnvironment().CreatingMode;
                        if (creatingMode == PCBEnvironment.PCBCreatingMode.Create_2pt ||
                            creatingMode == PCBEnvironment.PCBCreatingMode.Create_3pt)
                        {
                            // Three-point mode also marks the second click, and both two-point and
                            // three-point modes mark the first click below.
                            if (creatingMode == PCBEnvironment.PCBCreatingMode.Create_3pt)
                            {
                                int secondX = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                int secondY = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                                switch (renderMode)
                                {
                                    // Bmp mode writes pixels straight into the overlay buffer
                                    // through the pointer, clipped to clippingRect. Surf mode
                                    // instead selects a pooled pen and brush into the hdc and
                                    // calls GDI Rectangle.
                                    case RenderMode.Bmp:
                                        AsmDrawRectangle.Mark(bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                                            new Point { x = secondX, y = secondY }, radius * 2, color);
                                        break;

                                    case RenderMode.Surf:
                                        var pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                        var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                        pen.SelectObjectCached(hdc);
                                        brush.SelectObjectCached(hdc);
                                        // The square spans radius pixels on each side of the
                                        // click. For example, secondX 100 with radius 3 covers 97
                                        // to 103.
                                        GDI32.Rectangle(hdc, secondX - radius, secondY - radius, secondX + radius, secondY + radius);
                                        break;
                                }
                            }

                            int firstX = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                            int firstY = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                            switch (renderMode)
                            {
                                case RenderMode.Bmp:
                                    AsmDrawRectangle.Mark(bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                                        new Point { x = firstX, y = firstY }, radius * 2, color);
                                    break;

                                case RenderMode.Surf:
                                    var pen = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                    var brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                    pen.SelectObjectCached(hdc);
                                    brush.SelectObjectCached(hdc);
                                    GDI32.Rectangle(hdc, firstX - radius, firstY - radius, firstX + radius, firstY + radius);
                                    break;
                            }
                        }
                    }

                    break;

                // In pick states the circle is drawn into PicSurface with its own ID as the color
                // instead of a display color. Objects on unselectable layers, or objects rejected
                // by the active select filter, are left out entirely.
                case DrawState.SelectedCurrent:
                case DrawState.SelectedRange:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ID;
                    forceSolid = true;
                    // A dashed or dotted pick stroke is replaced by a solid one that is
                    // lineWidth+1 wide, so the gaps of the style cannot leave holes in the pick
                    // area.
                    if (lineType != DrawingDefinitions.LineType.Solid)
                    {
                        bmpPenThickness = lineWidth + 1;
                        lineType = DrawingDefinitions.LineType.Solid;
                    }

                    if (filledType != DrawingDefinitions.FilledType.Null)
                    {
                        break;
                    }

                    // The stroke is then widened by lineWidth. For example, a solid pen of 2 with
                    // lineWidth 3 becomes 5, and a dashed line becomes (3+1)+3 = 7.
                    bmpPenThickness += lineWidth;
                    break;

                // ResultCurrent works like the pick states but filters and colors by the parent
                // object, so obj.ParentData must be non-null here.
                case DrawState.ResultCurrent:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData))
                    {
                        return;
                    }

                    hdc = PicSurface.Hdc;
                    color = (uint)obj.ParentData.ID;
                    forceSolid = true;
                    if (lineType != DrawingDefinitions.LineType.Solid)
                    {
                        bmpPenThickness = lineWidth + 1;
                        lineType = DrawingDefinitions.LineType.Solid;
                    }

                    if (filledType != DrawingDefinitions.FilledType.Null)
                    {
                        break;
                    }

                    bmpPenThickness += lineWidth;
                    break;

                // Overriding states take the useOriginal path, which strokes the arcs through
                // clearance vectors rather than around the circle center.
                case DrawState.Overriding:
                    useOriginal = true;
                    break;

                case DrawState.Overriding | DrawState.NotSelectedState:
                case DrawState.Overriding | DrawState.Selected:
                    useOriginal = true;
                    color = fillColor;
                    break;

                case DrawState.Normal:
                    break;

                // States not listed above return without drawing and without AddPic.
                default:
                    return;
            }

            // Render modes other than Bmp and Surf draw nothing here, but the AddPic check below
            // still runs.
            if (renderMode == RenderMode.Bmp || renderMode == RenderMode.Surf)
            {
                // Surf mode always uses the low-quality arc routine. Bmp mode uses it only when
                // the high-quality arc setting for PCB is off.
                bool lowQuality = renderMode == RenderMode.Surf || !Setting.UseHighQualityArc_withPCB;
                // Styled lines of thickness up to 100 that are not solid are drawn with the shared
                // line style, so the dash pattern comes from the object's style; pick strokes stay solid.
                if (!forceSolid && obj.LineThickness <= 100L && !ReferenceEquals(obj.SharedLineType, Renrano.Type.LineType.Solid))
                {
                    // A styled line of thickness up to 100 takes its dash pattern from the
                    // object's SharedLineType. Pick states set forceSolid, so they never enter
                    // this branch.
                    Gdi32PenSource.GetPool(bmpPenThickness, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())).SelectObjectCached(hdc);
                    int x = ToScreenX(obj.CenterX);
                    int y = ToScreenY(obj.CenterY);
                    // Half a pixel is added to the scaled radius before it is passed as a double
                    // to the arc routine.
                    double r = ToScaledLength(obj.SharedRadius) + 0.5;
                    // The circle is stroked as the arc segments returned by GetArcSegments. Each
                    // segment's angles are converted from degrees to radians and drawn with cw
                    // false.
                    foreach (var segment in obj.GetArcSegments())
                    {
                        double startRad = UnitConverterD.Degree2Radian(segment.StartAngle);
                        double endRad = UnitConverterD.Degree2Radian(segment.EndAngle);
                        bool cw = false;
                        if (lowQuality)
                        {
                            GDI32.ArcLowQuality(hdc, x, y, r, startRad, endRad, cw);
                        }
                        else
                        {
                            GDI32.ArcFeelingLucky(hdc, x, y, r, startRad, endRad, cw);
                        }
                    }
                }
                else if (useOriginal)
                {
                    // In the useOriginal path the pen is solid with width 0. Each segment is
                    // rebuilt as an Arc whose angles are converted from degrees into Du units. Its
                    // clearance vectors, taken with a clearance of 0, are then stroked, each with
                    // its own center, radius, angles and direction.
                    Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                    foreach (var v in obj.GetArcSegments())
                    {
                        var clearanceObj = new Arc(obj.SharedPointX, obj.SharedPointY, obj.Radius, 0L, 0L, 0L,
                            0L, Renrano.Type.LineType.Solid, obj.SharedLineThickness, false,
                            obj.SharedLayer, obj.SharedLayerType)
                        {
                            SharedStartAngle = UnitConverterD.Degree2Du(v.StartAngle),
                            SharedEndAngle = UnitConverterD.Degree2Du(v.EndAngle),
                        };
                        foreach (AbstractVector clearanceVector in clearanceObj.GetClearanceVectors(clearanceObj.SharedLayer, 0L))
                        {
                            int x = ToScreenX(clearanceVector.SharedPointX);
                            int y = ToScreenY(clearanceVector.SharedPointY);
                            double r = ToScaledLength(clearanceVector.SharedRadius) + 0.5;
                            double s = UnitConverterD.Du2Radian(clearanceVector.SharedStartAngle);
                            double e = UnitConverterD.Du2Radian(clearanceVector.SharedEndAngle);
                            bool cw = clearanceVector.SharedIsClockwise;
                            if (lowQuality)
                            {
                                GDI32.ArcLowQuality(hdc, x, y, r, s, e, cw);
                            }
                            else
                            {
                                GDI32.ArcFeelingLucky(hdc, x, y, r, s, e, cw);
                            }
                        }
                    }
                }
                else
                {
                    // The line style applies only to a 1-pixel pen and thicker pens are forced
                    // solid. For example, a dashed circle with a pen of 3 draws as a solid line.
                    Gdi32PenSource.GetPool(bmpPenThickness, DrawingDefinitions.ToColorScale(color, colorScale), bmpPenThickness == 1 ? lineType : DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                    int x = ToScreenX(obj.CenterX);
                    int y = ToScreenY(obj.CenterY);
                    double r = ToScaledLength(obj.SharedRadius) + 0.5;
                    foreach (var segment in obj.GetArcSegments())
                    {
                        double startRad = UnitConverterD.Degree2Radian(segment.StartAngle);
                        double endRad = UnitConverterD.Degree2Radian(segment.EndAngle);
                        bool cw = false;
                        if (lowQuality)
                        {
                            GDI32.ArcLowQuality(hdc, x, y, r, startRad, endRad, cw);
                        }
                        else
                        {
                            GDI32.ArcFeelingLucky(hdc, x, y, r, startRad, endRad, cw);
                        }
                    }
                }
            }

            // The raw draw_state flags are tested here, not the cleaned state, so AddPic runs for
            // any state that carries a pick bit. Pick states that returned early above never reach
            // this call.
            if ((draw_state & DrawState.SelectedCurrent) != 0 ||
                (draw_state & DrawState.SelectedRange) != 0 ||
                (draw_state & DrawState.ResultCurrent) != 0)
            {
                AddPic();
            }
        }

        #endregion DrawCircle

        /// <summary>
        /// Marks a control point in the main Surface pixel buffer with a shape chosen by its bit
        /// type. Nothing is drawn unless the IsEditing flag is set and dataCore is present. Sizes
        /// are passed through ScaleByDpi.
        /// </summary>
        public unsafe void DrawControlPoint(ControlPoint obj, DrawState draw_state)
        {
            if (skipBrushOrigin)
            {
                return;
            }
            // drawWidth is the half-length of the cross and square arms. drawHeight, which is
            // twice as large before scaling, is used as the radius of the spacing circle.
            int drawWidth = ScaleByDpi(5);
            int drawHeight = ScaleByDpi(10);
            void* ptr = (void*)Surface.PtrPixel;
            var bmp = (uint*)ptr;
            LPRECTClass clippingRect = GetClippingRect();
            var width = Surface.Size.Width;
            var contPointColor = fillColor;
            var userX = ToScreenX(obj.PointX);
            var userY = ToScreenY(obj.PointY);
            if ((draw_state & DrawState.IsEditing) <= 0 || dataCore == null)
            {
                return;
            }

            switch (obj.ControlPointType.ToBitType())
            {
                // Normal points get a plus sign, made of one horizontal and one vertical line that
                // each span 2*drawWidth through the point.
                case ControlPointType.BitType.Normal:
                    RasterPrimitives.DrawStyledLine(
                        bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        userX - drawWidth, userY, userX + drawWidth, userY, contPointColor, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(
                        bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        userX, userY - drawWidth, userX, userY + drawWidth, contPointColor, DrawingDefinitions.LineType.Solid);
                    break;

                // Clearance points get an X, made of the two diagonals of the square of half-size
                // drawWidth.
                case ControlPointType.BitType.Clearance:
                    RasterPrimitives.DrawStyledLine(
                        bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        userX - drawWidth, userY - drawWidth, userX + drawWidth, userY + drawWidth, contPointColor, DrawingDefinitions.LineType.Solid);
                    RasterPrimitives.DrawStyledLine(
                        bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        userX + drawWidth, userY - drawWidth, userX - drawWidth, userY + drawWidth, contPointColor, DrawingDefinitions.LineType.Solid);
                    break;

                case ControlPointType.BitType.Spacing:
                    AsmDrawArc.DrawCircleDda(
                        bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        userX, userY, drawHeight, contPointColor, DrawingDefinitions.LineType.Solid);
                    break;

                // leftTopPoint uses the larger y and rightBottomPoint the smaller y, so the
                // corners are passed in that order rather than sorted.
                case ControlPointType.BitType.Square:
                    Point leftTopPoint = new Point { x = userX - drawWidth, y = userY + drawWidth };
                    Point rightBottomPoint = new Point { x = userX + drawWidth, y = userY - drawWidth };
                    AsmDrawRectangle.DrawDda(bmp, width, clippingRect.left, clippingRect.top, clippingRect.right, clippingRect.bottom,
                        leftTopPoint, rightBottomPoint, 0, contPointColor, DrawingDefinitions.LineType.Solid);
                    break;
            }
        }

        #region DrawGrid

        /// <summary>
        /// The environment is set only for the duration of this call and is reset to null
        /// afterwards, so nothing after the call can rely on it still being set.
        /// </summary>
        public void DrawGrid(PCBEnvironment environments)
        {
            SetEnvironment(environments);
            DrawGrid(environments.GridColor, environments.SnapColor, environments.GridSetting.CurrentGridStep,
                environments.GridSetting.CurrentSnapStep, environments.GridSetting.CurrentGridOffset,
                environments.GridSetting.CurrentGridType, environments.GridSetting.VisibleGrid);
            SetEnvironment(null);
        }

        /// <summary>
        /// Builds lists of screen positions for the grid and snap lines, then draws them either as
        /// full lines (Cross) or as dots at the intersections (other grid types). When
        /// skipBrushOrigin is set, nothing is drawn.
        /// </summary>
        public unsafe void DrawGrid(uint grid_color, uint snap_color, PointL grid_step, PointL snap_step, PointL offset, PCBEnvironmentGridSetting.GridTypes grid_type, bool visible)
        {
            var drawGrid = visible;
            var drawSnap = visible;
            if (skipBrushOrigin)
            {
                return;
            }

            // The draw context is refreshed before any world length or position is converted to
            // screen pixels below.
            RefreshDrawContext(false);

            int gridStepX = ToScaledLength(grid_step.X);
            int gridStepY = ToScaledLength(grid_step.Y);
            int snapStepX = ToScaledLength(snap_step.X);
            int snapStepY = ToScaledLength(snap_step.Y);
            // A step that scales to fewer than 7 pixels is not drawn. For example, a grid step of
            // 6 pixels hides the grid lines, while a 10-pixel snap step still draws. This also
            // keeps every step passed to CollectGridPositions non-zero on screen, so its loops
            // move forward.
            if (gridStepX < 7 || gridStepY < 7)
            {
                drawGrid = false;
            }

            if (snapStepX < 7 || snapStepY < 7)
            {
                drawSnap = false;
            }

            var gridLinesX = new List<int>();
            var gridLinesY = new List<int>();
            var snapLinesX = new List<int>();
            var snapLinesY = new List<int>();

            if (drawGrid)
            {
                // Grid positions are collected with includedWindowEdge true, which accepts one
                // more pixel past the right edge than snap positions do.
                CollectGridPositions(offset, grid_step, gridLinesX, gridLinesY, true);
            }

            if (drawSnap)
            {
                CollectGridPositions(offset, snap_step, snapLinesX, snapLinesY, false);
            }

            void* ptr = Surface.PtrPixel.ToPointer();
            var bmp = (uint*)ptr;
            LPRECTClass clippingRect = GetClippingRect();
            var width = Surface.Size.Width;
            // The screen position of the world origin is negated and passed as the dash offset for
            // the dotted snap lines.
            var originX = ToScreenX(0L);
            var originY = ToScreenY(0L);

            switch (grid_type)
            {
                // Dotted snap lines are drawn first, skipping any position that a grid line also
                // occupies. Solid grid lines are then drawn over them. Horizontal snap lines use
                // DrawDashedLine, while vertical ones use the XOR routine.
                case PCBEnvironmentGridSetting.GridTypes.Cross:
                    if (clippingRect.left <= clippingRect.right)
                    {
                        foreach (int y in snapLinesY)
                        {
                            if (!gridLinesY.Contains(y) && clippingRect.top <= y && y < clippingRect.bottom)
                            {
                                // The clip right and bottom are exclusive, which is why positions
                                // are tested with < and the fill routines get right - 1 or bottom
                                // - 1 as their last pixel.
                                RasterPrimitives.DrawDashedLine(bmp, width, y, clippingRect.left, clippingRect.right - 1, snap_color, DrawingDefinitions.LineType.Dot, -originX);
                            }
                        }
                    }

                    if (clippingRect.top <= clippingRect.bottom)
                    {
                        foreach (int x in snapLinesX)
                        {
                            if (!gridLinesX.Contains(x) && clippingRect.left <= x && x < clippingRect.right)
                            {
                                RasterPrimitives.XorDashedLineVertical(bmp, width, x, clippingRect.top, clippingRect.bottom - 1, snap_color, DrawingDefinitions.LineType.Dot, -originY);
                            }
                        }
                    }

                    if (clippingRect.left <= clippingRect.right)
                    {
                        foreach (int y in gridLinesY)
                        {
                            if (clippingRect.top <= y && y < clippingRect.bottom)
                            {
                                RasterPrimitives.FillSolidRect(bmp, width, y, clippingRect.left, clippingRect.right - 1, grid_color);
                            }
                        }
                    }

                    if (clippingRect.top <= clippingRect.bottom)
                    {
                        foreach (int x in gridLinesX)
                        {
                            if (clippingRect.left <= x && x < clippingRect.right)
                            {
                                RasterPrimitives.FillSolidColumns(bmp, width, x, clippingRect.top, clippingRect.bottom - 1, grid_color);
                            }
                        }
                    }
                    break;

                // Every other grid type draws a small plus of half-size 2 at each grid
                // intersection and a single pixel at each snap intersection.
                default:
                    foreach (int y in gridLinesY)
                    {
                        foreach (int x in gridLinesX)
                        {
                            int r = 2;
                            Point leftTop = default;
                            leftTop.x = x - r;
                            leftTop.y = y - r;
                            Point rightBottom = default;
                            rightBottom.x = x + r;
                            rightBottom.y = y + r;

                            // Each plus is clamped to the clip rectangle. For example, with left
                            // 0, a dot at x = 1 starts at 0 instead of -1.
                            if (leftTop.x < clippingRect.left)
                            {
                                leftTop.x = clippingRect.left;
                            }

                            if (leftTop.y < clippingRect.top)
                            {
                                leftTop.y = clippingRect.top;
                            }

                            if (clippingRect.right <= rightBottom.x)
                            {
                                rightBottom.x = clippingRect.right - 1;
                            }

                            if (clippingRect.bottom <= rightBottom.y)
                            {
                                rightBottom.y = clippingRect.bottom - 1;
                            }

                            // When clamping leaves no area, the dot lies entirely outside the
                            // rectangle and is skipped.
                            if (leftTop.x > rightBottom.x || leftTop.y > rightBottom.y)
                            {
                                continue;
                            }

                            // The horizontal arm is drawn only when its row lies in [0, bottom),
                            // and the vertical arm only when its column lies in [0, right).
                            if (y >= 0 && y < clippingRect.bottom)
                            {
                                RasterPrimitives.FillSolidRect(bmp, width, y, leftTop.x, rightBottom.x, grid_color);
                            }

                            if (x >= 0 && x < clippingRect.right)
                            {
                                RasterPrimitives.FillSolidColumns(bmp, width, x, leftTop.y, rightBottom.y, grid_color);
                            }
                        }
                    }

                    // Snap dots are single pixels and are skipped when outside the clip rectangle.
                    foreach (int y in snapLinesY)
                    {
                        foreach (int x in snapLinesX)
                        {
                            if (y < clippingRect.top || y >= clippingRect.bottom ||
                                x < clippingRect.left || x >= clippingRect.right)
                            {
                                continue;
                            }
                            RasterPrimitives.FillSolidRect(bmp, width, y, x, x, snap_color);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Walks world coordinates from origin in steps of step, recording the screen position of
        /// every line from just left of or above the window to just past its right or bottom edge.
        /// The output lists are appended to, not cleared.
        /// </summary>
        private void CollectGridPositions(PointL origin, PointL step, List<int> newDrawGridLinesX, List<int> newDrawGridLinesY, bool includedWindowEdge)
        {
            LPRECTClass bmpRect = GetClippingRect();
            long currentX = origin.X;
            long currentY = origin.Y;
            // Under an active flip the step is negated, so the same loops still move in the right
            // direction across the screen.
            var stepX = GetActiveFlipX() ? -step.X : step.X;
            var stepY = GetActiveFlipY() ? -step.Y : step.Y;
            int sx = ToScreenX(currentX), sy = ToScreenY(currentY);
            if (stepX != 0)
            {
                // The walk first steps back until sx < -3, then forward until sx >= -3. For
                // example, with a 20-pixel step and sx starting at 50: backward gives 30, 10, -10,
                // and forward gives 10, so 10 is the first position recorded.
                while (sx >= -3)
                {
                    currentX -= stepX;
                    sx = ToScreenX(currentX);
                }
                while (sx < -3)
                {
                    currentX += stepX;
                    sx = ToScreenX(currentX);
                }

                // With the edge included, positions below right+4 are kept, otherwise positions
                // below right+3. For example, with right 800 the last kept position is at most 803
                // in the first case and at most 802 in the second.
                if (includedWindowEdge)
                {
                    while (sx < bmpRect.right + 3 + 1)
                    {
                        newDrawGridLinesX.Add(sx);
                        currentX += stepX;
                        sx = ToScreenX(currentX);
                    }
                }
                else
                {
                    while (sx < bmpRect.right + 3)
                    {
                        newDrawGridLinesX.Add(sx);
                        currentX += stepX;
                        sx = ToScreenX(currentX);
                    }
                }
            }
            // The Y walk uses the opposite signs from the X walk. The loops end only if adding
            // stepY moves sy upward, and the Y range ignores includedWindowEdge.
            if (stepY != 0)
            {
                while (sy >= -3)
                {
                    currentY += stepY;
                    sy = ToScreenY(currentY);
                }
                while (sy < -3)
                {
                    currentY -= stepY;
                    sy = ToScreenY(currentY);
                }
                while (sy < bmpRect.bottom + 3)
                {
                    newDrawGridLinesY.Add(sy);
                    currentY -= stepY;
                    sy = ToScreenY(currentY);
                }
            }
        }

        #endregion DrawGrid

        #region DrawDimension

        /// <summary>
        /// Draws a dimension by drawing each of its child draw objects on the dimension's layer
        /// with a normalized state. While editing, it draws the temporary draw data instead.
        /// </summary>
        public void DrawDimension(AbstractDimension obj, DrawState draw_state)
        {
            if (!obj.IsVisible(this))
            {
                return;
            }

            if (!IsSilkVisible(obj))
            {
                return;
            }

            // Half the width and height of the draw area are compared with auxiliaryLongA, and
            // dimensions at or below it are skipped. For example, a width of 9 gives a half-width
            // of 4.
            RectangleLClass rect = obj.GetArea(AbstractData.AreaStates.Draw);
            long halfWidth = rect.Width >> 1;
            long halfHeight = rect.Height >> 1;
            if (halfWidth <= auxiliaryLongA || halfHeight <= auxiliaryLongA)
            {
                return;
            }

            bool needStrict = false;
            // NotSelectedState and Selected both collapse to Selected, and the combined Overriding
            // states collapse to Overriding | Selected, before being passed on to the children.
            switch (DrawType_.CleaningState(draw_state))
            {
                case DrawState.NotSelectedState:
                case DrawState.Selected:
                    draw_state = DrawState.Selected;
                    break;

                case DrawState.IsEditing:
                    needStrict = true;
                    break;

                // Pick states check the layer and the select filter on the dimension itself. The
                // filter is then switched off while the children draw, so child parts are not
                // filtered again, and the saved value is restored afterwards.
                case DrawState.SelectedCurrent:
                case DrawState.SelectedRange:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                    {
                        return;
                    }

                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj))
                    {
                        return;
                    }

                    bool filterEnabled = selectFilterEnabled;
                    selectFilterEnabled = false;
                    // On this path, children draw with their existing ParentData, without the
                    // parent assignment done below.
                    var drawObjects = obj.GetDrawObjects(false);
                    for (int j = 0; j < drawObjects.Length; j++)
                    {
                        drawObjects[j].Draw(this, obj.SharedLayer, draw_state);
                    }
                    selectFilterEnabled = filterEnabled;
                    return;

                case DrawState.Overriding | DrawState.NotSelectedState:
                case DrawState.Overriding | DrawState.Selected:
                    draw_state = DrawState.Overriding | DrawState.Selected;
                    break;

                case DrawState.Normal:
                case DrawState.EditingState:
                case DrawState.Tertiary:
                case DrawState.Overriding:
                    break;

                default:
                    return;
            }

            // The IsEditing flag of the possibly rewritten draw_state chooses between the
            // temporary edit data and the normal draw objects.
            var dd = (draw_state & DrawState.IsEditing) == 0 ? obj.GetDrawObjects(needStrict) : obj.GetTempDrawData().ToArray();
            for (int i = 0; i < dd.Length; i++)
            {
                AbstractData v = dd[i];
                // A child with no ParentData gets the dimension's parent, or the dimension itself,
                // so it is never parentless when drawn. ResultCurrent in DrawCircle dereferences
                // ParentData.
                if (v.ParentData == null)
                {
                    if (obj.ParentData != null)
                    {
                        v.ParentData = obj.ParentData;
                    }
                    else
                    {
                        v.ParentData = obj;
                    }
                }

                v.Draw(this, obj.SharedLayer, draw_state);
            }
        }

        #endregion DrawDimension

        /// <summary>
        /// Only silk-layer objects whose parent is a FootPrint can be hidden here, following that
        /// footprint's VisibleSilk. Every other object returns true.
        /// </summary>
        private bool IsSilkVisible(AbstractData clearanceAbleObj)
        {
            if (clearanceAbleObj.SharedLayerType != "Silk")
            {
                return true;
            }

            if (clearanceAbleObj.ParentData == null)
            {
                return true;
            }

            var footPrint = clearanceAbleObj.ParentData as FootPrint;
            if (footPrint == null)
            {
                return true;
            }

            return footPrint.VisibleSilk;
        }

        #endregion Draw function
    }
}
