/*
 * Adds two drawing routines to the GDI PCB engine: DrawArc strokes an arc, and DrawArrowMark blits
 * a marker bitmap at a point. DrawArc first filters out arcs that are hidden, have no silk
 * visibility or shrink to zero pixels. It then picks a colour and target surface from the draw
 * state. In polling state it also draws creation guides on the overlay surface. It then strokes
 * the arc segment by segment, either with a patterned pen, as a clearance outline or with a solid
 * pen, honouring the active X/Y flip. Selection passes draw into the picking surface with the
 * object ID as colour and finish with AddPic.
 */
#pragma warning disable CS0649
using System;

using System.ComponentModel;
using System.Drawing;

using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Win32;

using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Builder;
using Renrano.Utility.Drawing;
using Arc = Renrano.Data.PCB.Arc;
using Circle = Renrano.Data.PCB.Circle;
using NavigationObject = Renrano.Data.PCB.NavigationObject;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp {
    using Resources = Renrano.Utility.Const.Resources;
    /// <summary>
    /// PCBの描画エンジン(GDI)
    /// </summary>
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider {

        #region 描画
        /// <summary>
        /// Draws one arc for the given pass. The same object can be drawn several times per frame
        /// with different draw_state values, and each pass picks its own colour, surface and pen
        /// width.
        /// </summary>
        public unsafe void DrawArc(Arc obj, DrawState draw_state) {

            //可視レイヤーなら
            if (!obj.IsVisible(this)) return;

            // An arc whose start and end points coincide is treated as a full circle and handed to
            // DrawCircle, so none of the arc logic below runs for it.
            if (obj.StartPointX == obj.EndPointX && obj.StartPointY == obj.EndPointY) {
                DrawCircle(obj, draw_state);
                return;
            }

            if (!IsSilkVisible(obj)) return;

            // Skips arcs whose radius rounds to zero pixels at the current zoom, so GDI never gets
            // a degenerate arc.
            if (ToScaledLength(((Circle)obj).Radius) <= 0) return;

            // The colour filter, when enabled, may recolour the object; otherwise every arc starts
            // from baseColor before the state switch overrides it.
            uint color = useColorFilter ? ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor(obj, baseColor) : baseColor;
            int size = ToScaledLength(((Circle)obj).LineThickness);

            // Thin lines that scale below one pixel are still drawn one pixel wide, so they stay
            // visible at low zoom.
            if (size <= 0) size = 1;

            DrawingDefinitions.LineType linetype = DrawingDefinitions.LineType.Solid;
            bool anotherLayer = false;
            // By default all output goes to drawSurface. The polling and selection cases below
            // redirect mapping to other surfaces, while rect and width always come from
            // drawSurface and the clip rectangle.
            AbstractHdcSurface target = drawSurface;
            IntPtr mapping = target.Hdc;
            LPRECTClass rect = GetClippingRect();
            int width = target.Size.Width;
            // The switch tests the value returned by CleaningState, while the AddPic check at the
            // end tests the raw draw_state bits.
            switch (DrawType_.CleaningState(draw_state)) {
                case DrawState.AssemblyDifference:
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.TempGround:
                    color = fillColor;
                    break;

                case DrawState.PaletteLayer:
                    color = fillColor;
                    break;

                case DrawState.OppLayer:
                    color = fillColor;
                    break;

                // Polling draws the in-progress preview on overlaySurface2 in an XOR-ed colour.
                // Both the raw pixel pointer, used by the BlockLine writers, and the HDC, used by
                // the LowQ GDI calls, are taken from that surface.
                case DrawState.PollingState:
                    color ^= blendColor;
                    IntPtr tptr_pol = overlaySurface2.PtrPixel;
                    uint* viewPtr_pol = (uint*)tptr_pol.ToPointer();
                    mapping = overlaySurface2.Hdc;

                    // Construction guides are drawn only while an arc-creation command is active.
                    // In every other case the break leads straight to the normal arc stroke on the
                    // overlay.
                    if (!PCBDetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType) && !PCBDetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType)) break;

                    // The cursor is captured once, so both the marker and the dotted rubber-band
                    // line use the same position.
                    System.Drawing.Point temp_cursor_pol = Cursor;
                    switch (GetEnvironment().CreatingMode) {
                        // 通常モード
                        case PCBEnvironment.PCBCreatingMode.Normal:
                            // Markers are never smaller than 3 pixels; for example, a 1-pixel line
                            // gives sz_pol = 3.
                            int sz_pol = size < 3 ? 3 : size;
                            int fx_pol = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                            int fy_pol = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                            switch (renderMode) {
                                case RenderMode.BlockLine:
                                    // BlockLine writes pixels directly into the overlay buffer,
                                    // clipped to rect, and draws a dotted line from the first
                                    // click to the cursor.
                                    AsmDrawRectangle.Mark(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = fx_pol, y = fy_pol }, sz_pol, color);
                                    RasterPrimitives.DrawStyledLine(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, fx_pol, fy_pol, temp_cursor_pol.X, temp_cursor_pol.Y, color, DrawingDefinitions.LineType.Dot);
                                    break;
                                case RenderMode.LowQ:
                                    // LowQ uses pooled GDI pen and brush objects; the rectangle
                                    // spans fx_pol−2 to fx_pol+2 around the first click point.
                                    Gdi32PenSource gps_pol = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                    Gdi32BrushSource gbs_pol = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                    gps_pol.SelectObjectCached(mapping);
                                    gbs_pol.SelectObjectCached(mapping);
                                    GDI32.Rectangle(mapping, fx_pol - 2, fy_pol - 2, fx_pol + 2, fy_pol + 2);
                                    gps_pol = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                    gps_pol.DrawLine(mapping, fx_pol, fy_pol, temp_cursor_pol.X, temp_cursor_pol.Y);
                                    break;
                            }
                            // Under CREATE_ARC3 only the guide is shown and the method returns
                            // without stroking an arc. Under CREATE_ARC it falls through to draw
                            // the arc as well.
                            if (!PCBDetailCmdExecuteType.CREATE_ARC3.Equals(dataCore.CommandManager.CurrentType)) break;
                            return;

                        // IPC-7351モード
                        case PCBEnvironment.PCBCreatingMode.IPC7351:
                            // In IPC-7351 mode the guides are two handle squares with dotted
                            // spokes to the arc centre.
                            int rx_pol = ToScreenX(((Circle)obj).CenterX);
                            int ry_pol = ToScreenY(((Circle)obj).CenterY);
                            int s_pol = size < 3 ? 3 : size;
                            PointL ss_pol = obj.GetEndPoint();
                            int sx_pol, sy_pol, fx, fy;
                            // For CREATE_ARC the first handle is the arc's current end point; for
                            // other commands it is the first click point. The second handle is
                            // always the second click point.
                            if (PCBDetailCmdExecuteType.CREATE_ARC.Equals(dataCore.CommandManager.CurrentType)) {
                                sx_pol = ToScreenX(ss_pol.X);
                                sy_pol = ToScreenY(ss_pol.Y);
                                fx = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                fy = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                            } else {
                                sx_pol = ToScreenX(GetEnvironment().CircleFirstClickPoint.X);
                                sy_pol = ToScreenY(GetEnvironment().CircleFirstClickPoint.Y);
                                fx = ToScreenX(GetEnvironment().CircleSecondClickPoint.X);
                                fy = ToScreenY(GetEnvironment().CircleSecondClickPoint.Y);
                            }
                            switch (renderMode) {
                                case RenderMode.BlockLine:
                                    // The first handle and its spoke are skipped when the shared
                                    // start and end points match, so only the second handle is
                                    // drawn then.
                                    if (obj.SharedStartPointX != obj.SharedEndPointX || obj.SharedStartPointY != obj.SharedEndPointY) {
                                        AsmDrawRectangle.Mark(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = sx_pol, y = sy_pol }, s_pol * 2, color);
                                        if (((Circle)obj).Radius > 0) RasterPrimitives.DrawStyledLine(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, rx_pol, ry_pol, sx_pol, sy_pol, color, DrawingDefinitions.LineType.Dot);
                                    }
                                    // BlockLine markers are given s_pol * 2 as their size, the
                                    // same as the 2·s_pol wide rectangles in the LowQ branch.
                                    AsmDrawRectangle.Mark(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, new Point { x = fx, y = fy }, s_pol * 2, color);
                                    if (((Circle)obj).Radius > 0) RasterPrimitives.DrawStyledLine(viewPtr_pol, width, rect.left, rect.top, rect.right, rect.bottom, fx, fy, rx_pol, ry_pol, color, DrawingDefinitions.LineType.Dot);
                                    break;
                                case RenderMode.LowQ:
                                    // A GDI pen width of 0 gives a one-pixel cosmetic pen for the
                                    // handle outlines. A separate dotted pen of width 1 is taken
                                    // for the spokes.
                                    Gdi32PenSource gps_pol2 = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                                    Gdi32BrushSource gbs_pol2 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.FilledType.Fill);
                                    gps_pol2.SelectObjectCached(mapping);
                                    gbs_pol2.SelectObjectCached(mapping);
                                    GDI32.Rectangle(mapping, sx_pol - s_pol, sy_pol - s_pol, sx_pol + s_pol, sy_pol + s_pol);
                                    GDI32.Rectangle(mapping, fx - s_pol, fy - s_pol, fx + s_pol, fy + s_pol);
                                    gps_pol2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Dot);
                                    gps_pol2.DrawLine(mapping, rx_pol, ry_pol, sx_pol, sy_pol);
                                    gps_pol2.DrawLine(mapping, fx, fy, rx_pol, ry_pol);
                                    break;
                            }
                            break;
                    }
                    break;


                // Selection passes draw into PicSurface using the object ID as the colour, so
                // reading a pixel back identifies the arc. Arcs on locked layers or removed by the
                // active select filter are not drawn at all.
                case DrawState.Selection:
                case DrawState.WithoutSelection: //ユーザーからの選択
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return; //レイヤーがロックしていたら除外
                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj)) return; //フィルタリングされてたら除外
                    mapping = PicSurface.Hdc;
                    color = (uint)obj.ID;
                    if (linetype != DrawingDefinitions.LineType.Solid) size = lineWidth + 1; //線種がDash,Dotなら+1補正
                    // Widens the hit area by lineWidth; for example, a 2-pixel arc with lineWidth
                    // 3 becomes 5 pixels wide on the picking surface.
                    size += lineWidth; //ColorIDOffset
                    break;

                // Same as selection, but the filter is checked on ParentData and the parent's ID
                // is written as the colour, so a click on the arc picks its parent.
                case DrawState.ParentSelection:
                    if (!GetEnvironment().LayerSetting.CanSelect(obj)) return; //レイヤーがロックしていたら除外
                    if (selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, obj.ParentData)) return; //フィルタリングされてたら除外
                    mapping = PicSurface.Hdc;
                    color = (uint)obj.ParentData.ID;
                    if (linetype != DrawingDefinitions.LineType.Solid) size = lineWidth + 1; //線種がDash,Dotなら+1補正
                    size += lineWidth; //ColorIDOffset
                    break;

                // anotherLayer routes drawing to the clearance-outline branch below unless the
                // patterned-pen branch applies first; the colour is left unchanged here.
                case DrawState.DashOrDot:
                    anotherLayer = true;
                    break;

                case DrawState.WithoutEntireLayer:
                case DrawState.Normal:
                    anotherLayer = true;
                    color = fillColor;
                    break;

                case DrawState.WithAllLayer:
                    break;

                // Any other state draws nothing and also skips AddPic.
                default:
                    return;
            }

            bool flipX = GetActiveFlipX();
            bool flipY = GetActiveFlipY();
            // Only BlockLine and LowQ stroke the arc here. Under other render modes nothing is
            // stroked, but selection passes still reach AddPic.
            if (renderMode == RenderMode.BlockLine || renderMode == RenderMode.LowQ) {
                // Non-solid line types use a patterned pen, but only when the raw line thickness
                // is at most 100. Thicker styled arcs go to the other branches and are drawn as
                // outlines or solid lines.
                if (((Circle)obj).LineThickness <= 100 && obj.SharedLineType != LineType.Solid) {
                    Gdi32PenSource.GetPool(size, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())).SelectObjectCached(mapping);
                    int fx_pol2 = ToScreenX(((Circle)obj).CenterX);
                    int fy_pol2 = ToScreenY(((Circle)obj).CenterY);
                    // Adding 0.5 rounds the scaled radius, so, for example, 9.6 becomes 10.1 and
                    // ends up near 10 pixels.
                    double fr_pol2 = ToScaledLength(obj.SharedRadius) + 0.5;

                    // The arc is drawn as a list of segments, each with start and end angles in
                    // degrees that are converted to radians before drawing.
                    var seg = obj.GetArcSegments();
                    // LowQ mode, or the high-quality arc setting being off, selects ArcLowQuality;
                    // otherwise ArcFeelingLucky is used. The two loops differ only in that call.
                    if (renderMode == RenderMode.LowQ || !Setting.UseHighQualityArc_withPCB) {
                        for (int h = 0; h < seg.Length; h++) {
                            double sa_pol2 = UnitConverterD.Degree2Radian(seg[h].StartAngle);
                            double ea_pol2 = UnitConverterD.Degree2Radian(seg[h].EndAngle);
                            bool ac = false;
                            // Flipping mirrors the angles and may switch the direction flag ac,
                            // which starts false for every segment.
                            if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                            if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                            GDI32.ArcLowQuality(mapping, fx_pol2, fy_pol2, fr_pol2, sa_pol2, ea_pol2, ac);
                        }
                    } else {
                        for (int h = 0; h < seg.Length; h++) {
                            double sa_pol2 = UnitConverterD.Degree2Radian(seg[h].StartAngle);
                            double ea_pol2 = UnitConverterD.Degree2Radian(seg[h].EndAngle);
                            bool ac = false;
                            if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                            if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                            GDI32.ArcFeelingLucky(mapping, fx_pol2, fy_pol2, fr_pol2, sa_pol2, ea_pol2, ac);
                        }
                    }

                } else if (anotherLayer) {
                    // The other-layer style draws the arc's clearance outline with a one-pixel
                    // solid pen instead of a thick stroke.
                    uint color_scale = DrawingDefinitions.ToColorScale(color, colorScale);

                    Gdi32PenSource.GetPool(0, color_scale, DrawingDefinitions.LineType.Solid).SelectObjectCached(mapping);
                    var seg = obj.GetArcSegments();
                    foreach (var s in seg) {
                        // A temporary solid Arc is built for each segment with the original
                        // centre, radius, thickness and layer. Its angles are then set from the
                        // segment in the Du unit.
                        var dummy = new Arc(obj.SharedPointX, obj.SharedPointY, obj.SharedRadius, 0, 0, 0, 0, LineType.Solid, obj.SharedLineThickness, false, obj.SharedLayer, obj.SharedLayerType);
                        dummy.SharedStartAngle = UnitConverterD.Degree2Du(s.StartAngle);
                        dummy.SharedEndAngle = UnitConverterD.Degree2Du(s.EndAngle);

                        if (renderMode == RenderMode.LowQ || !Setting.UseHighQualityArc_withPCB) {
                            // GetClearanceVectors is called with a clearance of 0, so the outline
                            // follows the arc's own thickness. Each vector is drawn as an arc with
                            // its own centre, radius, angles and direction.
                            foreach (AbstractVector v in dummy.GetClearanceVectors(dummy.SharedLayer, 0L)) {


                                int fx_pol2 = ToScreenX(v.SharedPointX);
                                int fy_pol2 = ToScreenY(v.SharedPointY);
                                double fr_pol2 = ToScaledLength(v.SharedRadius) + 0.5;
                                double sa_pol2 = UnitConverterD.Du2Radian(v.SharedStartAngle);
                                double ea_pol2 = UnitConverterD.Du2Radian(v.SharedEndAngle);
                                bool ac = v.SharedIsClockwise;

                                if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                                if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);

                                GDI32.ArcLowQuality(mapping, fx_pol2, fy_pol2, fr_pol2, sa_pol2, ea_pol2, ac);

                            }
                        } else {
                            foreach (AbstractVector v in dummy.GetClearanceVectors(dummy.SharedLayer, 0L)) {

                                int fx_pol2 = ToScreenX(v.SharedPointX);
                                int fy_pol2 = ToScreenY(v.SharedPointY);
                                double fr_pol2 = ToScaledLength(v.SharedRadius) + 0.5;
                                double sa_pol2 = UnitConverterD.Du2Radian(v.SharedStartAngle);
                                double ea_pol2 = UnitConverterD.Du2Radian(v.SharedEndAngle);
                                bool ac = v.SharedIsClockwise;

                                if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);
                                if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol2, ref ea_pol2, ref ac);

                                GDI32.ArcFeelingLucky(mapping, fx_pol2, fy_pol2, fr_pol2, sa_pol2, ea_pol2, ac);
                            }
                        }

                    }

                } else {
                    uint color_scale = DrawingDefinitions.ToColorScale(color, colorScale);
                    // During polling for area, polygon or move commands, an arc listed as a
                    // navigation target is drawn in fillColor instead of its scaled colour.
                    if (((int)draw_state & (int)DrawState.PollingState) > 0 && this.dataCore != null) {
                        if (this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_COPPER ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_CUTOUT ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_POLYGON ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA ||
                            this.dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT) {
                            foreach (NavigationObject info in this.dataCore.TempDataManager.NavigationObjects) {
                                if (info.TargetID == obj.ID) color_scale = fillColor;
                            }
                        }
                    }
                    // Solid stroke with a pen as wide as size, drawn around the arc's own centre
                    // and radius.
                    Gdi32PenSource.GetPool(size, color_scale, DrawingDefinitions.LineType.Solid).SelectObjectCached(mapping);
                    var seg = obj.GetArcSegments();
                    int fx_pol = ToScreenX(((Circle)obj).CenterX);
                    int fy_pol = ToScreenY(((Circle)obj).CenterY);
                    double fr_pol = ToScaledLength(((Circle)obj).Radius) + 0.5;
                    if (renderMode == RenderMode.LowQ || !Setting.UseHighQualityArc_withPCB) {
                        for (int h = 0; h < seg.Length; h++) {
                            bool ac = false;
                            double sa_pol = UnitConverterD.Degree2Radian(seg[h].StartAngle);
                            double ea_pol = UnitConverterD.Degree2Radian(seg[h].EndAngle);
                            if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol, ref ea_pol, ref ac);
                            if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol, ref ea_pol, ref ac);
                            GDI32.ArcLowQuality(mapping, fx_pol, fy_pol, fr_pol, sa_pol, ea_pol, ac);
                        }
                    } else {
                        for (int h = 0; h < seg.Length; h++) {
                            bool ac = false;
                            double sa_pol = UnitConverterD.Degree2Radian(seg[h].StartAngle);
                            double ea_pol = UnitConverterD.Degree2Radian(seg[h].EndAngle);
                            if (flipX) Renrano.Utility.Math.FlipXArcPropertyRad(ref sa_pol, ref ea_pol, ref ac);
                            if (flipY) Renrano.Utility.Math.FlipYArcPropertyRad(ref sa_pol, ref ea_pol, ref ac);
                            GDI32.ArcFeelingLucky(mapping, fx_pol, fy_pol, fr_pol, sa_pol, ea_pol, ac);
                        }
                    }

                }
            }

            // Any selection-type pass, tested on the raw draw_state bits, ends with AddPic.
            if ((((int)draw_state & (int)DrawState.Selection) != 0) ||
                (((int)draw_state & (int)DrawState.WithoutSelection) != 0) ||
                (((int)draw_state & (int)DrawState.ParentSelection) != 0)) AddPic();
        }



        /// <summary>
        /// 矢印描画
        /// </summary>
        public unsafe void DrawArrowMark(ArrowMark obj, DrawState draw_state) {
            // The marker is culled against the clip rectangle using a 30×30 box placed just above
            // the screen position of the object's area origin.
            var range = obj.GetArea(Renrano.Data.AbstractData.AreaStates.Static_Start);
            var rect = GetClippingRect();
            var location = new Rectangle(ToScreenX(range.X), ToScreenY(range.Y) - 30, 30, 30);
            var rect_rangecheck = DrawingDefinitions.ToDrawing(rect);
            if (!rect_rangecheck.IntersectsWith(location)) return;
            int cx = ToScreenX(obj.PointX);
            int cy = ToScreenY(obj.PointY);

            // The marker is drawn straight into Surface's pixel buffer, not through an HDC, so
            // this needs the unsafe pointer.
            IntPtr tptr = Surface.PtrPixel;
            uint* viewPtr = (uint*)tptr.ToPointer();
            int width = Surface.Size.Width;
            // The picking mark is the default image; DRC and solder error types switch it to red
            // and warning types to yellow.
            var graphic_type = Resources.DrawingImages.PickingMark;
            switch (obj.ArrowType) {
                case "DrcDistanceError":
                case "SoldafenError":
                    graphic_type = Resources.DrawingImages.Red;
                    break;

                case "DrcDistanceWarning":
                case "SoldafenWarning":
                    graphic_type = Resources.DrawingImages.Yellow;
                    break;
            }
            // The bitmap is drawn only in BlockLine mode, offset by (−16, −52) from the object
            // point and clipped to rect; other render modes draw nothing.
            if (renderMode == RenderMode.BlockLine) {
                var ints = Resources.GetDrawingPixels(graphic_type);
                AsmDrawImage.DrawPixels(viewPtr, width, rect.left, rect.top, rect.right, rect.bottom, cx - 16, cy - 52, ints);
            }
        }
        #endregion
    }
}
