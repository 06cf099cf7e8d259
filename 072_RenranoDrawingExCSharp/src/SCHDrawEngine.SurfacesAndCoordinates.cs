/*
 * Manages the pixel surfaces of the schematic drawing engine and converts between DU world
 * coordinates and pixel coordinates. CreateSurface, SetDependentSurface or SharedSurface supply
 * the primary surface (plus, for CreateSurface and SharedSurface, a layer and a temporary
 * surface), and BeginPaint and EndPaint bracket drawing by registering and then releasing their
 * device contexts with ObjectPool. The offset pair lastTickA/lastTickB and Scale form the shared
 * view state: a world pixel is roughly (du - offset) * Scale / 1e9, and screen pixels also flip Y
 * against the surface height. Picking works in three steps: SetPicTarget chooses a pixel and
 * switches clipping to Pic, GetPicColorById hands out a distinct color per id, and AddPic reads
 * that pixel back into an id list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;
using Renrano.Utility.Identifier;
using Renrano.Win32;
using GDI32 = Renrano.Win32.GDI32;
using USER32 = Renrano.Win32.USER32;
using Rectangle = System.Drawing.Rectangle;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// 概略図描画エンジン
    /// WPFの描画と合わせるために-（マイナス）描画が可能となったキャンバスをサポートするものです。
    /// 概略図を描画処理を行う機能を提供します。
    /// 概略図を画面に表示する場合は、ビットマップ上に一旦描画して、
    /// ビットマップをbitBltしてください。
    /// </summary>
    public partial class SCHDrawEngine : INotifyPropertyChanged, IDisposable
    {
        #region "内部関数"
        /// <summary>
        /// Puts every field into its starting state: empty caches, zero offsets, Scale 1 and
        /// clipping off. With Scale 1, one pixel spans 1e9 DU in the conversions below.
        /// </summary>
        private void InitializeMembers()
        {
            // Fresh empty collections are created here because Dispose clears these caches and
            // sets them to null.
            handleCacheByPosition = [];
            handleCacheList = [];
            handlesById = [];
            cachedAreas = [];

            drawMode = RenderMode.Line;
            currentType = CurrentType.Default;
            lastTickA = 0;
            lastTickB = 0;
            Scale = 1d;
            clippingMode = ClippingModes.None;

            // The clip rectangles start empty. CreateSurface, SetDependentSurface, SharedSurface
            // and BeginPaint give them real extents later.
            clipRect = new LPRECT();
            clipAreaL = new RectangleL();
            activeAreaBounds = new Rectangle();
            activeAreaLogical = new RectangleL();
            primaryPenCache.IsVisible = false;
            secondaryPenCache.IsVisible = false;
            highlightColor = 0x00DDDDDDu;
            selectColor = 0xFFFF0000u;
            ImageFillColor = 0x00727171u;
            hintColor = 0x00BABCBCu;
            FillColor = 0x00EFEFEFu;
            guideColor = 0xFF666666u;
            fillColor = 0x0000FF00u;
            backColor = 0x00FF0000u;
            frameColor = 0x0FF00000u;
            labelText = "";
            handleOutlineColor = 0u;
            errorColor = 0x00FFEC00u;
            cursorFill = 0u;
            ActiveFrameColor = 0x00FF0000u;
            FrameColorCache = 0x00FF0000u;
            DefaultMemoColor = 0x00FF0000u;
            HasPortPinColors = false;
            widthOffset = 10;
            // The selection line thickness is kept in DU, converted from 0.1 mm.
            selectThickness = UnitConverterD.Mm2Du(0.1);
            isPrinting = false;
            colorScale = ColorScaleType.NetClass;
            scaleFactor = 1;
        }
        #endregion
        #region "コンストラクタ/デストラクタ"
        /// <summary>
        /// デストラクタ
        /// </summary>
        ~SCHDrawEngine()
        {
            // The finalizer runs the same cleanup as an explicit Dispose, so the surfaces are
            // released even if the caller never disposes the engine.
            Dispose();
        }
        #endregion
        #region "パブリック関数"
        /// <summary>
        /// インスタンスを破棄するメソッド。
        /// </summary>
        public void Dispose()
        {
            //==========================================
            //インスタンスの解放を行う
            //==========================================
            try
            {
                // Each surface is disposed and then set to null, so a second Dispose call passes
                // over it. When the surfaces were taken from another engine through SharedSurface,
                // this also disposes them for that engine.
                if (surface_ != null)
                    surface_.Dispose();
                surface_ = null;
                if (layersurface_ != null)
                    layersurface_.Dispose();
                layersurface_ = null;
                if (tempSurface != null)
                    tempSurface.Dispose();
                tempSurface = null;

                // The null-conditional calls let Dispose run again after the collections have
                // already been set to null.
                handleCacheByPosition?.Clear();
                handleCacheList?.Clear();
                handlesById?.Clear();
                cachedAreas?.Clear();

                handleCacheByPosition = null;
                handleCacheList = null;
                handlesById = null;
                cachedAreas = null;

                // Only the references are dropped here; the data objects themselves are not
                // disposed by this engine.
                dataCore = null;
                dataManager = null;
                environment = null;
                tempDataManager = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// スケマティック環境を適用するメソッド。
        /// </summary>
        /// <param name="envs">スケマティック環境を設定するスケマティック環境オブジェクト。</param>
        public void SetEnvsColors(SchematicEnvironment envs)
        {
            // Five of the engine colors are copied from the environment.
            // Clear(SchematicEnvironment) then uses highlightColor, taken from BackColor, as its
            // fill color.
            highlightColor = envs.Colors.BackColor;
            selectColor = envs.Colors.SelectColor;
            guideColor = envs.Colors.SelectionAreaColor;
            backColor = envs.Colors.PinPointColor;
            frameColor = envs.Colors.JunctionColor;
        }

        /// <summary>
        /// 描画領域を一括でクリアするメソッド。
        /// </summary>
        public void Clear()
        {
            // A color of 0 is used as the default clear color.
            Clear(0);
        }

        /// <summary>
        /// 描画領域を一括で指定した色でクリアするメソッド。
        /// </summary>
        /// <param name="color">クリアに使用する色。</param>
        public void Clear(uint color)
        {
            // In None mode the whole surface is cleared. In Custom and Pic modes only the
            // GetClipRect area is cleared: the active area bounds, or for Pic the single pixel at
            // the pick point (for example a 1x1 rectangle at (5,7)). Any other mode clears
            // nothing.
            switch (clippingMode)
            {
                case ClippingModes.None:
                    surface_.Clear(color);
                    // The layer surface is always cleared to 0, whatever color the primary surface
                    // gets.
                    layersurface_.Clear(0);
                    break;
                case ClippingModes.Custom:
                case ClippingModes.Pic:
                    LPRECT r = GetClipRect();
                    // LPRECT holds edges while Rectangle holds a size, so the width and height are
                    // right minus left and bottom minus top.
                    System.Drawing.Rectangle r2 = new()
                    {
                        X = r.left,
                        Y = r.top,
                        Width = r.right - r.left,
                        Height = r.bottom - r.top
                    };
                    surface_.Clear(color, r2);
                    layersurface_.Clear(0, r2);
                    break;
            }
        }

        /// <summary>
        /// スケマティック環境を適用して、描画領域を一括でクリアするメソッド。
        /// </summary>
        /// <param name="envs">スケマティック環境を設定するスケマティック環境オブジェクト。</param>
        public void Clear(SchematicEnvironment envs)
        {
            SetEnvsColors(envs);
            // highlightColor has just been set from envs.Colors.BackColor by SetEnvsColors.
            Clear(highlightColor);
        }

        /// <summary>
        /// ウォーターマークを設定するメソッド。
        /// </summary>
        /// <param name="mark">ウォーターマークの種類を指定するウォーターマークタイプ列挙型。</param>
        public void SetWaterMark(WaterMarks mark)
        {
            waterMarks = mark;
        }

        /// <summary>
        /// 描画を開始するメソッド。
        /// 描画開始時に呼び出すことで、描画処理を開始します。
        /// </summary>
        public void BeginPaint()
        {
            // Clipping is reset at the start of every paint. SetPicTarget must therefore be called
            // after BeginPaint for Pic mode to be in effect while drawing.
            clippingMode = ClippingModes.None;

            // A default surface is created if none exists, so the Hdc and Size reads below have
            // something to use.
            surface_ ??= new DIBSelectionSurface();

            // The DU clip area starts at the view offset and covers the surface size in DU. For
            // example, an 800-pixel width at Scale 2 gives 1e9 * 800 / 2 = 4e11 DU.
            clipAreaL = new RectangleL()
            {
                X = lastTickA,
                Y = lastTickB,
                Width = (long)(1e9 * surface_.Size.Width / Scale),
                Height = (long)(1e9 * surface_.Size.Height / Scale),
            };
            // Each device context used for drawing is registered with ObjectPool. EndPaint
            // releases them again in reverse order.
            ObjectPool.BeginUseHdc(surface_.Hdc);

            if (layersurface_ != null)
            {
                ObjectPool.BeginUseHdc(layersurface_.Hdc);
            }

            if (tempSurface != null)
            {
                ObjectPool.BeginUseHdc(tempSurface.Hdc);
            }
        }

        /// <summary>
        /// 描画を終了するメソッド。
        /// 描画終了時に呼び出すことで、描画処理を終了します。
        /// </summary>
        public void EndPaint()
        {
            if (tempSurface != null)
            {
                ObjectPool.EndUseHdc(tempSurface.Hdc);
            }

            if (layersurface_ != null)
            {
                ObjectPool.EndUseHdc(layersurface_.Hdc);
            }

            if (surface_ != null)
            {
                ObjectPool.EndUseHdc(surface_.Hdc);
            }

            // Clipping returns to None after painting, so leftover Pic or Custom state does not
            // affect a later Clear.
            clippingMode = ClippingModes.None;
        }

        /// <summary>
        /// 依存するサーフェスを設定するメソッド。
        /// </summary>
        /// <param name="surface">描画先とするサーフェス。</param>
        public void SetDependentSurface(AbstractHdcSurface surface)
        {
            // The previous surface is only dereferenced, not disposed, so whoever passed it in
            // still owns it.
            if (surface_ != null)
            {
                surface_ = null;
            }

            surface_ = surface;

            // The clip rectangle is reset to the full size of the new surface. The layer and
            // temporary surfaces are left as they are.
            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = surface.Size.Width;
            clipRect.bottom = surface.Size.Height;
        }

        /// <summary>
        /// サーフェスを共有するメソッド。
        /// </summary>
        /// <param name="self">共有元となるSCHDrawEngineオブジェクト。</param>
        public void SharedSurface(SCHDrawEngine self)
        {
            // The three surfaces are shared by reference, so drawing through either engine changes
            // the same pixels.
            surface_ = self.surface_;
            layersurface_ = self.layersurface_;
            tempSurface = self.tempSurface;

            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = surface_.Size.Width;
            clipRect.bottom = surface_.Size.Height;
        }

        /// <summary>
        /// サーフェスサイズを指定サイズに作りなおすメソッド。
        /// </summary>
        /// <param name="w">サーフィスの幅。</param>
        /// <param name="h">サーフィスの高さ。</param>
        public void CreateSurface(int w, int h)
        {
            // Nothing is rebuilt when the size is unchanged. Otherwise all three surfaces are
            // disposed and recreated at the new size.
            if (surface_ != null)
            {
                Size s = surface_.Size;
                if (s.Width != w || s.Height != h)
                {
                    surface_.Dispose();
                    surface_ = null;
                    layersurface_.Dispose();
                    layersurface_ = null;
                    tempSurface.Dispose();
                    tempSurface = null;
                }
                else
                {
                    return;
                }
            }

            surface_ = new DIBSelectionSurface()
            {
                IsWorldScreen = false
            };

            // The layer and temporary surfaces are blitted with SRCINVERT, an XOR raster
            // operation. Blitting the same image twice therefore restores the pixels underneath.
            layersurface_ = new DIBSelectionSurface()
            {
                IsWorldScreen = false,
                BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
            };

            tempSurface = new DIBSelectionSurface()
            {
                IsWorldScreen = false,
                BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
            };

            // The screen device context is only needed while the surfaces are created against it,
            // so it is released again right after.
            nint h2 = USER32.GetDC(IntPtr.Zero);
            surface_.Create(h2);
            layersurface_.Create(h2);
            tempSurface.Create(h2);
            USER32.ReleaseDC(IntPtr.Zero, h2);

            // The surfaces are resized after Create, and only then is clipRect taken from the
            // resulting size.
            surface_.ReSize(w, h);
            layersurface_.ReSize(w, h);
            tempSurface.ReSize(w, h);

            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = surface_.Size.Width;
            clipRect.bottom = surface_.Size.Height;
        }

        /// <summary>
        /// 描画領域内の任意の点を指定して、有効なピック図形を取得し保存するメソッド。
        /// </summary>
        /// <param name="x">画面上のX座標。(GetPrimarySizeで取得した画面サイズより小さい値を設定してください。)</param>
        /// <param name="y">画面上のY座標。-（マイナス）指定可能です。(GetPrimarySizeで取得した画面サイズより小さい値を設定してください。)</param>
        public void SetPicTarget(int x, int y)
        {
            // A point outside the surface is stored as (-1,-1). AddPic and GetClipRect test x + y
            // against zero, so such a point is skipped.
            if (0 <= x && x < surface_.Size.Width && 0 <= y && y < surface_.Size.Height)
            {
                lastPoint.x = x;
                lastPoint.y = y;
            }
            else
            {
                lastPoint.x = -1;
                lastPoint.y = -1;
            }

            // Entering Pic mode drops the old id list and color table. Colors handed out from here
            // on start again at 1.
            clippingMode = ClippingModes.Pic;
            pendingIds.Clear();
            pendingIds = null;
            pendingIds = [];
            colorById.Clear();
            colorById = null;
            colorById = [];
        }

        /// <summary>
        /// Ids get consecutive colors in the order they are first requested: the first id gets 1,
        /// the second gets 2, and so on. Color 0 is never handed out, so a pixel of 0 maps to no
        /// id.
        /// </summary>
        private uint GetPicColorById(int id)
        {
            if (!colorById.ContainsKey(id))
            {
                uint color = (uint)(colorById.Count + 1);
                colorById.Add(id, color);
                return color;
            }

            return colorById[id];
        }

        /// <summary>
        /// This is a linear search over the color table. A color not in the table returns 0.
        /// </summary>
        private int GetIdByPicColor(uint color)
        {
            foreach (KeyValuePair<int, uint> entry in colorById)
            {
                if (entry.Value == color)
                {
                    return entry.Key;
                }
            }

            return 0;
        }

        /// <summary>
        /// ピック図形IDの一覧を取得するメソッド。
        /// </summary>
        public List<int> GetPicIDs()
        {
            // The live list is returned, not a copy, and the next SetPicTarget replaces it.
            return pendingIds;
        }

        /// <summary>
        /// ピック図形を求めて、画面に描画してワールド座標を格納するメソッド。
        /// </summary>
        public void AddPic()
        {
            // Nothing is read when SetPicTarget stored (-1,-1), because the sum is then -2.
            if (0 <= lastPoint.x + lastPoint.y)
            {
                unsafe
                {
                    uint* p = (uint*)surface_.PtrPixel.ToPointer();
                    // Pixels are read as 32-bit values in rows of Size.Width. The pixel at (x, y)
                    // is at index x + y * width, so (3,2) on a 100-wide surface is index 203.
                    uint j = *(p + lastPoint.x + (lastPoint.y * surface_.Size.Width));
                    int id = GetIdByPicColor(j);
                    // A found id is moved to the end of the list, so the list never holds
                    // duplicates and the most recent hit is last.
                    if (IDManager.Instance.ValidateId(id))
                    {
                        if (pendingIds.Contains(id))
                        {
                            pendingIds.Remove(id);
                        }

                        pendingIds.Add(id);
                    }
                }
            }
        }

        /// <summary>
        /// 指定画面位置のピック図形を求める機能を提供します。
        /// </summary>
        /// <param name="x">画面上のX座標。</param>
        /// <param name="y">画面上のY座標。-（マイナス）指定可能です。</param>
        /// <param name="id">発見したピック図形のID。指定位置が画面外の場合は、0を格納します。</param>
        public unsafe bool GetPointObject(int x, int y, out int id)
        {
            // Here the raw pixel value itself is taken as the id, with no lookup in the Pic color
            // table. Out-of-range coordinates return false with id set to 0.
            id = 0;
            if (0 > x || x >= surface_.Size.Width)
            {
                return false;
            }

            if (0 > y || y >= surface_.Size.Height)
            {
                return false;
            }

            uint* p = (uint*)surface_.PtrPixel.ToPointer();
            id = (int)*(p + x + (y * surface_.Size.Width));
            // A pixel whose top bit is set becomes a negative int, so the method returns false for
            // it.
            return 0 <= id;
        }

        /// <summary>
        /// ワールド座標の指定位置のピック図形を求める機能を提供します。
        /// </summary>
        /// <param name="x">X座標。</param>
        /// <param name="y">Y座標。</param>
        /// <param name="id">発見したピック図形のID。</param>
        public bool GetDuPointObject(long x, long y, out int id)
        {
            // The DU point goes through the Y-flipped screen conversion before the pixel lookup.
            Point r = DuToScreenPoint(x, y);
            return GetPointObject(r.x, r.y, out id);
        }

        /// <summary>
        /// ワールド座標系であるDU座標系から画面座標系である点座標を求める機能を提供します。
        /// </summary>
        /// <param name="duX">DU座標系のX座標。</param>
        /// <param name="duY">DU座標系のY座標。</param>
        /// <param name="x">画面座標系の点であるX座標。</param>
        /// <param name="y">画面座標系の点であるY座標。</param>
        public bool GetScreenPosByDu(long duX, long duY, out int x, out int y)
        {
            Point t1 = DuToScreenPoint(duX, duY);
            x = t1.x;
            y = t1.y;
            // Each of these wrappers returns true whatever the input.
            return true;
        }

        /// <summary>
        /// ワールド座標系であるDU座標系から画面座標系である座標を求める機能を提供します。
        /// </summary>
        /// <param name="duX">DU座標系のX座標。</param>
        /// <param name="duY">DU座標系のY座標。</param>
        /// <param name="x">画面座標系の座標であるX座標。</param>
        /// <param name="y">画面座標系の座標であるY座標。</param>
        public bool GetWorldPosByDu(long duX, long duY, out int x, out int y)
        {
            Point t1 = DuToWorldPoint(duX, duY);
            x = t1.x;
            y = t1.y;
            return true;
        }

        /// <summary>
        /// 画面座標系の点座標からワールド座標系であるDU座標系を求める機能を提供します。
        /// </summary>
        /// <param name="x">画面座標系の座標であるX座標。</param>
        /// <param name="y">画面座標系の座標であるY座標。</param>
        /// <param name="duX">DU座標系のX座標。</param>
        /// <param name="duY">DU座標系のY座標。</param>
        public bool GetDuByScreenPos(int x, int y, out long duX, out long duY)
        {
            PointL t1 = ScreenPointToDu(x, y);
            duX = t1.x;
            duY = t1.y;
            return true;
        }

        /// <summary>
        /// 画面座標系の座標からワールド座標系のDU座標系を求める機能を提供します。
        /// </summary>
        /// <param name="x">画面座標系であるX座標。</param>
        /// <param name="y">画面座標系であるY座標。</param>
        /// <param name="duX">DU座標系のX座標。</param>
        /// <param name="duY">DU座標系のY座標。</param>
        public bool GetDuByWorldPos(int x, int y, out long duX, out long duY)
        {
            PointL t1 = WorldPointToDu(x, y);
            duX = t1.x;
            duY = t1.y;
            return true;
        }

        /// <summary>
        /// 画面上のオフセット値からDU単位のオフセット値を算出するメソッド。
        /// </summary>
        /// <param name="dx">オフセット値。</param>
        /// <param name="dy">オフセット値。</param>
        public System.Drawing.PointL GetDuOffsetByScreenOffset(int dx, int dy)
        {
            // Only scaling is applied, with no view offset. For example, dx 3 at Scale 2 gives 1e9
            // * 3 / 2 = 1.5e9 DU, and the cast truncates toward zero.
            return new System.Drawing.PointL()
            {
                X = (long)(1e+009 * dx / Scale),
                Y = (long)(1e+009 * dy / Scale)
            };
        }

        /// <summary>
        /// DU単位のオフセット値から、画面上のオフセット値を算出するメソッド。
        /// </summary>
        public System.Drawing.Point GetScreenOffsetByDuOffset(long dx, long dy)
        {
            // This is the inverse of GetDuOffsetByScreenOffset: 1.5e9 DU at Scale 2 gives 1.5e9 *
            // 1e-9 * 2 = 3 pixels.
            return new System.Drawing.Point()
            {
                X = (int)(1e-009 * dx * Scale),
                Y = (int)(1e-009 * dy * Scale),
            };
        }
        
        /// <summary>
        /// 画面上のサイズからDu単位のサイズに換算するメソッド。
        /// </summary>
        /// <param name="width">換算する幅。</param>
        /// <param name="height">換算する高さ。</param>
        public SizeL GetDuSizeByScreenSize(int width, int height)
        {
            System.Drawing.PointL pt = GetDuOffsetByScreenOffset(width, height);
            return new SizeL(pt.X, pt.Y);
        }

        /// <summary>
        /// Du単位のサイズから画面上のサイズに換算するメソッド.
        /// </summary>
        /// <param name="width">換算する幅。</param>
        /// <param name="height">換算する高さ。</param>
        public Size GetScreenSizeByDuSize(long width, long height)
        {
            System.Drawing.Point pt = GetScreenOffsetByDuOffset(width, height);
            return new Size(pt.X, pt.Y);
        }

        /// <summary>
        /// 画面サイズを取得するメソッド。
        /// </summary>
        public Size GetPrimarySize()
        {
            return surface_.Size;
        }

        /// <summary>
        /// スケールを取得するメソッド。
        /// </summary>
        public double GetScale()
        {
            return Scale;
        }

        /// <summary>
        /// 表示スケールを取得するメソッド。
        /// </summary>
        public double GetScaleOfDisplayPoint()
        {
            // textScale is kept in step with Scale by SetScale and SetScaleOfDisplayPoint.
            return textScale;
        }

        /// <summary>
        /// 画面に対するワールド座標系での論理座標での表示スケールを設定するメソッド。
        /// </summary>
        /// <param name="scale">設定するスケール。</param>
        public void SetScale(double scale)
        {
            var isChanged = Scale != scale;
            Scale = scale;
            // textScale equals Scale divided by (Mm2Inch(1) * 100). SetScaleOfDisplayPoint applies
            // the same ratio in the other direction, so both setters leave the pair consistent.
            textScale = 1.0 / (UnitConverterD.Mm2Inch(1) * 100) * scale;
            if (isChanged)
                OnPropertyChanged(PROPERTY_NAME_SCALE);
        }

        /// <summary>
        /// 表示ポイント単位に対するワールド座標系での論理座標での表示スケールを設定するメソッド。
        /// </summary>
        /// <param name="designedScale">指定ポイント分の大きさを表わす倍率。</param>
        public void SetScaleOfDisplayPoint(double designedScale)
        {
            // Solving textScale = Scale / (Mm2Inch(1) * 100) for Scale gives the new Scale from
            // the requested display point scale.
            double newScale = designedScale / (1.0 / (UnitConverterD.Mm2Inch(1) * 100));
            var isChanged = Scale != newScale;
            Scale = newScale;
            textScale = designedScale;
            if (isChanged)
                OnPropertyChanged(PROPERTY_NAME_SCALE);
        }

        /// <summary>
        /// 描画(X軸)オフセット値を取得するメソッド。
        /// </summary>
        public long GetOffsetX()
        {
            return lastTickA;
        }

        /// <summary>
        /// 描画(Y軸)オフセット値を取得するメソッド。
        /// </summary>
        public long GetOffsetY()
        {
            return lastTickB;
        }

        /// <summary>
        /// 描画(X軸)オフセット値を設定するメソッド。
        /// </summary>
        /// <param name="x">移動座標。</param>
        public void SetOffsetX(long x)
        {
            // A change event is raised only when the value actually changes.
            var isChanged = lastTickA != x;
            lastTickA = x;
            if (isChanged)
                OnPropertyChanged(PROPERTY_NAME_OFFSET_X);
        }

        /// <summary>
        /// 描画(Y軸)オフセット値を設定するメソッド。
        /// </summary>
        /// <param name="y">移動座標。</param>
        public void SetOffsetY(long y)
        {
            var isChanged = lastTickB != y;
            lastTickB = y;
            if (isChanged)
                OnPropertyChanged(PROPERTY_NAME_OFFSET_Y);
        }

        /// <summary>
        /// 描画オフセット値を設定するメソッド。
        /// </summary>
        /// <param name="x">移動座標(X値)。</param>
        /// <param name="y">移動座標(Y値)。</param>
        public void SetOffset(long x, long y)
        {
            var isChangedX = lastTickA != x;
            var isChangedY = lastTickB != y;
            lastTickA = x;
            lastTickB = y;
            if (isChangedX)
                OnPropertyChanged(PROPERTY_NAME_OFFSET_X);
            if (isChangedY)
                OnPropertyChanged(PROPERTY_NAME_OFFSET_Y);
        }

        /// <summary>
        /// 現在の描画オフセット値にX軸の値を加算するメソッド。
        /// </summary>
        /// <param name="x">画面に描画された座標を基本とした座標値。</param>
        public void AddOffsetScreenX(int x)
        {
            // The screen delta is turned into DU and added to the offset, which pans the view. The
            // change event is raised even for a delta of 0. For example, x 4 at Scale 2 adds 2e9.
            lastTickA += (long)(1e+009 * (x / Scale));
            OnPropertyChanged(PROPERTY_NAME_OFFSET_X);
        }

        /// <summary>
        /// 現在の描画オフセット値にY軸の値を加算するメソッド。
        /// </summary>
        /// <param name="y">画面に描画された座標を基本とした座標値。</param>
        public void AddOffsetScreenY(int y)
        {
            lastTickB += (long)(1e+009 * (y / Scale));
            OnPropertyChanged(PROPERTY_NAME_OFFSET_Y);
        }

        /// <summary>
        /// 現在の描画オフセット値にX軸、Y軸の値を加算するメソッド。
        /// </summary>
        /// <param name="x">画面に描画された座標を基本とした座標値。</param>
        /// <param name="y">画面に描画された座標を基本とした座標値。</param>
        public void AddOffsetScreen(int x, int y)
        {
            lastTickA += (long)(1e+009 * (x / Scale));
            lastTickB += (long)(1e+009 * (y / Scale));
            OnPropertyChanged(PROPERTY_NAME_OFFSET_X);
            OnPropertyChanged(PROPERTY_NAME_OFFSET_Y);
        }

        /// <summary>
        /// The screen Y axis and the world Y axis point in opposite directions, and these wrappers
        /// do that flip.
        /// </summary>
        private Point ConvertPoint(Point point)
        {
            return FlipPointY(point);
        }

        private int ConvertY(int y)
        {
            return FlipY(y);
        }

        /// <summary>
        /// スクリーン座標をDU座標に換算するメソッド。
        /// </summary>
        public bool ScreenPoint2DuPoint(int x, int y, out long duX, out long duY)
        {
            // No Y flip is applied here, unlike GetDuByScreenPos. The result is false only when
            // Scale is infinite or NaN.
            var res = lastTickA + 1E9 * (x / Scale);
            duX = (long)res;
            res = lastTickB + 1E9 * (y / Scale);
            duY = (long)res;
            return !double.IsInfinity(Scale) && !double.IsNaN(Scale);
        }

        private Point FlipPointY(Point point)
        {
            point.y = FlipY(point.y);
            return point;
        }

        /// <summary>
        /// The flip is taken against the primary surface height. For example, with a height of 600,
        /// y 100 becomes 500.
        /// </summary>
        private int FlipY(int y)
        {
            return surface_.Size.Height - y;
        }

        private Point DuToScreenPoint(long duX, long duY)
        {
            Point r = DuToWorldPoint(duX, duY);
            r.y = FlipY(r.y);
            return r;
        }

        /// <summary>
        /// The view offset is scaled into pixels and pulled 0.5 toward zero, then the sum is pushed
        /// 0.5 away from zero before the int cast. For example, with a zero offset and Scale 2, duX
        /// 3e9 gives 6 - 0.5 + 0.5 = 6.
        /// </summary>
        private Point DuToWorldPoint(long duX, long duY)
        {
            double w = 1e-9;
            double scale = Scale;
            double offsetX = w * (scale * -lastTickA);
            double offsetY = w * (scale * -lastTickB);
            double x = w * (scale * duX);
            double y = w * (scale * duY);
            offsetX += (0.0 <= offsetX) ? -0.5 : 0.5;
            offsetY += (0.0 <= offsetY) ? -0.5 : 0.5;
            x += offsetX;
            y += offsetY;
            x += (0.0 <= x) ? 0.5 : -0.5;
            y += (0.0 <= y) ? 0.5 : -0.5;
            Point r = new()
            {
                x = (int)x,
                y = (int)y,
            };
            return r;
        }

        private PointL ScreenPointToDu(int x, int y)
        {
            y = FlipY(y);
            return WorldPointToDu(x, y);
        }

        /// <summary>
        /// This is the inverse of the world mapping, with no rounding: DU = offset + 1e9 * pixel /
        /// Scale. For example, lastTickA 1e9, worldX 6 and Scale 2 give 1e9 + 3e9 = 4e9.
        /// </summary>
        private PointL WorldPointToDu(int worldX, int worldY)
        {
            double c = 1e+009;
            double scale = Scale;
            PointL r = new()
            {
                x = (long)(lastTickA + c * worldX / scale),
                y = (long)(lastTickB + c * worldY / scale),
            };
            return r;
        }

        private int ScaleByLogPixels(int value)
        {
            double screenLogPixels = surface_.LogPixelsY;
            double defaultLogPixels = 96.0;
            double screenRes;
            // At 96 DPI the value is returned unchanged. Otherwise it scales by DPI / 96 and then
            // by 0.9. Example: 144 DPI and a value of 10 give 10 * 1.5 * 0.9 = 13.5, which becomes 13.
            if (screenLogPixels == defaultLogPixels)
            {
                return value;
            }
            else
            {
                screenRes = surface_.LogPixelsY / defaultLogPixels;
            }
            return (int)(value * screenRes * 0.9);
        }

        private LPRECT GetClipRect()
        {
            // Unknown modes fall back to the full-surface rectangle, the same as None.
            switch (clippingMode)
            {
                case ClippingModes.None:
                default:
                    return clipRect;
                case ClippingModes.Custom:
                    return DrawingDefinitions.ToLPRECT(activeAreaBounds);
                case ClippingModes.Pic:
                    // A valid pick point gives a 1x1 rectangle at that pixel. An invalid one gives
                    // an empty rectangle.
                    if (0 <= lastPoint.x + lastPoint.y)
                    {
                        LPRECT r = new()
                        {
                            left = lastPoint.x,
                            top = lastPoint.y,
                            right = lastPoint.x + 1,
                            bottom = lastPoint.y + 1
                        };

                        return r;
                    }
                    return new LPRECT();
            }
        }

        private RectangleL GetClipRectDu()
        {
            switch (clippingMode)
            {
                case ClippingModes.None:
                default:
                    return clipAreaL;
                case ClippingModes.Custom:
                    return activeAreaLogical;
                case ClippingModes.Pic:
                {
                    // The Pic area in DU is a square Mm2Du(10 / Scale) on each side, centered on
                    // the pick point after the screen-to-DU conversion. It shrinks in DU as Scale
                    // grows.
                    long r = UnitConverterD.Mm2Du(10.0 / Scale);

                    PointL ptDu = ScreenPointToDu(lastPoint.x, lastPoint.y);
                    // The square starts half a side left of and below the center, using integer
                    // halving, so an odd side puts the extra DU on the far edge.
                    RectangleL r2 = new()
                    {
                        X = ptDu.x - (r / 2),
                        Y = ptDu.y - (r / 2),
                        Width = r,
                        Height = r
                    };

                    return r2;
                }
            }
        }

        /// <summary>
        /// 一時描画FDCに対して描画した図形をサーフェスにコピーするメソッド。
        /// </summary>
        public void Temporary2Surface()
        {
            // The copy uses the temporary surface's raster operation, which CreateSurface sets to
            // SRCINVERT.
            tempSurface.Blt(surface_.Hdc);
        }

        /// <summary>
        /// 一時描画FDCに対して描画した図形をサーフェスにコピーするメソッド。
        /// </summary>
        /// <param name="x">コピー先左上X座標。</param>
        /// <param name="y">コピー先左上Y座標。</param>
        /// <param name="w">コピー先幅。</param>
        /// <param name="h">コピー先高さ。</param>
        public void Temporary2Surface(int x, int y, int w, int h)
        {
            tempSurface.Blt(surface_.Hdc, x, y, w, h);
        }

        /// <summary>
        /// 一時描画FDCに対して描画した図形をレイヤ用サーフェスにコピーするメソッド。
        /// </summary>
        public void Temporary2LayerSurface()
        {
            // The layer surface is the destination here instead of the primary surface, again with
            // the temporary surface's raster operation.
            tempSurface.Blt(layersurface_.Hdc);
        }

        /// <summary>
        /// 一時描画FDCに対して描画した図形をレイヤ用サーフェスにコピーするメソッド。
        /// </summary>
        /// <param name="x">コピー先左上X座標。</param>
        /// <param name="y">コピー先左上Y座標。</param>
        /// <param name="w">コピー先幅。</param>
        /// <param name="h">コピー先高さ。</param>
        public void Temporary2LayerSurface(int x, int y, int w, int h)
        {
            tempSurface.Blt(layersurface_.Hdc, x, y, w, h);
        }

        /// <summary>
        /// プライマリーサーフェスを任意デバイスDC(例えば、デバイスコンテキスト)にbitBltするメソッド。
        /// 標準では、dstDCの領域は、on_sizeで得られるサイズ分のビットマップをbitBltするに対し、
        /// このメソッドはbitBltする領域をカスタマイズすることができます。
        /// </summary>
        /// <param name="hdcDest">DCのハンドルを指定します。</param>
        public void BltToDevice(nint hdcDest)
        {
            // The whole primary surface is copied to the given device context.
            surface_.Blt(hdcDest);
        }

        /// <summary>
        /// プライマリーサーフェスを任意デバイスDC(例えば、デバイスコンテキスト)にbitBltするメソッド。
        /// 標準では、dstDCの領域は、OnSizeで得られるサイズ分のビットマップをbitBltするに対し、このメソッドはbitBltする領域をカスタマイズすることができます。
        /// </summary>
        /// <param name="hdcDest">DCのハンドルを指定します。</param>
        /// <param name="x">X座標。</param>
        /// <param name="y">Y座標。</param>
        /// <param name="w">幅</param>
        /// <param name="h">高さ</param>
        public void BltToDevice(nint hdcDest, int x, int y, int w, int h)
        {
            surface_.Blt(hdcDest, x, y, w, h);
        }

        /// <summary>
        /// プライマリサーフェスを任意デバイスDC(例えば、デバイスコンテキスト)からbitBltするメソッド。
        /// 標準では、転送領域は指定DCのOnSizeで得られるサイズ分のビットマップをbitBltします。
        /// </summary>
        /// <param name="hdcSrc">転送元になるDCのハンドルを指定します。</param>
        public void BltToDeviceOpposite(nint hdcSrc)
        {
            // Only the area of the current clipping mode is copied back into the primary surface:
            // the full surface, the active area, or the single pick pixel.
            Rectangle r = DrawingDefinitions.ToDrawing(GetClipRect());
            surface_.BltToDeviceOpposite(hdcSrc, r.X, r.Y, r.Width, r.Height);
        }
        #endregion
    }
}
