/*
 * Draws a PCB image placed on the schematic as a four-cornered quad. The draw state is first
 * mapped to a LineStyle. The temporary overlay draws a highlighted quad on tempSurface, and the
 * hit-test pass fills the quad with an ID-encoded colour. Every other state draws the image itself
 * when the object has an active PCB image, or otherwise a filled quad with a dotted outline and
 * diagonals. The corners are converted to screen points once and shared by the snapshot and quad
 * routines, which each draw into the pixel buffer or through GDI depending on drawMode.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using static Renrano.Win32.GDI32;

namespace Renrano.Drawing.Ex.CSharp
{
    public unsafe partial class SCHDrawEngine : INotifyPropertyChanged
    {
        #region 回路図オブジェクトオリジナル描画

        #region PCBイメージオリジナル描画

        /// <summary>
        /// 座標情報に線を描画
        /// </summary>
        /// <param name="obj">PCBイメージオブジェクト</param>
        /// <param name="state">描画状態</param>
        public void DrawPCBImage(PCBImage obj, DrawState state)
        {
            if (!obj.SharedVisible){ return; }
            var rect = obj.GetArea(AbstractData.AreaStates.SHOW_MASK);
            if (!IntersectsActiveAreaClass(rect)) return;
            // Both drawing helpers index these corners 0 to 3 and treat the list as a closed loop.
            var points = GetImageCorners(obj).ToList(); switch (GetPcbImageRenderMode(state))
            {
                case LineStyle.DRAW:
                    uint lineColor = ImageFillColor, fillColor = FillColor;
                    // With an active PCB image the image itself is drawn, and the fill colour is
                    // not used.
                    if (obj.HasActivePcbImage) { DrawSnapImage(GetSurfacePixels(), GetSurfaceHdc(), points, lineColor, obj); return; }
                    DrawImageQuad(GetSurfacePixels(), GetSurfaceHdc(), points, lineColor, fillColor); return;
                case LineStyle.PASTE:
                    // The overlay XORs both colours with highlightColor and draws on tempSurface.
                    uint tempLineColor = ImageFillColor ^ highlightColor, tempFillColor = FillColor ^ highlightColor;
                    DrawImageQuad(GetTempSurfacePixels(), GetTempSurfaceHdc(), points, tempLineColor, tempFillColor); return;
                case LineStyle.OBJECT_SELECT:
                    if (!AbstractConfig.SchematicSelectFilterConfig.CanSelect(obj)) return;
                    uint idColor = ToDrawColor(obj.ID);
                    // The hit-test pass uses the ID colour for both outline and fill. It breaks
                    // rather than returns, so it is the only case that reaches AddPic below.
                    DrawImageQuad(GetSurfacePixels(), GetSurfaceHdc(), points, idColor, idColor, true); break;
                default: return;
            }
            if (state == DrawState.AREA_OBJECT) AddPic();
        }

        /// <summary>
        /// 座標情報に線を描画
        /// </summary>
        /// <param name="obj">PCBイメージオブジェクト</param>
        /// <param name="state">描画状態</param>
        public void TempDrawPCBImage(PCBImage obj, DrawState state) => DrawPCBImage(obj, DrawState.TEMP_PEINT);

        /// <summary>
        /// イメージを回路図上に位置指定描画
        /// </summary>
        /// <param name="pixels">描画ピクセルポインタ</param>
        /// <param name="hdc">描画デバイスコンテキスト</param>
        /// <param name="corners">表示枠座標</param>
        /// <param name="lineColor">枠線色</param>
        /// <param name="image">PCBイメージ</param>
        private void DrawSnapImage(uint* pixels, nint hdc, List<Point> corners, uint lineColor, PCBImage image)
        {
            // The snapshot is blitted only when UseSnapImage holds a PcbImageSnapImage; otherwise
            // only the frame below is drawn.
            LPRECT clip = GetClipArea(); var size = surface_.Size; int stride = size.Width; if (image.UseSnapImage is Data.PcbImageSnapImage snapImage)
            {
                //スナップショット
                Bitmap bitmap = snapImage.GetBitMap(); nint hBitmap = snapImage.GetHbitmap();
                // The bitmap is selected into a temporary memory DC. HALFTONE stretching is set
                // for the blit and put back to COLORONCOLOR right after it.
                nint memoryDc = CreateCompatibleDC(hdc); SetStretchBltMode(hdc, GDI32.StretchMode.HALFTONE);
                // PlgBlt maps the source's upper-left, upper-right and lower-left corners to the
                // first three destination points, here corners 3, 2 and 0. It derives the fourth
                // corner itself, so the bitmap is warped into the quad.
                nint oldObject = SelectObject(memoryDc, hBitmap); var destination = new Renrano.Win32.Structures.POINT[] { new Renrano.Win32.Structures.POINT(corners[3].x, corners[3].y), new Renrano.Win32.Structures.POINT(corners[2].x, corners[2].y), new Renrano.Win32.Structures.POINT(corners[0].x, corners[0].y), new Renrano.Win32.Structures.POINT(corners[1].x, corners[1].y) };
                PlgBlt(hdc, destination, memoryDc, 0, 0, bitmap.Width, bitmap.Height, System.IntPtr.Zero, 0, 0); SetStretchBltMode(hdc, GDI32.StretchMode.COLORONCOLOR);
                // The previously selected object is put back before the memory DC is deleted. A
                // side-view image stops here and gets no frame.
                SelectObject(memoryDc, oldObject); DeleteDC(memoryDc); if (image.IsSideView) return;
            }
            switch (drawMode)
            {
                case RenderMode.AsmCache: //四角枠線
                    // Starting from the last corner closes the loop: with four corners the edges
                    // run 3→0, 0→1, 1→2 and 2→3. Only the pixel-buffer mode draws this dotted
                    // frame; GDI mode draws none.
                    Point previous = corners.Last(); foreach (var item in corners) { RasterPrimitives.DrawStyledLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, previous.x, previous.y, item.x, item.y, lineColor, DrawingDefinitions.LineType.Dot); previous = item; } break;
            }
        }

        /// <summary>
        /// 座標情報に矩形を描画
        /// </summary>
        /// <param name="pixels">描画ピクセルポインタ</param>
        /// <param name="hdc">描画デバイスコンテキスト</param>
        /// <param name="corners">表示枠座標</param>
        /// <param name="lineColor">枠線色</param>
        /// <param name="fillColor">塗りつぶし色</param>
        /// <param name="isSelect">選択判定用描画フラグ</param>
        private void DrawImageQuad(uint* pixels, nint hdc, List<Point> corners, uint lineColor, uint fillColor, bool isSelect = false)
        {
            // Clip and stride come from surface_ even when pixels and hdc point at tempSurface.
            LPRECT clip = GetClipArea(); var size = surface_.Size; int stride = size.Width; switch (drawMode)
            {
                case RenderMode.AsmCache: //多角形塗り
                    AsmDrawPolygon.FillPolygon(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, corners, fillColor);
                    // The hit-test pass needs only the solid fill, so it stops before the outline.
                    if (isSelect) break; //枠線
                    // Two dotted diagonals, corner 0 to 2 and corner 1 to 3, cross the quad before
                    // its outline is drawn.
                    RasterPrimitives.DrawStyledLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, corners[0].x, corners[0].y, corners[2].x, corners[2].y, lineColor, DrawingDefinitions.LineType.Dot);
                    RasterPrimitives.DrawStyledLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, corners[1].x, corners[1].y, corners[3].x, corners[3].y, lineColor, DrawingDefinitions.LineType.Dot);
                    Point previous = corners.Last(); foreach (var item in corners) { RasterPrimitives.DrawStyledLine(pixels, stride, clip.left, clip.top, clip.right, clip.bottom, previous.x, previous.y, item.x, item.y, lineColor, DrawingDefinitions.LineType.Dot); previous = item; }; break;
                case RenderMode.Gdi: Gdi32PenSource pen;
                    // For hit testing, the pen and brush take the ID colour without colour
                    // scaling, so the filled polygon carries the exact encoded value.
                    if (isSelect)
                    { pen = Gdi32PenSource.GetPool(1, lineColor, DrawingDefinitions.LineType.Solid); Gdi32BrushSource selectBrush = Gdi32BrushSource.GetPool(fillColor, DrawingDefinitions.FilledType.Fill); pen.SelectObjectCached(hdc); selectBrush.SelectObjectCached(hdc); Polygon(hdc, DrawingDefinitions.ToWin32(corners), corners.Count()); break; }
                    // Only the fill colour is colour-scaled here; the dotted outline and the
                    // diagonals use lineColor as given.
                    pen = Gdi32PenSource.GetPool(1, lineColor, DrawingDefinitions.LineType.Dot); Gdi32BrushSource brush = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(fillColor, colorScale), DrawingDefinitions.FilledType.Fill);
                    pen.SelectObjectCached(hdc); brush.SelectObjectCached(hdc); Polygon(hdc, DrawingDefinitions.ToWin32(corners), corners.Count()); pen.DrawLine(hdc, corners[0].x, corners[0].y, corners[2].x, corners[2].y); pen.DrawLine(hdc, corners[1].x, corners[1].y, corners[3].x, corners[3].y); var last = corners.Last();
                    foreach (var item in corners) { pen.DrawLine(hdc, last.x, last.y, item.x, item.y); last = item; }; break;
            }
        }

        /// <summary>
        /// 表示枠を計算
        /// </summary>
        /// <param name="image">PCBイメージ</param>
        /// <returns></returns>
        private Point[] GetImageCorners(PCBImage image)
        {
            // Each point from GetPoints is converted to screen coordinates into a four-slot array.
            // A slot left unfilled keeps the array's default, and the loop expects no more than
            // four points.
            var points = image.GetPoints(); var corners = new Point[4]; for (int i = 0; i < points.Count; i++)
            {
                Point converted = ConvertPoint(points[i].X, points[i].Y); corners[i] = new Point { x = converted.x, y = converted.y };
            } return corners;
        }

        /// <summary>
        /// 対象描画状態から画像表示描画ポインタ取得
        /// </summary>
        /// <returns></returns>
        private uint* GetSurfacePixels() { return (uint*)surface_.PtrPixel.ToPointer(); }

        /// <summary>
        /// 対象描画状態から画像非表示描画ポインタ取得
        /// </summary>
        /// <returns></returns>
        private uint* GetTempSurfacePixels() { return (uint*)tempSurface.PtrPixel.ToPointer(); }

        /// <summary>
        /// 対象描画状態から画像表示描画ポインタ取得
        /// </summary>
        /// <returns></returns>
        private nint GetSurfaceHdc() { return surface_.Hdc; }

        /// <summary>
        /// 対象描画状態から画像非表示描画ポインタ取得
        /// </summary>
        /// <returns></returns>
        private nint GetTempSurfaceHdc() { return tempSurface.Hdc; }

        /// <summary>
        /// 対象描画状態から使用描画状態取得
        /// </summary>
        /// <param name="state">描画状態</param>
        /// <returns></returns>
        private LineStyle GetPcbImageRenderMode(DrawState state)
        {
            // Only TEMP_PEINT and AREA_OBJECT get their own styles. Every other state, including
            // the selected and paste states, draws like a normal image.
            switch (state){ case DrawState.TEMP_PEINT: return LineStyle.PASTE;
            case DrawState.AREA_OBJECT: return LineStyle.OBJECT_SELECT; }
            return LineStyle.DRAW;
        }

        #endregion
        #endregion

    }
}
