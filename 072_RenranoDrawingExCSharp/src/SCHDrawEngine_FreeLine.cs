/*
 * Draws a free line one segment at a time, with a colour, pen width and target surface picked from
 * the draw state: normal, paste preview, selected, temporary overlay, or a hit-test pass that
 * writes an ID-encoded colour. Segments go either into the raw pixel buffer or through a pooled
 * GDI pen, depending on drawMode.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System.ComponentModel;
using System.Drawing;
using static Renrano.Win32.GDI32;
using Renrano.Data.SchemaData;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 回路図オブジェクトオリジナル描画
    /// </summary>
    public unsafe partial class SCHDrawEngine : INotifyPropertyChanged
    {
        #region 回路図オブジェクトオリジナル描画

        #region 自由配線オリジナル描画

        /// <summary>
        /// 座標情報に線を描画
        /// </summary>
        /// <param name="obj">自由配線オブジェクト</param>
        /// <param name="state">描画状態</param>
        public void DrawFreeLine(FreeLine obj, DrawState state)
        {
            if (!obj.SharedVisible) { return; }
            RectangleLClass rect = obj.GetArea(AbstractData.AreaStates.SHOW_MASK);
            if (!IntersectsActiveAreaClass(rect)) return;
            double mod = 0.000000001; double zoomRatio = Scale;
            uint color = obj.Color;
            // A default-coloured line takes DefaultMemoColor when HasPortPinColors is set, which
            // DrawDevicePort does while drawing a port's inner objects. Otherwise it takes the
            // memo colour.
            if (color.IsDefaultColor())
            {
                if (HasPortPinColors) color = DefaultMemoColor;
                else color = environment.Colors.MemoColor;
                HasPortPinColors = true;
            }
            color = colorFilterEnabled ? ((AbstractColorFilter)environment.ColorFilter).GetFilterdColor(obj, color) : color;
            // Thickness is scaled by the zoom and scaleFactor times 1e-9, then rounded by adding
            // 0.5 before truncation. For example, a product of 2.4e9 gives 2.9 and a width of 2.
            // Any result below 1 is raised to 1.
            int width = (int)(mod * zoomRatio * obj.Thickness * scaleFactor + 0.5);
            width = width <= 0 ? 1 : width; var hdc = surface_.Hdc; var pixelPtr = surface_.PtrPixel; var pixels = (uint*)pixelPtr.ToPointer();
            var clip = GetClipArea(); var size = surface_.Size; int stride = size.Width;
            switch (state)
            {
                // Each case before PASTE_DRAW only adjusts the colour, width or target, then falls
                // through. Paste blends the colour with highlightColor, and the selected states
                // use selectColor.
                case DrawState.PASTE: color = Math.HalfBlend(color, highlightColor); goto case DrawState.PASTE_DRAW;
                case DrawState.REVERSE_LAYOUT: case DrawState.Selected: case DrawState.TEMP_PEINT_SELECT: color = selectColor; goto case DrawState.PASTE_DRAW;
                // The temporary overlay XORs the colour with highlightColor and moves hdc and the
                // pixel pointer to tempSurface. Clip and stride still come from surface_.
                case DrawState.TEMP_PEINT: color ^= highlightColor; hdc = tempSurface.Hdc; pixelPtr = tempSurface.PtrPixel; pixels = (uint*)pixelPtr.ToPointer(); goto case DrawState.PASTE_DRAW;
                case DrawState.AREA_OBJECT_DOTTED: return;
                // Objects the select filter rejects are left out of the hit-test pass. The rest
                // are drawn in a colour encoded from the object ID, at least as wide as the select
                // thickness, plus widthOffset.
                case DrawState.AREA_OBJECT:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                    color = ToDrawColor(obj.ID); width = System.Math.Max(width, (int)(mod * zoomRatio * selectThickness * scaleFactor + 0.5));
                    width += widthOffset; goto case DrawState.PASTE_DRAW;
                case DrawState.PASTE_DRAW: var segments = obj.GetLineSegments();
                    switch (drawMode)
                    {
                        case RenderMode.AsmCache:
                            for (int i = 0; i < segments.Length; ++i)
                            {
                                DrawingObjectBuilder.LineSegment segment = segments[i]; Point p1 = ConvertPoint(segment.P1.X, segment.P1.Y), p2 = ConvertPoint(segment.P2.X, segment.P2.Y);
                                // Dashed or dotted types are honoured only up to a thickness of
                                // 100, and DrawStyledLine does not take the computed width. Solid
                                // or thicker lines go through DrawThickLine with that width.
                                if (obj.SharedThickness <= 100 && obj.SharedLineType != LineType.Solid) { RasterPrimitives.DrawStyledLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, color, DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())); }
                                else { RasterPrimitives.DrawThickLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, color, width); }
                            } break;
                        case RenderMode.Gdi:
                            Gdi32PenSource pen;
                            // In the hit-test pass the ID colour is passed without colour scaling,
                            // so the encoded value reaches the surface unchanged.
                            if (obj.SharedThickness <= 100 && obj.SharedLineType != LineType.Solid) { pen = Gdi32PenSource.GetPool(width, (state == DrawState.AREA_OBJECT) ? color : DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.String2LineType(obj.SharedLineType.ToString())); }
                            else { pen = Gdi32PenSource.GetPool(width, (state == DrawState.AREA_OBJECT) ? color : DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid); }
                            pen.SelectObjectCached(hdc); for (int i = 0; i < segments.Length; ++i)
                            {
                                DrawingObjectBuilder.LineSegment segment = segments[i]; Point p1 = ConvertPoint(segment.P1.X, segment.P1.Y), p2 = ConvertPoint(segment.P2.X, segment.P2.Y);
                                pen.DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
                            }; break;
                    }
                    // Only the hit-test pass calls AddPic, and only after all segments are drawn.
                    if (state == DrawState.AREA_OBJECT) AddPic();
                    break;
            }
        }

        /// <summary>
        /// 座標情報に線を描画
        /// </summary>
        /// <param name="obj">自由配線オブジェクト</param>
        /// <param name="state">描画状態</param>
        public void TempDrawFreeLine(FreeLine obj, DrawState state) => DrawFreeLine(obj, DrawState.TEMP_PEINT);

        #endregion
        #endregion

    }
}
