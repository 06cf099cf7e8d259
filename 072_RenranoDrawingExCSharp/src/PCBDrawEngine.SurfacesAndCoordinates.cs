/*
 * Manages the engine's set of pixel surfaces and converts between screen pixels and physical board
 * coordinates. CreateSurface or SetDependentSurface builds the surfaces, and SharedSurface lets a
 * second engine reuse another engine's surfaces; each of these ends by resetting clipRect and
 * calling UpdateViewArea. Drawing passes then combine the surfaces pixel by pixel, by plain
 * copies, XOR merges and raster-operation blits, before Surface is sent to a device context. The
 * pick surface (PicSurface) stores an object ID in each pixel, and the hover lookups read those
 * IDs back. The coordinate helpers share originX, originY, drawScale and the active flip flags, so
 * every offset setter recomputes the view area.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using static Renrano.Win32.GDI32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// 描画処理の終了時の描画開始で使用したオブジェクトの解放を行います。
        /// </summary>
        public void EndPaint()
        {
            // Each surface's HDC is handed back to ObjectPool, and null checks let this run when
            // only some of the surfaces exist, as after SetDependentSurface.
            if (PicSurface is not null)
            {
                ObjectPool.EndUseHdc(PicSurface.Hdc);
            }
            if (workSurface is not null)
            {
                ObjectPool.EndUseHdc(workSurface.Hdc);
            }
            if (layerSurface is not null)
            {
                ObjectPool.EndUseHdc(layerSurface.Hdc);
            }
            if (auxSurfaceE is not null)
            {
                ObjectPool.EndUseHdc(auxSurfaceE.Hdc);
            }
            if (auxSurfaceB is not null)
            {
                ObjectPool.EndUseHdc(auxSurfaceB.Hdc);
            }
            if (Surface2 is not null)
            {
                ObjectPool.EndUseHdc(Surface2.Hdc);
            }
            if (Surface is not null)
            {
                ObjectPool.EndUseHdc(Surface.Hdc);
            }
            // Resetting the mode makes GetClippingRect and GetOverlayBounds fall back to the full
            // clipRect and baseBounds on the next pass.
            clippingMode = ClippingModes.None;
        }

        /// <summary>
        /// 描画処理に使用する設定をセットします。
        /// </summary>
        /// <param name="setting">使用する設定</param>
        public void SetDrawSetting(IPcbDrawingSetting setting)
        {
            // A null argument is replaced with a default PcbDrawingSetting, so drawingSetting is
            // never set to null here.
            setting ??= new PcbDrawingSetting();

            // Once a diff-preview setting is held it is sticky: only another
            // PcbDiffPreviewDrawingSetting can replace it, and any other setting is silently
            // ignored.
            if (drawingSetting is PcbDiffPreviewDrawingSetting)
            {
                if (setting is PcbDiffPreviewDrawingSetting)
                {
                    drawingSetting = setting;
                }
            } else
            {
                drawingSetting = setting;
            }
        }

        /// <summary>
        /// カメラのサーフェイスを依存して作成します。
        /// </summary>
        /// <param name="surface">依存関係を結ぶカメラのサーフェイス</param>
        public void SetDependentSurface(AbstractHdcSurface surface, bool transparency_is_enable)
        {
            // The reference is dropped here and is replaced in both branches below.
            if (Surface is not null)
            { //既に設定されている場合は開放する
                Surface = null;
            }
            // With transparency the engine draws into its own off-screen surfaces made compatible
            // with the camera's HDC and sized to it; without it, Surface is the camera's own
            // surface and drawing goes straight into it.
            if (transparency_is_enable)
            {
                DisposeSurfaces();
                int w = surface.Size.Width;
                int h = surface.Size.Height;
                Surface = new DIBSelectionSurface
                {
                    IsWorldScreen = false
                };
                layerSurface = new DIBSelectionSurface
                {
                    IsWorldScreen = false,
                    BltRasterOperation = TernaryRasterOperations.SRCINVERT
                };
                auxSurfaceE = new DIBSelectionSurface
                {
                    IsWorldScreen = false,
                    BltRasterOperation = TernaryRasterOperations.SRCINVERT
                };
                // Each surface is created against the camera DC before it is resized, matching the
                // create-then-resize order used in CreateSurface.
                Surface.Create(surface.Hdc);
                layerSurface.Create(surface.Hdc);
                auxSurfaceE.Create(surface.Hdc);
                Surface.ReSize(w, h);
                layerSurface.ReSize(w, h);
                auxSurfaceE.ReSize(w, h);
                // The layer and auxiliary surfaces start filled with the shadow colour, and the
                // main surface starts white (0xffffff).
                layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
                Surface.Clear(0xffffff);
            } else
            {
                Surface = surface; //Use Shared
            }
            // The clip rectangle always follows the camera surface size, in both branches, before
            // the view area is recomputed.
            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = surface.Size.Width;
            clipRect.bottom = surface.Size.Height;

            UpdateViewArea();
        }

        /// <summary>
        /// 指定された描画領域と共有して描画情報を描画します。
        /// </summary>
        /// <param name="self">共有する描画エンジンのインスタンス</param>
        public void SharedSurface(PCBDrawEngine self)
        {
            // Only references are copied, so both engines then draw into, and return HDCs for, the
            // same surface objects. self.Surface must be non-null because its size sets the clip
            // rectangle.
            Surface = self.Surface;
            layerSurface = self.layerSurface;
            auxSurfaceE = self.auxSurfaceE;
            auxSurfaceB = self.auxSurfaceB;
            Surface2 = self.Surface2;
            workSurface = self.workSurface;
            PicSurface = self.PicSurface;
            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = self.Surface.Size.Width;
            clipRect.bottom = self.Surface.Size.Height;

            UpdateViewArea();
        }

        /// <summary>
        /// サーフェイスを作成し、領域を確定します。
        /// </summary>
        /// <param name="w">幅</param>
        /// <param name="h">高さ</param>
        public void CreateSurface(int w, int h)
        {
            // A call with an unchanged size keeps the existing surfaces and skips the clip,
            // view-area and renderer updates below.
            if (Surface is not null)
            {
                if (Surface.Size.Width == w && Surface.Size.Height == h)
                {
                    return;
                }

                Surface.Dispose();
                Surface = null;
                layerSurface.Dispose();
                layerSurface = null;
                auxSurfaceE.Dispose();
                auxSurfaceE = null;
                auxSurfaceB.Dispose();
                auxSurfaceB = null;
                Surface2.Dispose();
                Surface2 = null;
                workSurface.Dispose();
                workSurface = null;
                PicSurface.Dispose();
                overlaySurface = null;
            }

            // Every surface except Surface and overlaySurface is set to blit with SRCINVERT (XOR),
            // so a layer blitted twice restores the destination.
            Surface = new DIBSelectionSurface
            {
                IsWorldScreen = false
            };
            layerSurface = new DIBSelectionSurface
            {
                IsWorldScreen = false,
                BltRasterOperation = TernaryRasterOperations.SRCINVERT
            };
            auxSurfaceE = new DIBSelectionSurface
            {
                IsWorldScreen = false,
                BltRasterOperation = TernaryRasterOperations.SRCINVERT
            };
            auxSurfaceB = new DIBSelectionSurface
            {
                IsWorldScreen = false,
                BltRasterOperation = TernaryRasterOperations.SRCINVERT
            };
            Surface2 = new DIBSelectionSurface
            {
                IsWorldScreen = false,
                BltRasterOperation = TernaryRasterOperations.SRCINVERT
            };
            workSurface = new DIBSelectionSurface
            {
                IsWorldScreen = false,
                BltRasterOperation = TernaryRasterOperations.SRCINVERT
            };
            overlaySurface = new DIBSelectionSurface
            {
                IsWorldScreen = false
            };
            // The screen DC (window handle zero) only supplies a compatible format for Create, so
            // it is released before the surfaces are resized.
            nint hdc = USER32.GetDC(IntPtr.Zero);
            Surface.Create(hdc);
            layerSurface.Create(hdc);
            auxSurfaceE.Create(hdc);
            auxSurfaceB.Create(hdc);
            Surface2.Create(hdc);
            workSurface.Create(hdc);
            overlaySurface.Create(hdc);

            USER32.ReleaseDC(IntPtr.Zero, hdc);
            Surface.ReSize(w, h);
            layerSurface.ReSize(w, h);
            auxSurfaceE.ReSize(w, h);
            auxSurfaceB.ReSize(w, h);
            Surface2.ReSize(w, h);
            workSurface.ReSize(w, h);
            overlaySurface.ReSize(w, h);
            // Only the work, layer and auxE surfaces are pre-filled with the shadow colour; the
            // others keep the contents that ReSize leaves.
            workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
            layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
            auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());

            clipRect.left = 0;
            clipRect.top = 0;
            clipRect.right = Surface.Size.Width;
            clipRect.bottom = Surface.Size.Height;

            UpdateViewArea();

            // The renderer is rebuilt last, after the surfaces and view area are ready, because it
            // is constructed from this engine.
            pcbRenderer = new(this);
        }

        /// <summary>
        /// 描画領域内に表示されているオブジェクトの一群のオブジェクトIDの配列を取得します。
        /// </summary>
        /// <returns></returns>
        public List<int> GetPicIDs()
        {
            // Returns the live list that AddPic edits, not a copy, so callers see later changes.
            return picIds;
        }

        /// <summary>
        /// ホバー位置にあるオブジェクトのIDを配列に追加します。
        /// </summary>
        public void AddPic()
        {
            if (dataCore is null)
            {
                return;
            }

            // The pick surface may be null, and the checks below keep the pixel read inside its
            // bounds.
            if (PicSurface is null) //指定の座標でのPic描画はカリングして高速化しているためそのまま参照すると例外の可能性を持つ
            {
                return;
            }
            // Points with a negative coordinate are rejected.
            if (0 > hoverPoint.x || 0 > hoverPoint.y)
            {
                return;
            }
            // Together with the check above, this limits the hover point to 0 <= x < width and 0
            // <= y < height.
            if (hoverPoint.x >= PicSurface.Size.Width || hoverPoint.y >= PicSurface.Size.Height)
            {
                return;
            }

            try
            {
                unsafe
                {
                    uint* pPixel = (uint*)PicSurface.PtrPixel.ToPointer();
                    // The pixel sits at x + y*width, so on an 800-pixel-wide surface the hover
                    // point (10, 2) reads index 1610.
                    var id = (int)(pPixel + hoverPoint.x)[hoverPoint.y * PicSurface.Size.Width];
                    // 0xffffff is the pick-surface value for no object; it is the same white that
                    // Surface is cleared to in SetDependentSurface.
                    if (0xffffff == id)
                    {
                        return;
                    }

                    // The ID is only recorded when it is found in the object table, the net map or
                    // the error dictionary, checked in that order. An existing entry is removed
                    // and added again, so the list holds no duplicates and the most recently
                    // hovered ID is last.
                    if (0 < id)
                    {
                        if (dataCore.DataManager.Objects.AllObjectsContainsKey(id))
                        {
                            if (picIds.Contains(id))
                            {
                                _ = picIds.Remove(id);
                            }

                            picIds.Add(id);
                        } else if (dataCore.NetMap.ContainsKey(id))
                        {
                            if (picIds.Contains(id))
                            {
                                _ = picIds.Remove(id);
                            }

                            picIds.Add(id);
                        } else if (dataCore.DataManager.ErrorDataDictionary.ContainsKey(id))
                        {
                            if (picIds.Contains(id))
                            {
                                _ = picIds.Remove(id);
                            }

                            picIds.Add(id);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 指定されたスクリーン座標にあるオブジェクトのIDを取得します。
        /// </summary>
        /// <param name="x">スクリーンのX座標</param>
        /// <param name="y">スクリーンのY座標</param>
        /// <param name="id">オブジェクトID</param>
        /// <returns></returns>
        public bool GetPointObject(int x, int y, out int id)
        {
            id = 0;
            // PicSurface is dereferenced without a null check here, unlike in AddPic.
            if (0 <= x && x < PicSurface.Size.Width && 0 <= y && y < PicSurface.Size.Height)
            {
                unsafe
                {
                    uint* xx = (uint*)PicSurface.PtrPixel.ToPointer();
                    // The raw pixel is cast to int. Values above int.MaxValue turn negative and
                    // make the method return false, while the no-object value 0xffffff is returned
                    // with true.
                    id = (int)(xx + x)[y * PicSurface.Size.Width];
                }

                return 0 <= id;
            }

            return false;
        }

        /// <summary>
        /// 指定された物理座標にあるオブジェクトのIDを取得します。
        /// </summary>
        /// <param name="x">物理座標でのX</param>
        /// <param name="y">物理座標でのY</param>
        /// <param name="id">取得されたオブジェクトID</param>
        /// <returns></returns>
        public bool GetDuPointObject(long x, long y, out int id)
        {
            // Converts the physical point to screen pixels first, so the lookup uses the current
            // origin, scale and flip.
            int u = ToScreenX(x), v = ToScreenY(y);
            return GetPointObject(u, v, out id);
        }

        /// <summary>
        /// 物理座標を画面座標に変換します。
        /// </summary>
        /// <param name="du_x">物理X</param>
        /// <param name="du_y">物理Y</param>
        /// <param name="x">画面X</param>
        /// <param name="y">画面Y</param>
        /// <returns>常にtrue</returns>
        public bool GetScreenPositionByDu(long du_x, long du_y, out int x, out int y)
        {
            x = ToScreenX(du_x);
            y = ToScreenY(du_y);
            return true;
        }

        /// <summary>
        /// ソースマネージャーなどで取得できた物理座標をobject_position_diffのPCBEnvironmentを考慮して画面座標に変換します。
        /// </summary>
        /// <param name="du_x">物理X</param>
        /// <param name="du_y">物理Y</param>
        /// <param name="x">画面X</param>
        /// <param name="y">画面Y</param>
        /// <returns>常にtrue</returns>
        public bool GetScreenPositionByDuWithEnvironment(long du_x, long du_y, PCBEnvironment environment, out int x, out int y)
        {
            // The given environment is applied only while no environment is set; if one is already
            // active it is used and the argument is ignored.
            PCBEnvironment bkenv = GetEnvironment();
            bool is_swap_setting_env = bkenv is null && environment is not null;
            if (is_swap_setting_env)
            {
                SetEnvironment(environment);
            }

            x = ToScreenX(du_x);
            y = ToScreenY(du_y);

            if (is_swap_setting_env)
            {
                // Clears the environment that was set temporarily, so the engine is left with no
                // environment, as it was before.
                SetEnvironment(null);
            }

            return true;
        }

        /// <summary>
        /// 画面座標を物理座標に変換します。
        /// </summary>
        /// <param name="x">画面X</param>
        /// <param name="y">画面Y</param>
        /// <param name="du_x">物理X</param>
        /// <param name="du_y">物理Y</param>
        /// <returns>常にtrue</returns>
        public bool GetDuByScreenPos(int x, int y, out long du_x, out long du_y)
        {
            // Unlike GetDuByWorldPos, this flips Y against the surface height before converting,
            // so it expects top-down window coordinates.
            PointL a = ScreenToDuPosition(x, y);
            du_x = a.x;
            du_y = a.y;
            return true;
        }

        /// <summary>
        /// 画面座標を物理座標に変換します。
        /// </summary>
        /// <param name="x">画面X</param>
        /// <param name="y">画面Y</param>
        /// <param name="du_x">物理X</param>
        /// <param name="du_y">物理Y</param>
        /// <returns>常にtrue</returns>
        public bool GetDuByWorldPos(int x, int y, out long du_x, out long du_y)
        {
            // Passes the coordinates straight to ToPhysicalPoint with no Y flip.
            PointL a = ToPhysicalPoint(x, y);
            du_x = a.x;
            du_y = a.y;
            return true;
        }

        /// <summary>
        /// スクリーンの幅と高さを物理の幅と高さに変換します。
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <returns></returns>
        public System.Drawing.PointL GetDuOffsetByScreenOffset(int dx, int dy)
        {
            System.Drawing.PointL a = default;
            // The length is converted first and then negated on a flipped axis, so with X flipped
            // a screen delta of +10 gives a negative physical delta.
            a.X = GetActiveFlipX() ? -ToUnscaledLength(dx) : ToUnscaledLength(dx);
            a.Y = GetActiveFlipY() ? -ToUnscaledLength(dy) : ToUnscaledLength(dy);
            return a;
        }

        /// <summary>
        /// 物理の幅と高さをスクリーンの幅と高さに変換します。
        /// </summary>
        /// <param name="dx"></param>
        /// <param name="dy"></param>
        /// <returns></returns>
        public System.Drawing.Point GetScreenOffsetByDuOffset(long dx, long dy)
        {
            System.Drawing.Point a = default;
            // Here the physical delta is negated before scaling, the reverse order of
            // GetDuOffsetByScreenOffset.
            a.X = GetActiveFlipX() ? ToScaledLength(-dx) : ToScaledLength(dx);
            a.Y = GetActiveFlipY() ? ToScaledLength(-dy) : ToScaledLength(dy);
            return a;
        }

        /// <summary>
        /// スクリーンの幅と高さを物理の幅と高さに変換します。
        /// </summary>
        /// <param name="width">スクリーンの幅</param>
        /// <param name="height">スクリーンの高さ</param>
        /// <returns></returns>
        public System.Drawing.SizeL GetDuSizeByScreenSize(int width, int height)
        {
            // Reuses the offset conversion, so a flipped axis can give a negative width or height.
            System.Drawing.PointL a = GetDuOffsetByScreenOffset(width, height);
            return new(a.X, a.Y);
        }

        /// <summary>
        /// 物理の幅と高さをスクリーンの幅と高さに変換します。
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public System.Drawing.Size GetScreenSizeByDuSize(long width, long height)
        {
            // Reuses the offset conversion, so a flipped axis can give a negative width or height.
            System.Drawing.Point a = GetScreenOffsetByDuOffset(width, height);
            return new(a.X, a.Y);
        }

        /// <summary>
        /// 描画領域のスクリーン上の幅と高さを取得します。
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Size GetPrimarySize()
        {
            return Surface.Size;
        }

        /// <summary>
        /// <see cref="SetScale(double)"/>の
        /// 設定したスケールを返します。
        /// </summary>
        /// <returns></returns>
        public double GetScale()
        {
            return drawScale;
        }

        /// <summary>
        /// <see cref="SetScaleOfDisplayPoint(double)"/>のスケールを取得します。
        /// </summary>
        /// <returns></returns>
        public double GetScaleOfDisplayPoint()
        {
            return displayPointScale;
        }

        /// <summary>
        ///　原寸の1/(<see cref="Renrano.Utility.Converter.UnitConverterD.Mm2Inch(double)"/>*100)*1/設定したスケール倍のスケールを設定します。
        /// </summary>
        public void SetScaleOfDisplayPoint(double designed_scale)
        {
            // The stored draw scale is designed_scale times 100 times Mm2Inch(1.0), truncated
            // toward zero to an int.
            var scale = (int)(designed_scale / (1.0 / (Renrano.Utility.Converter.UnitConverterD.Mm2Inch(1.0) * 100.0)));
            // The property-changed event fires only when the truncated scale differs from the old
            // one; displayPointScale and the view area are updated on every call.
            bool a = drawScale != scale;
            drawScale = scale;
            displayPointScale = designed_scale;
            UpdateViewArea();
            if (a)
            {
                RaisePropertyChanged(PROPERTY_NAME_SCALE);
            }
        }

        /// <summary>
        /// 原点からの物理X座標の移動量を取得します。
        /// </summary>
        /// <returns></returns>
        public long GetOffsetX()
        {
            return originX;
        }

        /// <summary>
        /// 原点からの物理Y座標の移動量を取得します。
        /// </summary>
        /// <returns></returns>
        public long GetOffsetY()
        {
            return originY;
        }

        /// <summary>
        /// 原点からの物理X座標の移動量を設定します。
        /// </summary>
        /// <param name="x"></param>
        public void SetOffsetX(long x)
        {
            // The view area is recomputed on every call, but the notification is raised only when
            // the value actually changes.
            bool a = originX != x;
            originX = x;
            UpdateViewArea();
            if (a)
            {
                RaisePropertyChanged(PROPERTY_NAME_OFFSET_X);
            }
        }

        /// <summary>
        /// 原点からの物理Y座標の移動量を設定します。
        /// </summary>
        /// <param name="y"></param>
        public void SetOffsetY(long y)
        {
            // The view area is recomputed on every call, but the notification is raised only when
            // the value actually changes.
            bool a = originY != y;
            originY = y;
            UpdateViewArea();
            if (a)
            {
                RaisePropertyChanged(PROPERTY_NAME_OFFSET_Y);
            }
        }

        /// <summary>
        /// 物理座標で原点をセットします。
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void SetOffset(long x, long y)
        {
            // X is set before Y, so listeners can see the new X paired with the old Y, and the
            // view area is recomputed twice.
            SetOffsetX(x);
            SetOffsetY(y);
        }

        /// <summary>
        /// 画面と物理の移動量の関係を考慮して、屏幕上の座標で与えられるX座標の移動量に対応する物理のX座標の移動量を加算します。
        /// </summary>
        /// <param name="x">画面のX座標の移動量</param>
        public void AddOffsetScreenX(int x)
        {
            if (GetActiveFlipX())
            {
                // When the axis is flipped, the sign of the added delta is reversed. A screen
                // delta x adds 1e9*x/drawScale physical units, so with drawScale 1e6, 5 pixels
                // give 5000.
                SetOffsetX(originX + -(long)(1e+09 * (x / drawScale)));
            } else
            {
                SetOffsetX(originX + (long)(1e+09 * (x / drawScale)));
            }
        }

        /// <summary>
        /// 画面と物理の移動量の関係を考慮して、屏幕上の座標で与えられるY座標の移動量に対応する物理のY座標の移動量を加算します。
        /// </summary>
        /// <param name="y">画面のY座標の移動量</param>	
        public void AddOffsetScreenY(int y)
        {
            if (GetActiveFlipY())
            {
                // Mirrors AddOffsetScreenX for the Y axis, using the Y flip flag and the same
                // 1e9/drawScale factor.
                SetOffsetY(originY + -(long)(1e+09 * (y / drawScale)));
            } else
            {
                SetOffsetY(originY + (long)(1e+09 * (y / drawScale)));
            }
        }

        /// <summary>
        /// 画面と物理の移動量の関係を考慮して、屏幕上の座標で与えられるX,Y座標の移動量に対応する物理のX,Y座標の移動量を加算します。
        /// </summary>
        /// <param name="x">画面のX座標の移動量</param>
        /// <param name="y">画面のY座標の移動量</param>
        public void AddOffsetScreen(int x, int y)
        {
            // The two axes are applied one after the other, each raising its own change
            // notification.
            AddOffsetScreenX(x);
            AddOffsetScreenY(y);
        }

        /// <summary>
        /// 画面座標を物理座標に変換します。
        /// </summary>
        /// <param name="x">画面X</param>
        /// <param name="y">画面Y</param>
        /// <param name="du_x">物理X</param>
        /// <param name="du_y">物理Y</param>
        /// <returns>変換に使用した値が有効な数値であればtrue</returns>
        public bool ScreenPoint2DuPoint(int x, int y, out long du_x, out long du_y)
        {
            double rate = 1e+09;
            double scale = drawScale;
            if (GetActiveFlipX())
            {
                // With drawScale 1e6 and originX 1000, x = 5 gives 1000 + 5000 = 6000. On a
                // flipped axis both the origin and the delta are negated, giving -6000.
                du_x = (long)(-originX + -rate * (x / scale));
            } else
            {
                du_x = (long)(originX + rate * (x / scale));
            }
            if (GetActiveFlipY())
            {
                du_y = (long)(-originY + -rate * (y / scale));
            } else
            {
                du_y = (long)(originY + rate * (y / scale));
            }
            // Because rate is a constant, the result can be false only when drawScale is infinite
            // or NaN.
            return !double.IsInfinity(rate) && !double.IsNaN(rate) && !double.IsInfinity(scale) && !double.IsNaN(scale);
        }

        #region private method

        /// <summary>
        /// The Y-flip helpers below all measure against Surface's height, so they need Surface to
        /// exist.
        /// </summary>
        private Point ToFlippedPoint(Point point)
        {
            return FlipPointY(point);
        }

        private int ToFlippedY(int y)
        {
            return FlipYCoordinate(y);
        }

        private Point FlipPointY(Point point)
        {
            point.y = FlipYCoordinate(point.y);
            return point;
        }

        private int FlipYCoordinate(int y)
        {
            // With a height of 600, y = 100 maps to 500, and y = 0 maps to 600.
            return Surface.Size.Height - y;
        }

        /// <summary>
        /// The value is unchanged at 96 logical pixels per inch; otherwise it is scaled by
        /// LogPixelsY/96 and then by 0.9, so 100 at 144 DPI becomes 135.
        /// </summary>
        private int ScaleByDpi(int value)
        {
            if (Surface.LogPixelsY == 96.0)
            {
                return value;
            }
            double dpiRatio = Surface.LogPixelsY / 96.0;
            double damping = 0.9;
            return (int)(value * dpiRatio * damping);
        }

        /// <summary>
        /// Re-applies the saved offsets through the setters so the view area is recomputed, and
        /// then copies the other saved values back into their fields.
        /// </summary>
        private void RestoreState()
        {
            SetOffsetX(savedOffsetX);
            SetOffsetY(savedOffsetY);
            auxiliaryLongA = savedLongA;
            auxiliaryLongB = savedLongB;
            boardHeight = backupIntA;
            clipLeft = backupIntB;
            clipTop = backupIntC;
            clipRight = backupIntD;
            clipBottom = backupIntE;
            flipXEnabled = backupFlipX;
            fillHandles = backupFlipY;
            clippingMode = backupClippingMode;
        }

        private PointL ScreenToDuPosition(int x, int y)
        {
            y = FlipYCoordinate(y);
            return ToPhysicalPoint(x, y);
        }

        private LPRECTClass GetClippingRect()
        {
            // The None mode and any unlisted mode use the full surface rectangle stored in
            // clipRect.
            switch (clippingMode)
            {
                case ClippingModes.None:
                default:
                    return (LPRECTClass)clipRect;
                case ClippingModes.Custom:
                    return (LPRECTClass)activeRectangle;
                case ClippingModes.Pic:
                    // When the coordinate sum is negative an empty rectangle is returned;
                    // otherwise the clip is the single pixel under the hover point, so hover (10,
                    // 20) gives (10, 20, 11, 21).
                    if (0 > hoverPoint.x + hoverPoint.y)
                    {
                        return new LPRECTClass();
                    }

                    return new LPRECTClass(hoverPoint.x, hoverPoint.y, hoverPoint.x + 1, hoverPoint.y + 1);
                case ClippingModes.Panel:
                    return new LPRECTClass(clipLeft, clipTop, clipRight, clipBottom);
            }
        }

        private System.Drawing.RectangleL GetOverlayBounds()
        {
            switch (clippingMode)
            {
                default:
                    return baseBounds;
                case ClippingModes.Custom:
                    return activeRectangleL;
                case ClippingModes.Pic:
                    {
                        // In Pic mode the bounds are a square of side h centred on the hover
                        // point's physical position. The side is 10 mm converted through Mm2Du and
                        // ToScaledLength.
                        int h = ToScaledLength(Renrano.Utility.Converter.UnitConverterD.Mm2Du(10.0));
                        var sp = ScreenToDuPosition(hoverPoint.x, hoverPoint.y);
                        System.Drawing.RectangleL re = new()
                        {
                            X = sp.x - h / 2,
                            Y = sp.y - h / 2
                        };
                        re.Width = h;
                        re.Height = h;
                        return re;
                    }
                case ClippingModes.Panel:
                    return backupPanelBounds;
            }
        }

        #endregion

        //Core
        public void PicDrawing2SurfaceXor(int x, int y, int w, int h, uint color)
        {
            unsafe
            {
                // Pixels are only inverted where the pick surface holds a non-zero value. Both
                // surfaces are indexed with Surface's width, so they must share a width.
                uint* tar = (uint*)PicSurface.PtrPixel.ToPointer();
                uint* xor = (uint*)Surface.PtrPixel.ToPointer();
                LPRECTClass rect = GetClippingRect();
                for (int j = 0; j < h; j++)
                {
                    int sy = y + j;
                    // Rows at or below the clip rectangle's bottom end the loop early.
                    if (rect.bottom <= sy)
                    {
                        break;
                    }

                    int yOffset = sy * Surface.Size.Width;
                    for (int i = 0; i < w; i++)
                    {
                        int offset = yOffset + x + i;
                        uint* dx = xor + offset;
                        // XOR with the same colour twice restores the original pixel, so repeating
                        // the call with the same arguments removes the highlight.
                        if (tar[offset] != 0)
                        {
                            *dx ^= color;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 通常の描画結果へのレイヤーをマージしてサーフェイスに出力します。
        /// </summary>
        /// <param name="is_opaque">透過情報の貼り付けを無効にするか？</param>
        public void Layer2Surface(bool is_opaque)
        {
            // Merges Surface2 into primarySurface across the whole of Surface's size.
            Layer2Surface(Surface2, primarySurface, is_opaque, 0, 0, Surface.Size.Width, Surface.Size.Height);
        }

        /// <summary>
        /// 指定された領域の通常の描画結果へのレイヤーをマージしてサーフェイスに出力します。
        /// </summary>
        /// <param name="is_opaque">透過情報の貼り付けを無効にするか？</param>
        public void Layer2Surface(bool is_opaque, int x, int y, int w, int h)
        {
            Layer2Surface(Surface2, primarySurface, is_opaque, x, y, w, h);
        }

        /// <summary>
        /// マスクなしでサーフェイスにレイヤーを出力します。
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dest"></param>
        public void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, bool is_opaque)
        {
            // Covers the whole destination, starting at its top-left corner.
            Layer2Surface(src, dest, is_opaque, 0, 0, dest.Size.Width, dest.Size.Height);
        }

        /// <summary>
        /// マスク付きで指定された領域にサーフェイスレイヤーを出力します。
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dest"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public unsafe void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, bool is_opaque, int x, int y, int w, int h)
        {
            uint* srcPtr = (uint*)src.PtrPixel.ToPointer();
            uint* destPtr = (uint*)dest.PtrPixel.ToPointer();
            int dest_width = dest.Size.Width;
            // Both buffers are stepped with the destination's width, so the source must have the
            // same width.
            int offset = y * dest_width + x;
            srcPtr += offset;
            destPtr += offset;

            if (is_opaque)
            {
                // Each row touches its own range of memory, so rows can be copied in parallel
                // without locking.
                Parallel.For(0, h, (i) => //並列処理で遅くなる場合は単一処理で実行する
                {
                    uint* psrc = srcPtr + i * dest_width;
                    uint* ddest = destPtr + i * dest_width;
                    for (int j = 0; j < w; j++)
                    {
                        *ddest++ = *psrc++;
                    }
                });
            } else
            {
                Parallel.For(0, h, (i) => //並列処理で遅くなる場合は単一処理で実行する
                {
                    uint* psrc = srcPtr + i * dest_width;
                    uint* ddest = destPtr + i * dest_width;
                    for (int j = 0; j < w; j++)
                    {
                        // Only values below 0xffffff are copied, so white and any pixel with a
                        // non-zero top byte leave the destination unchanged.
                        if (0xffffff > *psrc)
                        {
                            *ddest = *psrc;
                        }

                        ++ddest;
                        ++psrc;
                    }
                });
            }
        }

        /// <summary>
        /// 指定されたサーフェイスに一時サーフェイスの情報をマージして出力します。
        /// </summary>
        public static void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest)
        {
            Layer2Surface(src, dest, 0, 0, dest.Size.Width, dest.Size.Height);
        }

        /// <summary>
        /// 指定されたサーフェイスに一時サーフェイスの情報を指定された領域でマージして出力します。
        /// </summary>
        public static unsafe void Layer2Surface(AbstractHdcSurface src, AbstractHdcSurface dest, int x, int y, int w, int h)
        {
            uint* srcPtr = (uint*)src.PtrPixel.ToPointer();
            uint* destPtr = (uint*)dest.PtrPixel.ToPointer();
            int dest_width = dest.Size.Width;
            // This is a plain copy with no transparency test, and the source row step is again the
            // destination width.
            int offset = y * dest_width + x;
            srcPtr += offset;
            destPtr += offset;
            Parallel.For(0, h, (i) => //並列処理で遅くなる場合は単一処理で実行する
            {
                uint* psrc = srcPtr + i * dest_width;
                uint* ddest = destPtr + i * dest_width;
                for (int j = 0; j < w; j++)
                {
                    *ddest++ = *psrc++;
                }
            });
        }

        /// <summary>
        /// 一時サーフェイスに出力した描画情報をカメラのサーフェイスに出力します。
        /// </summary>
        public void Temporary2Surface()
        {
            CopySurfacePixels();
        }

        private unsafe void CopySurfacePixels()
        {
            // Surface and workSurface are walked with Surface's width and height, so both must be
            // that size.
            uint* src = (uint*)Surface.PtrPixel.ToPointer();
            uint* work = (uint*)workSurface.PtrPixel.ToPointer();
            int srcHeight = Surface.Size.Height;
            int w = Surface.Size.Width;
            int stride = Surface.Size.Width;
            Parallel.For(0, srcHeight, (i) => //並列処理で遅くなる場合は単一処理で実行する
            {
                uint* s = src + i * stride;
                uint* sp = work + i * stride;
                for (int j = 0; j < w; j++)
                {
                    // The work pixels are XORed into the main surface, so applying the same work
                    // buffer twice restores the main surface.
                    s[j] ^= sp[j];
                }
            });
        }

        /// <summary>
        /// 一時サーフェイスから指定された領域を出力します。
        /// </summary>
        /// <param name="x">始点X</param>
        /// <param name="y">始点Y</param>
        /// <param name="w">幅</param>
        /// <param name="h">高さ</param>
        public void Temporary2Surface(int x, int y, int w, int h)
        {
            // Copies the given region of workSurface onto the main surface through its HDC.
            workSurface.Blt(Surface.Hdc, x, y, w, h);
        }

        /// <summary>
        /// 一時サーフェイスから指定された領域を出力します。
        /// </summary>
        /// <param name="x">始点X</param>
        /// <param name="y">始点Y</param>
        /// <param name="w">幅</param>
        /// <param name="h">高さ</param>
        public void Temporary2LayerSurface(int x, int y, int w, int h)
        {
            // Sends the region to the layer surface instead of the main surface.
            workSurface.Blt(layerSurface.Hdc, x, y, w, h);
        }

        /// <summary>
        /// 一時サーフェイスからカメラのサーフェイスにラスタオペレータを使用して転送します。
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <param name="operation"></param>
        public void Temporary2Surface(int x, int y, int w, int h, TernaryRasterOperations operation)
        {
            // The caller picks the raster operation for this transfer.
            workSurface.Blt(Surface.Hdc, x, y, w, h, operation);
        }

        /// <summary>
        /// 自分のサーフェイスの情報をデバイスコンテキストに転送します。
        /// </summary>
        public void BltToDevice(nint hdc_dest)
        {
            // Surface is the camera surface itself when SetDependentSurface ran without
            // transparency.
            Surface.Blt(hdc_dest);
        }

        /// <summary>
        /// 自分のサーフェイスの情報を指定されたデバイスコンテキストに転送します。
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="w"></param>
        /// <param name="h"></param>
        public void BltToDevice(nint hdc_dest, int x, int y, int w, int h)
        {
            Surface.Blt(hdc_dest, x, y, w, h);
        }

        /// <summary>
        /// 自分のサーフェイスの情報を指定されたデバイスコンテキストに転送します。
        /// <br>背景が完全な暗所屏幕の時にどうぞ。</br>
        /// </summary>
        /// <param name="hdc_src"></param>
        public void BltToDeviceOpposite(nint hdc_src)
        {
            // The transfer covers the current clipping rectangle, which depends on clippingMode
            // until EndPaint resets it.
            System.Drawing.Rectangle a = DrawingDefinitions.ToDrawing(GetClippingRect());
            Surface.BltToDeviceOpposite(hdc_src, a.X, a.Y, a.Width, a.Height);
        }
    }
}
