/*
 * Draws a mount point as a cross plus a square outline centred on its screen position, either into
 * the pixel buffer with `RasterPrimitives` or through pooled GDI pens, depending on `renderMode`.
 * The draw state picks the colour and target surface: XOR drawing goes to `workSurface`. In pick
 * mode it instead fills a square with the object's ID on `PicSurface`, calls `AddPic` and stops.
 * The two static helpers supply the segment lists, which are joined cross first, then square.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Win32;

#nullable disable
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        public unsafe void DrawMountPoint(MountPoint obj, DrawState draw_state)
        {
            // With no environment there is no layer colour or coordinate context, so nothing is
            // drawn.
            if (GetEnvironment() == null)
            {
                return;
            }
            System.Drawing.RectangleLClass area = ((AbstractData)obj).GetArea(AbstractData.AreaStates.Display);
            // Shifting right by one halves the display-area size, so a 30-unit-wide area gives a
            // half width of 15.
            long halfWidth = area.Width >> 1;
            long halfHeight = area.Height >> 1;
            // Objects whose half width or half height is at or below `auxiliaryLongA` are skipped
            // entirely.
            if (halfWidth <= auxiliaryLongA || halfHeight <= auxiliaryLongA)
            {
                return;
            }
            uint layerColor = ((AbstractLayer)GetEnvironment().LayerSetting.MountPointLayer).Color;
            // When the colour filter is on, it may replace the layer colour for this specific
            // object.
            uint color = !useColorFilter ? layerColor : ((AbstractColorFilter)GetEnvironment().ColorFilter).GetFilterdColor((AbstractData)obj, layerColor);
            int centerX = ToScreenX(obj.PointX);
            int centerY = ToScreenY(obj.PointY);
            long twidth = 100000000L;
            long pitch = 200000000L;
            // `itwidth` becomes the cross's half-arm length and `ipitch` the square's half side;
            // in data units the square's half side is twice the arm length.
            int itwidth = ToScaledLength(twidth);
            int ipitch = ToScaledLength(pitch);
            nint hdc = Surface.Hdc;
            System.IntPtr ptrPixel = Surface.PtrPixel;
            uint* pixels = (uint*)ptrPixel.ToPointer();
            LPRECTClass clip = GetClippingRect();
            System.Drawing.Size size = Surface.Size;
            int surfaceWidth = size.Width;
            // The switch tests the value returned by `CleaningState`, not `draw_state` directly,
            // so the combined Temporary cases below must match that returned value.
            DrawState draw = Renrano.Utility.Extension.DrawType_.CleaningState(draw_state);
            switch (draw)
            {
                case DrawState.Highlight:
                    // Highlight mixes the layer colour halfway toward `blendColor`.
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Selected:
                case DrawState.Move:
                    color = fillColor;
                    break;
                case DrawState.SelectHighlight:
                    color = fillColor;
                    // Selected-and-highlighted starts from the selection fill colour and then
                    // applies the same half blend.
                    color = Math.HalfBlend(color, blendColor);
                    break;
                case DrawState.Xor:
                    // XOR flips the colour bits against `blendColor` and redirects both the HDC
                    // and the pixel pointer to `workSurface`, so the main surface is untouched.
                    color ^= blendColor;
                    hdc = workSurface.Hdc;
                    ptrPixel = workSurface.PtrPixel;
                    pixels = (uint*)ptrPixel.ToPointer();
                    break;
                case DrawState.Pick:
                    // Pick mode draws nothing for objects the layer setting cannot select. When
                    // `selectFilterEnabled` is set, it also draws nothing for objects the select
                    // filter rejects for the current command type.
                    if (!GetEnvironment().LayerSetting.CanSelect((AbstractData)obj) || selectFilterEnabled && !AbstractConfig.PCBSelectFilterConfig.CanSelect((IPCBDataCoreInfo)dataCore, dataCore.CommandManager.CurrentType, (AbstractData)obj))
                    {
                        return;
                    }
                    ptrPixel = PicSurface.PtrPixel;
                    pixels = (uint*)ptrPixel.ToPointer();
                    hdc = PicSurface.Hdc;
                    switch (renderMode)
                    {
                        case RenderMode.Direct:
                            {
                                // The pick square grows by half the line width so the stroke is
                                // hit too, e.g. `ipitch` 10 and `lineWidth` 4 give a square from
                                // centre-12 to centre+12. The fill value is the object ID, so
                                // reading a pick pixel yields the ID.
                                ipitch += lineWidth / 2;
                                AsmDrawRectangle.FillRectangle(pixels, surfaceWidth, clip.left, clip.top, clip.right, clip.bottom, centerX - ipitch, centerY + ipitch, centerX + ipitch, centerY - ipitch, (uint)((AbstractData)obj).ID);
                                break;
                            }
                        case RenderMode.Gdi:
                            {
                                // In GDI mode both pen and brush use the object ID as their colour
                                // value, matching the Direct branch's ID fill.
                                Gdi32PenSource penSource = Gdi32PenSource.GetPool(0, (uint)((AbstractData)obj).ID, DrawingDefinitions.LineType.Solid);
                                Gdi32BrushSource brushSource = Gdi32BrushSource.GetPool((uint)((AbstractData)obj).ID, DrawingDefinitions.FilledType.Fill);
                                penSource.SelectObjectCached(hdc);
                                brushSource.SelectObjectCached(hdc);
                                GDI32.Rectangle(hdc, centerX - ipitch, centerY + ipitch, centerX + ipitch, centerY - ipitch);
                                break;
                            }
                    }
                    // After registering the pick, the method returns without drawing the cross and
                    // square.
                    AddPic();
                    return;
                case DrawState.Temporary | DrawState.Selected:
                case DrawState.Temporary | DrawState.Move:
                    color = fillColor;
                    break;
                case DrawState.Normal:
                case DrawState.Temporary:
                    break;
                // Any other cleaned state draws nothing.
                default:
                    return;
            }
            List<(Point, Point)> crossSegments = CreateCrossSegments(centerX, centerY, itwidth);
            List<(Point, Point)> diamondSegments = CreateDiamondSegments(centerX, centerY, ipitch);
            IEnumerable<(Point, Point)> points = crossSegments.Concat(diamondSegments);
            switch (renderMode)
            {
                case RenderMode.Direct:
                    {
                        // Direct mode rasterises each segment one pixel thick and clips it to the
                        // clipping rectangle.
                        foreach ((Point p1, Point p2) in points)
                            RasterPrimitives.DrawThickLine(pixels, surfaceWidth, clip.left, clip.top, clip.right, clip.bottom, p1.x, p1.y, p2.x, p2.y, color, 1);
                        break;
                    }
                case RenderMode.Gdi:
                    {
                        // The GDI pen is one unit wide, with the colour first converted through
                        // `colorScale`.
                        Gdi32PenSource pen = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid);
                        foreach ((Point p1, Point p2) in points)
                            pen.DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns a horizontal then a vertical segment through (centerX, centerY), each extending
        /// halfSize on both sides.
        /// </summary>
        private static List<(Point, Point)> CreateCrossSegments(int centerX, int centerY, int halfSize)
        {
            return new List<(Point, Point)>
            {
                new(
                    new Point { x = centerX - halfSize, y = centerY },
                    new Point { x = centerX + halfSize, y = centerY }
                ),
                new(
                    new Point { x = centerX, y = centerY - halfSize },
                    new Point { x = centerX, y = centerY + halfSize }
                )
            };
        }
        /// <summary>
        /// Despite the name, the four corners are axis-aligned, so the outline is a square of side
        /// 2 * halfSize centered on (centerX, centerY), listed clockwise in screen coordinates.
        /// </summary>
        private static List<(Point, Point)> CreateDiamondSegments(int centerX, int centerY, int halfSize)
        {
            // For centre (50,50) and half size 10 the corners are (40,40), (60,40), (60,60) and
            // (40,60).
            var topLeft = new Point { x = centerX - halfSize, y = centerY - halfSize };
            var topRight = new Point { x = centerX + halfSize, y = centerY - halfSize };
            var bottomRight = new Point { x = centerX + halfSize, y = centerY + halfSize };
            var bottomLeft = new Point { x = centerX - halfSize, y = centerY + halfSize };
            return new List<(Point, Point)>()
            {
                new(topLeft, topRight),
                new(topRight, bottomRight),
                new(bottomRight, bottomLeft),
                new(bottomLeft, topLeft),
            };
        }
    }
}
