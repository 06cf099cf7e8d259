using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine
    {
        // The board objects this engine lacked drawers for, drawn as the board engine (PCBDrawEngine) draws them, in this
        // engine's states (as its DrawRat): Cleaning half blends, Create/WithLand highlight, CrossProbe both, HighLight
        // XORs onto the auxiliary surface, Move/TempObject write the object's (the parent's) id into the pick surface.

        /// <summary>The selection layer's colour, taken with the highlight colour from the environment (set only).</summary>
        private uint dimColor;

        /// <summary>Draws every object of the dictionary through its own Draw, each on its own layer (parents draw their inner objects).</summary>
        private void DrawObjectsHierarcal(AbstractDataDictionary objects, DrawState state)
        {
            foreach (var obj in objects.Objects.ToList())
            {
                obj.Draw(this, obj.SharedLayer, state);
            }
        }

        /// <summary>A rectangle is its outline: each side is drawn as a line of the rectangle's thickness, under its id.</summary>
        public void DrawRectangle(Rectangle obj, DrawState state)
        {
            if (!obj.IsVisible(this))
                return;
            foreach (var segment in obj.GetLineSegments())
            {
                DrawLineItem(new Line(obj.ID, segment.P1.X, segment.P1.Y, segment.P2.X, segment.P2.Y,
                    Renrano.Type.LineType.Solid, obj.SharedLineThickness, obj.SharedLayer, obj.SharedLayerType), state);
            }
        }

        /// <summary>The colour, pixels and pick id of a state; false when the state is a pick state that has been handled or refused.</summary>
        private unsafe bool ResolveState(AbstractData obj, DrawState state, ref uint color, ref uint* pixels, ref System.IntPtr hdc, out uint? pickId)
        {
            pickId = null;
            switch (DrawType_.CleaningState(state))
            {
                case DrawState.Cleaning:
                    color = Renrano.Utility.Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Create:
                case DrawState.WithLand:
                case DrawState.Ratsnest | DrawState.Create:
                case DrawState.Ratsnest | DrawState.WithLand:
                    color = highlightColor;
                    break;
                case DrawState.CrossProbe:
                    color = Renrano.Utility.Math.HalfBlend(highlightColor, blendColor);
                    break;
                case DrawState.HighLight:
                    color ^= blendColor;
                    pixels = (uint*)auxSurfaceA.PtrPixel.ToPointer();
                    hdc = auxSurfaceA.Hdc;
                    break;
                case DrawState.Move:
                case DrawState.TempObject:
                    bool temp = DrawType_.CleaningState(state) == DrawState.TempObject;
                    if (!GetEnvironment().LayerSetting.CanSelect(obj))
                        return false;
                    if (applySelectFilter && !AbstractConfig.PCBSelectFilterConfig.CanSelect(dataCore, dataCore.CommandManager.CurrentType, temp ? obj.ParentData : obj))
                        return false;
                    pixels = (uint*)PicSurface.PtrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    pickId = (uint)(temp ? obj.ParentData.ID : obj.ID);
                    break;
            }
            return true;
        }

        /// <summary>
        /// A mount point is a cross inside a diamond (half-sizes 0.1 mm and 0.2 mm) in the mount point layer's colour;
        /// the pick states fill the diamond's bounding square with the id.
        /// </summary>
        public unsafe void DrawMountPoint(MountPoint obj, DrawState state)
        {
            if (GetEnvironment() == null)
                return;
            var area = ((AbstractData)obj).GetArea(AbstractData.AreaStates.Display);
            if ((area.Width >> 1) <= anchorX || (area.Height >> 1) <= anchorX)
                return;
            uint color = GetEnvironment().LayerSetting.MountPointLayer.Color;
            if (useColorFilter)
                color = GetEnvironment().ColorFilter.GetFilterdColor(obj, color);
            int cx = ToScreenX(obj.PointX), cy = ToScreenY(obj.PointY);
            int arm = ScaleToDevice(100000000L), half = ScaleToDevice(200000000L);
            System.IntPtr hdc = Surface.Hdc;
            uint* pixels = (uint*)Surface.PtrPixel.ToPointer();
            var clip = GetClipRect();
            int width = Surface.Size.Width;
            if (!ResolveState(obj, state, ref color, ref pixels, ref hdc, out var pickId))
                return;
            if (pickId.HasValue)
            {
                half += lineWidth / 2;
                AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, cx - half, cy + half, cx + half, cy - half, pickId.Value);
                AddPic();
                return;
            }
            var segments = new List<(int, int, int, int)>
            {
                (cx - arm, cy, cx + arm, cy), (cx, cy - arm, cx, cy + arm),
                (cx - half, cy, cx, cy - half), (cx, cy - half, cx + half, cy), (cx + half, cy, cx, cy + half), (cx, cy + half, cx - half, cy),
            };
            foreach (var (x1, y1, x2, y2) in segments)
            {
                RasterPrimitives.DrawThickLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, x1, y1, x2, y2, color, 1);
            }
        }

        /// <summary>
        /// A measure: its ruler lines (with ticks at the ruler pitch when they are far enough apart) and its value text
        /// beside the text point, as the board engine draws it; the pick states draw the measured line with the id.
        /// </summary>
        public unsafe void DrawMeasure(Measure obj, DrawState state, bool is_temp_object = false)
        {
            uint color = useColorFilter ? GetEnvironment().ColorFilter.GetFilterdColor(obj, baseColor) : baseColor;
            int x1 = ToScreenX((long)obj.StartPoint.X), y1 = ToScreenY((long)obj.StartPoint.Y);
            int x2 = ToScreenX((long)obj.EndPoint.X), y2 = ToScreenY((long)obj.EndPoint.Y);
            System.IntPtr hdc = Surface.Hdc;
            uint* pixels = (uint*)Surface.PtrPixel.ToPointer();
            var clip = GetClipRect();
            int width = Surface.Size.Width;
            if (!ResolveState(obj, state, ref color, ref pixels, ref hdc, out var pickId))
                return;
            if (pickId.HasValue)
            {
                Gdi32PenSource.GetPool(1 + lineWidth, pickId.Value, DrawingDefinitions.LineType.Solid).DrawLine(hdc, x1, y1, x2, y2);
                AddPic();
                return;
            }
            var area = obj.GetArea();
            if (area.Width <= anchorX && area.Height <= anchorX)
                return;
            var pitch = dataCore.Environment.Mode.MeasureMode.RulerPitch;
            var ticks = System.Math.Min(pitch, 100000000L) > anchorX * 2;
            foreach (var line in obj.GenerateDrawLineData(pitch, 100000000L, ticks, GetEnvironment().GetFlipX(), GetEnvironment().GetFlipY()))
            {
                if (line.IsLine)
                {
                    RasterPrimitives.DrawClippedLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom,
                        ToScreenX(line.SharedStartPointX), ToScreenY(line.SharedStartPointY), ToScreenX(line.SharedEndPointX), ToScreenY(line.SharedEndPointY), color);
                }
            }
            var textPoint = obj.GetTextPoint();
            const int size = 15;
            int fontSize = ScaleByDpi(size);
            uint textColor = DrawingDefinitions.ToColorScale(color, colorScale);
            int x = ToScreenX((long)textPoint.X) + size, y = ToScreenY((long)textPoint.Y) - size, row = 0;
            foreach (string text in obj.GetDrawText(dataCore.Environment.Unit))
            {
                AsmDrawText.DrawGDI32TextOutUseUpperbar(hdc, clip.left, clip.top, clip.right, clip.bottom, x, y + fontSize * row, text, "courier", fontSize,
                    textColor, false, false, false, false, 0d, DrawingDefinitions.AlignType.LeftBottom);
                row++;
            }
        }

        // The queued net-name labels are drawn (the board engine's RefreshDrawing); the drawers call it by these names too.
        private void FlushDrawing(bool topOnly)
        {
            if (keepBrushOrigin || netNameDrawer == null)
                return;
            netNameDrawer.Flush(topOnly);
        }

        private void SetDataToSpecifiedLayerForTempForward(bool topOnly) { FlushDrawing(topOnly); }

        private void SetGroupMode(bool topOnly) { FlushDrawing(topOnly); }

        private void SetAntiAliasing(bool topOnly) { FlushDrawing(topOnly); }

        /// <summary>
        /// Draws the queued labels of the selected objects (the items marked transparent) after the others, as the board
        /// engine's DrawVisibleLabels: the same dispatch as DrawAllItems.
        /// </summary>
        private void EndDrawing()
        {
            var saved = items;
            var selected = saved.Where(i => i.IsTransparent()).ToList();
            foreach (var item in selected)
                item.SetTransparent(false);
            items = selected;
            try
            {
                DrawAllItems();
            }
            finally
            {
                foreach (var item in selected)
                    item.SetTransparent(true);
                items = saved;
            }
        }

        private void SelectedPositionCursorDraw() { EndDrawing(); }

        private T CastMark<T>(object mark) where T : class { return mark as T; }

        /// <summary>
        /// OPEN: the NC drill chart printed with the drill layer (isDrawNcDrillChart): its mark table drawing is not among
        /// this program's files, so nothing is added to the print.
        /// </summary>
        private void DrawNCDrillChart()
        {
        }

        /// <summary>
        /// OPEN: the clearance guide a route or via shows while it is drawn or moved, toward the kind chosen in the drawing
        /// settings (ClearanceAuxiliaryLineTarget, ViaClearanceAuxiliaryLineTarget). It needs the clearance-rule lookup
        /// between two kinds, which is not among this program's files: nothing is drawn.
        /// </summary>
        private unsafe void DrawElectricalClearance(System.IntPtr hdc, uint* pixels, AbstractData obj, uint color, PCBElectricalClearanceType type)
        {
        }

        private unsafe void DrawClearance(System.IntPtr hdc, uint* pixels, AbstractData obj, uint color, PCBElectricalClearanceType type)
        {
            DrawElectricalClearance(hdc, pixels, obj, color, type);
        }
    }
}
