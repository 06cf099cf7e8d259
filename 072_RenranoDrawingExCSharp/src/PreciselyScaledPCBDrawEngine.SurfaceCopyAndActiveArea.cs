/*
 * Converts between screen pixels and DU coordinates, manages the clipping ("active") area, and
 * moves pixels between the engine's drawing surfaces. EnterActiveArea and EnterActivePicArea clip
 * every non-null surface's HDC to one pixel rectangle and store its DU equivalent. LeaveActiveArea
 * undoes this. clippingMode decides what GetClipRect (pixels) and GetActiveAreaRect (DU) return,
 * so the hit tests and pixel loops below follow whichever mode was set last. Pixel copies take raw
 * 32-bit buffers, offset them to (x, y) and hand one row per index to Parallel.For through small
 * context objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility.Converter;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Rectangle = System.Drawing.Rectangle;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// CSharp実装版の精細スケーリングPCB描画エンジン
    /// </summary>
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        #region 実装
        /// <summary>
        /// スクリーン座標系ポイントをDU座標系ポイントに変換する
        /// </summary>
        /// <returns>true:結果が有効</returns>
        public bool ScreenPoint2DuPoint(int x, int y, out long du_x, out long du_y)
        {
            // Screen pixels are divided by zoomLevel and then multiplied by 1e9. For example,
            // zoomLevel 2e6 and x = 100 give 100 / 2e6 * 1e9 = 50000 DU, so du_x = offsetX +
            // 50000, or -offsetX - 50000 when X is flipped.
            double mx = 1000000000;
            double d = zoomLevel;

            if (GetActiveFlipX())
                du_x = (long)(-offsetX - mx * (x / d));
            else
                du_x = (long)(offsetX + mx * (x / d));

            if (GetActiveFlipY())
                du_y = (long)(-offsetY - mx * (y / d));
            else
                du_y = (long)(offsetY + mx * (y / d));

            // mx is a constant, so in practice the result depends only on whether zoomLevel is
            // finite and not NaN; the computed coordinates themselves are not checked.
            return (!double.IsInfinity(mx) && !double.IsNaN(mx) && !double.IsInfinity(d) && !double.IsNaN(d));
        }
        /// <summary>
        /// Only y is mirrored; x is returned unchanged.
        /// </summary>
        private Point ToFlippedPoint(Point p)
        {
            p.y = FlipYCoordinate(p.y);
            return p;
        }
        private int FlipYCoordinate(int y)
        {
            // Measures y from the opposite edge of the surface: with a height of 600, y = 100
            // becomes 500, and applying it twice gives back the original value.
            return Surface.Size.Height - y;
        }

        private int ScaleByDpi(int size)
        {
            // At exactly 96 DPI the size passes through unchanged, without the 0.9 factor used at
            // every other DPI.
            if (Surface.LogPixelsY == 96)
            {
                return size;
            }
            else
            {
                double mul = Surface.LogPixelsY / (double)96;
                // Example at 144 DPI: 10 * 1.5 * 0.9 = 13.5, truncated to 13.
                return (int)(size * mul * 0.9d);
            }
        }

        private void RestoreSavedState()
        {
            // Offsets are restored through their setters; every other field is assigned directly,
            // and the assignments pair the fields exactly as written.
            SetOffsetX(savedOffsetX);
            SetOffsetY(savedOffsetY);
            this.anchorX = savedPivotX;
            this.anchorY = savedMinVisibleSize;
            this.surfaceHeight = hitTolerance;
            this.clipLeft = minPadSize;
            this.clipTop = maxPadSize;
            this.clipRight = lineGap;
            this.clipBottom = savedClipBottom;
            this.ignoreObjects = isSelecting;
            this.checkIgnoredObjects = isMoving;
            // Restoring clippingMode also switches which rectangle GetClipRect and
            // GetActiveAreaRect report.
            this.clippingMode = savedClippingMode;
        }

        private PointL ToDevicePointL(int scr_x, int scr_y)
        {
            // The y flip happens before ToWorldPoint, so callers pass plain screen coordinates.
            scr_y = FlipYCoordinate(scr_y);
            return ToWorldPoint(scr_x, scr_y);
        }
        private LPRECTClass GetClipRect()
        {
            // Returns a rectangle in surface pixels that depends on the mode: the last
            // EnterActiveArea rectangle, a single pixel at the cursor, the panel bounds, or
            // clipRect for None and any other value.
            switch (clippingMode)
            {
                case ClippingModes.None:
                    break;
                case ClippingModes.Custom:
                    return (LPRECTClass)bounds;
                case ClippingModes.Pic:
                    // Only the sum of the two cursor coordinates is tested; when it is negative an
                    // empty LPRECTClass is returned.
                    if (cursorPoint.x + cursorPoint.y >= 0)
                    {
                        // Example: cursor (10, 20) gives the rectangle (10, 20, 11, 21).
                        return new LPRECTClass(cursorPoint.x, cursorPoint.y, cursorPoint.x + 1, cursorPoint.y + 1);
                    }
                    else
                    {
                        return new LPRECTClass();
                    }
                case ClippingModes.Panel:
                    return new LPRECTClass(clipLeft, clipTop, clipRight, clipBottom);
            }
            return (LPRECTClass)clipRect;
        }
        /// <summary>
        /// アクティブな領域のRECTAngleを取得
        /// </summary>
        /// <returns></returns>
        private RectangleL GetActiveAreaRect()
        {
            // DU counterpart of GetClipRect, used by the intersection and point tests further
            // down.
            switch (clippingMode)
            {
                case ClippingModes.None:
                    return boundsL;
                case ClippingModes.Custom:
                    return scaledActiveArea;
                case ClippingModes.Pic:
                    {
                        // The pick square is 10 mm, converted to DU and then scaled by
                        // ScaleToDevice.
                        int picSize = ScaleToDevice(UnitConverterD.Mm2Du(10d));
                        PointL picOrg_du = ToDevicePointL(cursorPoint.x, cursorPoint.y);
                        return new RectangleL()
                        {
                            X = picOrg_du.x - picSize / 2,
                            Y = picOrg_du.y - picSize / 2,
                            Width = picSize,
                            Height = picSize,
                        };
                    }
                case ClippingModes.Panel:
                    return clipArea;

            }
            return boundsL;

        }
        public unsafe void PicDrawing2SurfaceXor(int x, int y, int w, int h, UInt32 color)
        {
            // Both buffers are indexed with the same pos, which is computed from Surface's width,
            // so PicSurface is addressed with that same layout.
            uint* lpBmpBuf = (uint*)Surface.PtrPixel.ToPointer();
            uint* lpPicBmpBuf = (uint*)PicSurface.PtrPixel.ToPointer();

            {
                LPRECTClass rc = GetClipRect();
                for (int i = 0; i < h; i++)
                {
                    // Only the bottom edge of the clip rectangle is checked; the first row at or
                    // below it ends the whole call.
                    if (rc.bottom <= y + i) { return; }
                    int iy = y + i; //画面上端からの距離
                    // Pixels are stored row by row as 32-bit values. With width 800, iy = 3, x =
                    // 10 and j = 2, pos = 2400 + 12 = 2412.
                    int offs = (iy * Surface.Size.Width);
                    for (int j = 0; j < w; j++)
                    {
                        int pos = (offs + x + j);
                        uint* ptr = (lpBmpBuf + pos);
                        // Zero pixels in the pick surface are left alone. Because XOR is its own
                        // inverse, a second call with the same arguments and an unchanged
                        // PicSurface restores the original pixels.
                        if (lpPicBmpBuf[pos] != 0)
                        {
                            *ptr = *ptr ^ color;
                        }
                    }
                }
            }


        }

        public void Layer2Surface(bool is_opaque)
        {
            // The convenience overloads default to overlaySurface2 as the source and copperSurface
            // as the target, and span the full size of Surface or of dest.
            Layer2Surface(overlaySurface2, copperSurface, is_opaque, 0, 0, Surface.Size.Width, Surface.Size.Height);
        }
        public void Layer2Surface(bool is_opaque, int x, int y, int w, int h)
        {
            Layer2Surface(overlaySurface2, copperSurface, is_opaque, x, y, w, h);
        }
        public void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, bool is_opaque)
        {
            Layer2Surface(src, dest, is_opaque, 0, 0, dest.Size.Width, dest.Size.Height);

        }
        public unsafe void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, bool is_opaque, int x, int y, int w, int h)
        {
            // The row callback chosen below decides how each row is combined; this method only
            // prepares pointers, the row width and the stride.
            PicLayerCopyContext context = new PicLayerCopyContext();
            context.pixelsPerRow = w;
            context.sourcePixels = (uint*)src.PtrPixel.ToPointer();
            context.destPixels = (uint*)dest.PtrPixel.ToPointer();

            // The stride of both buffers is taken from dest's width, so src is assumed to have the
            // same width.
            context.sourceStride = dest.Size.Width;

            // The start pointer is moved to pixel (x, y). For example, a dest width of 1024 with x
            // = 5 and y = 10 gives an offset of 10245.
            int offset = y * context.sourceStride + x;
            context.sourcePixels = context.sourcePixels + offset;
            context.destPixels = context.destPixels + offset;
            if (is_opaque)
            {
                // Parallel.For passes the row index 0..h-1 to the callback, and rows are processed
                // concurrently in no fixed order.
                Parallel.For(0, h, context.CopyRow);
            }
            else
            {
                Parallel.For(0, h, context.BlendRow);
            }
        }
        public static void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest)
        {
            Layer2Surface(src, dest, 0, 0, dest.Size.Width, dest.Size.Height);
        }
        /// <summary>
        /// Static variant with no opacity choice: it always uses LayerCopyContext.CopyRows and
        /// builds its pointers the same way as the instance overload.
        /// </summary>
        public static unsafe void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, int x, int y, int w, int h)
        {
            LayerCopyContext context = new LayerCopyContext();
            context.TargetWidth = w;
            context.SourceBits = (uint*)src.PtrPixel.ToPointer();
            context.TargetBits = (uint*)dest.PtrPixel.ToPointer();

            context.SourceStride = dest.Size.Width;

            int offset = y * context.SourceStride + x;
            context.SourceBits = context.SourceBits + offset;
            context.TargetBits = context.TargetBits + offset;

            Parallel.For(0, h, context.CopyRows);
        }
        public void Temporary2Surface()
        {
            CopyTemporarySurface();
        }
        private unsafe void CopyTemporarySurface()
        {
            // Combines auxSurfaceA into Surface over the full height through the XorRows callback,
            // both buffers using Surface's width as their stride.
            ScanlineXorBlender blender = new ScanlineXorBlender();
            blender.TargetBits = (uint*)Surface.PtrPixel.ToPointer();
            blender.SourceBits = (uint*)auxSurfaceA.PtrPixel.ToPointer();
            int h = Surface.Size.Height;
            blender.TargetWidth = Surface.Size.Width;
            blender.SourceStride = Surface.Size.Width;
            Parallel.For(0, h, blender.XorRows);
        }
        public void Temporary2Surface(int x, int y, int w, int h)
        {
            // Unlike the parameterless overload, which goes through raw pixel pointers, this one
            // uses the surface's Blt to draw the region of auxSurfaceA onto Surface's HDC.
            auxSurfaceA.Blt(Surface.Hdc, x, y, w, h);
        }
        public void Temporary2LayerSurface(int x, int y, int w, int h)
        {
            // Same region blit, but the target is auxSurfaceD's HDC.
            auxSurfaceA.Blt(auxSurfaceD.Hdc, x, y, w, h);
        }
        public void Temporary2Surface(int x, int y, int w, int h, Renrano.Win32.GDI32.TernaryRasterOperations operation)
        {
            // Same as the region overload, with a caller-chosen GDI raster operation instead of
            // Blt's default.
            auxSurfaceA.Blt(Surface.Hdc, x, y, w, h, operation);
        }
        public void BltToDevice(IntPtr hdc_dest)
        {
            Surface.Blt(hdc_dest);
        }
        public void BltToDevice(IntPtr hdc_dest, int x, int y, int w, int h)
        {
            Surface.Blt(hdc_dest, x, y, w, h);
        }
        public void BltToDeviceOpposite(IntPtr hdc_src)
        {
            // The copied region comes from GetClipRect, so it follows the current clippingMode:
            // the full clipRect when no area is active, one pixel in Pic mode.
            System.Drawing.Rectangle r = DrawingDefinitions.ToDrawing(GetClipRect());
            Surface.BltToDeviceOpposite(hdc_src, r.X, r.Y, r.Width, r.Height);
        }
        /// <summary>
        /// オブジェクトのハンドルエリアを取得
        /// </summary>
        public Pair<ItemHandleType, int?, System.Drawing.Rectangle>[] GetHandleAreas(PCBEnvironment environment, AbstractDataDictionary dic, AbstractData obj)
        {
            // An environment is needed by ToScreenX/ToScreenY. If the engine already has one, it
            // is kept and the environment argument is ignored.
            bool is_backup_draw_env = (GetEnvironment() != null);
            if (!is_backup_draw_env)
            {
                SetEnvironment(environment);
            }

            var r1 = new List<Pair<ItemHandleType, int?, System.Drawing.Rectangle>>();

            //ハンドルに設定してある全てのビットを調べる(単体)
            var hflags = obj.HandleType;
            // v & -v isolates the lowest set bit and the XOR clears it. For flags 0b1010 the loop
            // visits 2, then 8, then stops at 0, so every set handle bit gets one entry.
            for (long v = (long)hflags; v != 0; v ^= v & (-v))
            {
                long bit = v & (-v);
                var point = obj.GetHandlePoint((ItemHandleType)bit);
                int x = this.ToScreenX(point.X);
                int y = this.ToScreenY(point.Y);
                // Each handle gets an 8x8 pixel box from x-4 to x+4 around its screen point.
                var r2 = new System.Drawing.Rectangle(x - 4, y - 4, 8, 8);
                r1.Add(new Pair<ItemHandleType, int?, System.Drawing.Rectangle>() { Type1 = (ItemHandleType)bit, Type2 = null, Type3 = r2 });
            }
            //ハンドルに設定してある全てのビットを調べる(複数)
            ItemHandleType[] hflagsM = obj.HandleTypes;
            // Multi-handle flags are per index; the index goes into Type2 so callers can tell
            // which repeated handle was hit. When HandleTypes is null, this part is skipped.
            if (hflagsM != null)
            {
                for (int i = 0; i < hflagsM.Length; i++)
                {

                    for (long v = (long)hflagsM[i]; v != 0; v ^= v & (-v))
                    {
                        long bit = v & (-v);
                        var point = obj.GetHandlePoint((ItemHandleType)bit, i);
                        int x = this.ToScreenX(point.X);
                        int y = this.ToScreenY(point.Y);
                        var r2 = new System.Drawing.Rectangle(x - 4, y - 4, 8, 8);
                        r1.Add(new Pair<ItemHandleType, int?, System.Drawing.Rectangle>() { Type1 = (ItemHandleType)bit, Type2 = i, Type3 = r2 });
                    }
                }
            }
            // The environment is cleared only if this method set it, leaving a caller's
            // environment in place.
            if (!is_backup_draw_env)
            {
                SetEnvironment(null);
            }
            return r1.ToArray();
        }
        private bool IntersectsActiveArea(RectangleL area)
        {
            // Both overloads compare against the DU rectangle for the current clippingMode.
            return GetActiveAreaRect().IntersectsWith(area);
        }
        private bool IntersectsActiveAreaClass(RectangleLClass area)
        {
            return GetActiveAreaRect().IntersectsWith(area);
        }
        private bool IsPointInActiveArea(PointL du_p)
        {
            var area = GetActiveAreaRect();
            // The DU point is tested against the active area's edges by HitTest.AreaToPoint.
            return HitTest.Instance.AreaToPoint(area.Left, area.Bottom, area.Right, area.Top, du_p.x, du_p.y);
        }
        /// <summary>
        /// クリッピングエリアを解除する
        /// </summary>
        public void LeaveActiveArea()
        {
            // Resetting to ClippingModes.None makes GetClipRect return clipRect and
            // GetActiveAreaRect return boundsL again.
            bounds = new Rectangle();
            scaledActiveArea = new RectangleL();
            clippingMode = ClippingModes.None;

            // The clip is removed from every surface that exists, in the same set that the Enter
            // methods clip.
            if (auxSurfaceA != null) Gdi32ClippingSource.LeaveClip(auxSurfaceA.Hdc);
            if (auxSurfaceD != null) Gdi32ClippingSource.LeaveClip(auxSurfaceD.Hdc);
            if (auxSurfaceE != null) Gdi32ClippingSource.LeaveClip(auxSurfaceE.Hdc);
            if (auxClipSurface != null) Gdi32ClippingSource.LeaveClip(auxClipSurface.Hdc);
            if (overlaySurface2 != null) Gdi32ClippingSource.LeaveClip(overlaySurface2.Hdc);
            if (Surface != null) Gdi32ClippingSource.LeaveClip(Surface.Hdc);

            if (PicSurface != null) Gdi32ClippingSource.LeaveClip(PicSurface.Hdc);
        }
        /// <summary>
        /// クリッピングエリアを設定する
        /// </summary>
        public bool EnterActiveArea(Rectangle rect, bool flip_x, bool flip_y)
        {
            // The area is grown by lineWidth so lines drawn on its border are not cut off. With
            // lineWidth 5, a = 2 and (10, 10, 100, 50) becomes (8, 8, 105, 55), so an odd width
            // adds one extra pixel on the right and bottom.
            int f = lineWidth;//エリアから、はみ出る余白サイズ
            int a = f / 2;
            int x = rect.X - a;
            int y = rect.Y - a;
            int w = rect.Width + f;
            int h = rect.Height + f;
            rect = new Rectangle(x, y, w, h);

            //キャッシュされたエリアとの交わりをとっておく
            Rectangle rc_clipping = new Rectangle { X = clipRect.left, Y = clipRect.top, Width = (clipRect.right - clipRect.left), Height = (clipRect.bottom - clipRect.top) };
            // The grown area is trimmed to the cached clipRect region.
            rect.Intersect(rc_clipping);

            //ゼロ幅・高さの時は処理終了
            if (rect.IsEmpty) { return false; }

            //currentレイヤのエリアはキャッシュ・エリアよりも小さい必要がある
            if (rect.Width * 2 >= clipRect.right - clipRect.left && rect.Height * 2 >= clipRect.bottom - clipRect.top) { return false; }

            // Every non-null surface is clipped to the same pixel rectangle before the DU area is
            // computed.
            if (Surface != null) Gdi32ClippingSource.EnterClip(Surface.Hdc, rect);

            if (auxSurfaceD != null) Gdi32ClippingSource.EnterClip(auxSurfaceD.Hdc, rect);
            if (auxSurfaceE != null) Gdi32ClippingSource.EnterClip(auxSurfaceE.Hdc, rect);
            if (auxClipSurface != null) Gdi32ClippingSource.EnterClip(auxClipSurface.Hdc, rect);
            if (overlaySurface2 != null) Gdi32ClippingSource.EnterClip(overlaySurface2.Hdc, rect);
            if (auxSurfaceA != null) Gdi32ClippingSource.EnterClip(auxSurfaceA.Hdc, rect);

            if (PicSurface != null) Gdi32ClippingSource.EnterClip(PicSurface.Hdc, rect);


            // du1 comes from the pixel just above-left of the area and du2 from its bottom-right
            // corner; width is du2.x - du1.x and height is du1.y - du2.y.
            PointL du1 = ToDevicePointL(rect.Left - 1, rect.Top - 1);
            PointL du2 = ToDevicePointL(rect.Right, rect.Bottom);
            // When flipped, l simplifies to -du2.x. For du1.x = 100 and du2.x = 300 the span
            // becomes -300..-100, the mirror of 100..300. The flip applies when either the
            // engine's flag or the argument is set.
            long l = (GetActiveFlipX() | flip_x) ? -du1.x - (du2.x - du1.x) : du1.x;
            long b = (GetActiveFlipY() | flip_y) ? -du2.y - (du1.y - du2.y) : du2.y;

            bounds = rect;
            scaledActiveArea = new RectangleL(l, b, (du2.x - du1.x), (du1.y - du2.y));

            // Custom mode is set only on success, so GetClipRect and GetActiveAreaRect switch to
            // bounds and scaledActiveArea.
            clippingMode = ClippingModes.Custom;
            return true;
        }
        /// <summary>
        /// クリッピングエリアを設定する
        /// </summary>
        public void EnterActivePicArea(Rectangle rect, bool flip_x, bool flip_y)
        {
            // Grows and trims the area like EnterActiveArea, but without the empty or half-size
            // checks and without changing clippingMode, so the stored rectangles matter only while
            // the mode is already Custom.
            int a = lineWidth / 2;//エリアから、はみ出る余白サイズ
            int x = rect.X - a;
            int y = rect.Y - a;
            int w = rect.Width + lineWidth;
            int h = rect.Height + lineWidth;
            rect = new Rectangle(x, y, w, h);

            Rectangle rc_clipping = new Rectangle { X = clipRect.left, Y = clipRect.top, Width = (clipRect.right - clipRect.left), Height = (clipRect.bottom - clipRect.top) };
            rect.Intersect(rc_clipping);
            {

                if (Surface != null) Gdi32ClippingSource.EnterClip(Surface.Hdc, rect);

                if (auxSurfaceD != null) Gdi32ClippingSource.EnterClip(auxSurfaceD.Hdc, rect);
                if (auxSurfaceE != null) Gdi32ClippingSource.EnterClip(auxSurfaceE.Hdc, rect);
                if (auxClipSurface != null) Gdi32ClippingSource.EnterClip(auxClipSurface.Hdc, rect);
                if (overlaySurface2 != null) Gdi32ClippingSource.EnterClip(overlaySurface2.Hdc, rect);
                if (auxSurfaceA != null) Gdi32ClippingSource.EnterClip(auxSurfaceA.Hdc, rect);

                if (PicSurface != null) Gdi32ClippingSource.EnterClip(PicSurface.Hdc, rect);

                PointL du1 = this.ToDevicePointL(rect.Left - 1, rect.Top - 1);
                PointL du2 = this.ToDevicePointL(rect.Right, rect.Bottom);
                long l = (GetActiveFlipX() | flip_x) ? -du1.x - (du2.x - du1.x) : du1.x;
                long b = (GetActiveFlipY() | flip_y) ? -du2.y - (du1.y - du2.y) : du2.y;

                bounds = rect;
                scaledActiveArea = new RectangleL(l, b, (du2.x - du1.x), (du1.y - du2.y));
            }
        }
        #endregion
        /// <summary>
        /// 描画位置を移動する
        /// </summary>
        public void Move(int dx, int dy)
        {
            // Only Surface, auxSurfaceA and PicSurface are shifted; the other surfaces keep their
            // pixels where they are.
            Surface.Move(dx, dy);
            auxSurfaceA.Move(dx, dy);
            PicSurface.Move(dx, dy);

            // Stored pick-mark positions are shifted by the same amount so they stay over the
            // shifted pixels.
            foreach (var dch in PicMarkList)
            {
                var item = dch;
                item.Location.X = item.Location.X + dx;
                item.Location.Y = item.Location.Y + dy;
            }

            // Iterates over a copy of the keys while each value is updated and written back
            // through the indexer.
            foreach (var item in entryIndex.Keys.ToArray())
            {
                var value = entryIndex[item];
                value.Location.X = value.Location.X + dx;
                value.Location.Y = value.Location.Y + dy;
                entryIndex[item] = value;
            }
        }
        public AbstractHdcSurface GetSurface()
        {
            return Surface;
        }
        public AbstractHdcSurface GetLayerSurface()
        {
            return auxSurfaceD;
        }
        public AbstractHdcSurface GetLayerSurface2()
        {
            return auxSurfaceE;
        }
        public AbstractHdcSurface GetTemporarySurface()
        {
            return auxSurfaceA;
        }
        public AbstractHdcSurface GetPicSurface()
        {
            return PicSurface;
        }
        /// <summary>
        /// プリンタ描画状態を変更する
        /// </summary>
        public void SetPrinterMode(bool is_printer)
        {
            // Printer mode also makes GetOpacityScale return full opacity.
            this.keepBrushOrigin = is_printer;

            if (keepBrushOrigin)
            {
                // Passing false leaves drawMode unchanged rather than switching it back.
                drawMode = DrawMode2.Printer;
            }
        }
        /// <summary>
        /// 出力目的を設定する
        /// </summary>
        public void SetIsDrawNCDRillChart(bool is_draw_nc_drill_chart)
        {
            isDrawNcDrillChart = is_draw_nc_drill_chart;
            // The drill-chart flag also switches printer mode on or off.
            SetPrinterMode(is_draw_nc_drill_chart);
        }
        /// <summary>
        /// レイヤのカラー・スケールの種類を設定する
        /// </summary>
        public void SetColorScale(ColorScaleType color_scale_type)
        {
            this.colorScale = color_scale_type;
        }
        /// <summary>
        /// 選択オブジェクトのハイライトを指定する。
        /// </summary>
        public bool IsHighlightDrawing
        {
            get { return isHighlightDrawing; }
            set { isHighlightDrawing = value; }
        }

        /// <summary>
        /// ドロー・エンジンが生存しているか(Surfaceがnullでないか)を判定する(読み取り専用)
        /// </summary>
        public bool Alive { get { return Surface != null; } }
        /// <summary>
        /// プロパティ値の変更時に発生する処理
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add: the combined delegate is installed only if the field still holds
                // the snapshot; otherwise the loop retries with the newer value.
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
                } while (current != previous);
            }
            remove
            {
                // Lock-free remove using the same compare-and-retry loop as add.
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var removed = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, removed, previous);
                } while (current != previous);
            }
        }
        /// <summary>
        /// プロパティが変更されたことをシステムに通知する
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            // The field is read once, so a handler removed on another thread right before this
            // line cannot lead to a call on null.
            propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// 不透明度の倍率を返却
        /// </summary>
        private (double, double) GetOpacityScale(bool um)
        {
            // Returns (polygon, non-polygon) multipliers, and printer mode always draws at full
            // opacity.
            if (keepBrushOrigin)
                return (1, 1);

            // Full opacity when the board is not transparent. GetEnvironment() must already be set
            // at this point.
            if (!GetEnvironment().PCBIsTransparent)
                return (1, 1);

            double AllowRate = GetEnvironment().PCBOpacitySetting.PolygonOpacity;
            double others = GetEnvironment().PCBOpacitySetting.NonPolygonOpacity;
            // The shadow rate applies only when um is false. Example: 0.8 and 0.5 with a rate of
            // 0.5 give (0.4, 0.25).
            if (GetEnvironment().PCBOpacitySetting.ShadowIsEnable && !um)
            {
                AllowRate *= GetEnvironment().PCBOpacitySetting.ShadowRate;
                others *= GetEnvironment().PCBOpacitySetting.ShadowRate;
            }
            return (AllowRate, others);
        }
    }

}
