/*
 * Draws a distance-measurement mark as a dotted line from its start point to its end point, with a
 * small bordered square at each end, coloured by the mark's arrow type. The drawMode field chooses
 * between writing into the surface's pixel buffer and drawing through pooled GDI pens and brushes.
 * The state argument does not change the output.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.ComponentModel;
using static Renrano.Win32.GDI32;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 距離測定ツールマークオリジナル描画
    /// </summary>
    public unsafe partial class SCHDrawEngine : INotifyPropertyChanged
    {
        #region 距離測定ツールマークオリジナル描画

        /// <summary>
        /// 座標情報に矩形を描画
        /// </summary>
        /// <param name="obj">距離測定ツールマークオブジェクト</param>
        /// <param name="state">描画状態</param>
        public void DrawDistanceArrowMark(DistanceArrowMark obj, DrawState state)
        {
            var rect = obj.GetArea(AbstractData.AreaStates.SHOW_MASK);
            if (!IntersectsActiveAreaLogical(rect)) return;
            // Half the side of each end square, from 3 passed through ConvertPixel.
            int half = ConvertPixel(3);
            Point start = ConvertPoint(obj.StartPointX, obj.StartPointY), end = ConvertPoint(obj.EndPointX, obj.EndPointY);
            uint outlineColor = 0; uint fillColor = 0;
            // A mark with no arrow type draws nothing, and any type other than the two below keeps
            // both colours at 0.
            if (string.IsNullOrEmpty(obj.ArrowType)) { return; }
            if (obj.ArrowType == ArrowMarkType.DrcDistanceError.ToString())
            { outlineColor = 0xFF_C1_1A_20; fillColor = 0xFF_E6_00_13; }
            else if (obj.ArrowType == ArrowMarkType.DrcDistanceWarning.ToString())
            { outlineColor = 0xFF_F0_82_00; fillColor = 0xFF_FA_BE_00; }
            var clip = GetClipArea(); nint hdc = surface_.Hdc; var pixels = (uint*)surface_.PtrPixel.ToPointer(); int width = surface_.Size.Width; switch (drawMode)
            {
                case RenderMode.AsmCache:
                    {
                        RasterPrimitives.DrawStyledLine(pixels, width, clip.left, clip.top, clip.right, clip.bottom, start.x, start.y, end.x, end.y, outlineColor, DrawingDefinitions.LineType.Dot);
                        // Each end square is two fills: the full square in the outline colour,
                        // then a square inset by one pixel on every side in the fill colour, which
                        // leaves a one-pixel border. With half = 3 the outer square is passed x-3
                        // to x+3 and the inner one x-2 to x+2.
                        AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, start.x - half, start.y - half, start.x + half, start.y + half, outlineColor);
                        AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, start.x - half + 1, start.y - half + 1, start.x + half - 1, start.y + half - 1, fillColor);
                        AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, end.x - half, end.y - half, end.x + half, end.y + half, outlineColor);
                        AsmDrawRectangle.FillRectangle(pixels, width, clip.left, clip.top, clip.right, clip.bottom, end.x - half + 1, end.y - half + 1, end.x + half - 1, end.y + half - 1, fillColor);
                        break;
                    }
                case RenderMode.Gdi:
                    {
                        Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(outlineColor, colorScale), DrawingDefinitions.LineType.Dot);
                        // The dotted pen draws only the connecting line; a solid pen in the same
                        // colour then takes its place for the squares.
                        pen.DrawLine(hdc, start.x, start.y, end.x, end.y); pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(outlineColor, colorScale), DrawingDefinitions.LineType.Solid);
                        Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fillColor, colorScale), DrawingDefinitions.FilledType.Fill); pen.SelectObjectCached(hdc); brush.SelectObjectCached(hdc);
                        // Rectangle outlines with the selected pen and fills with the selected
                        // brush, so each call draws one whole end square. Render modes other than
                        // these two draw nothing.
                        Rectangle(hdc, start.x - half, start.y - half, start.x + half, start.y + half); Rectangle(hdc, end.x - half, end.y - half, end.x + half, end.y + half); break;
                    }
            }
        }

        #endregion

    }
}
