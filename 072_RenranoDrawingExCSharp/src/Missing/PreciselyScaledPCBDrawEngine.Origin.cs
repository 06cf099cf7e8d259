using static Renrano.Drawing.Ex.CSharp.AsmDrawArc;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine
    {
        /// <summary>
        /// The origin mark of the board previews (096 PcbPreviewRenderer, PCBPreviewImagePanelEx): a circle of
        /// radius 11 with a cross of half-length 10, scaled for DPI, at (x, y) in drawing units; as the
        /// schematic and Gerber engines draw it, screen only (never printed).
        /// </summary>
        public void DrawOrigin(uint color)
        {
            DrawOrigin(color, 0L, 0L);
        }

        public unsafe void DrawOrigin(uint color, long x, long y)
        {
            if (keepBrushOrigin) return;
            int cross_half_length = ScaleByDpi(10);
            int radius = ScaleByDpi(11);
            uint* sp = (uint*)Surface.PtrPixel.ToPointer();
            var clip = GetClipRect();
            int stride = Surface.Size.Width;
            int cx = ToScreenX(x);
            int cy = ToScreenY(y);
            DrawCircleDda(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx, cy, radius, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx - cross_half_length, cy, cx + cross_half_length, cy, color, DrawingDefinitions.LineType.Solid);
            RasterPrimitives.DrawStyledLine(sp, stride, clip.left, clip.top, clip.right, clip.bottom, cx, cy - cross_half_length, cx, cy + cross_half_length, color, DrawingDefinitions.LineType.Solid);
        }
    }
}
