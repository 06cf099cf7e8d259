using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        // The navigation marks of the board drawer, as the precise engine has them (SetNavigationLine(), DrawLabel,
        // navigationLabel): the navigation lines are XOR-drawn, and the net or pad label under the cursor is XOR-copied
        // from the pick surface, so drawing either a second time removes it.

        /// <summary>The last net or pad label drawn, reused while the net is being chosen.</summary>
        private string navigationLabel = string.Empty;

        /// <summary>The arc offsets of each corner radius (CacheArcOffsets fills them).</summary>
        private readonly Dictionary<long, long[]> arcOffsetsX = new Dictionary<long, long[]>();
        private readonly Dictionary<long, long[]> arcOffsetsY = new Dictionary<long, long[]>();

        /// <summary>Draws the stored navigation lines once more, which XORs them off the surface.</summary>
        public void SetNavigationLine()
        {
            if (hasNavigationLines)
            {
                foreach (Pair<int, int, int, int, uint> item in navigationLines)
                {
                    DrawNavigationLine(item.Type1, item.Type2, item.Type3, item.Type4, item.Type5);
                }
            }
        }

        /// <summary>
        /// Draws a label up and right of (x, y): the text is rendered onto the pick surface and XOR-copied to the drawing
        /// surface. A label anchored left of or above the surface is not drawn; one rising past the top edge is cut off.
        /// </summary>
        private void DrawPicText(int x, int y, string text, uint color)
        {
            LPRECTClass clip = GetClippingRect();
            var picSurface = PicSurface;
            var hdc = picSurface.Hdc;
            int offset = ScaleByDpi(3);
            int fontSize = ScaleByDpi(12);
            const string fontName = "Arial";
            System.Drawing.SizeF size = Renrano.Win32.GDI32.FontCached.GetSize_inEmptyDC(text, fontName, fontSize, false, false, false, false, 0.0);
            int textX = x + offset;
            int textY = y - offset;
            if (textX < 0 || textY < 0)
                return;
            int textWidth = (int)size.Width;
            if (textX + textWidth > clip.right)
                textWidth = clip.right - textX;
            int textHeight = (int)size.Height;
            textY -= textHeight;
            if (textY < 0)
            {
                textHeight += textY;
                textY = 0;
            }
            picSurface.Clear(0u, new System.Drawing.Rectangle(textX, textY, textWidth, textHeight));
            AsmDrawText.DrawGDI32TextOutUseUpperbar_SingleLine(hdc, clip.left, clip.top, clip.right, clip.bottom, x + offset, y - offset, text, fontName, fontSize,
                DrawingDefinitions.ToColorScale(color, colorScale), false, false, false, false, 0.0, DrawingDefinitions.AlignType.LeftBottom);
            PicDrawing2SurfaceXor(textX, textY, textWidth, textHeight, color);
        }

        /// <summary>The clearance guide of a route in the destination routing mode (see DrawHandle).</summary>
        private unsafe void DrawingBoards(System.IntPtr hdc, uint* pixels, AbstractData obj, uint color, Renrano.Type.PCBElectricalClearanceType type)
        {
            DrawHandle(hdc, pixels, obj, color, type);
        }
    }
}
