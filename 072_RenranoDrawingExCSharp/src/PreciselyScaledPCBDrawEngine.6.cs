using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Drawing;

using Renrano.Win32;
using Renrano.Interface.Manager;

using Renrano.Data.PCB;

namespace Renrano.Drawing.Ex.CSharp
{
	// PCB描画クラス
	public partial class PreciselyScaledPCBDrawEngine
		: IDisposable, IPCBDrawEngine, IDrawingStateProvider
		, INotifyPropertyChanged
	{
		#region Enums

		/// <summary>
		/// None clears every surface, with PicSurface cleared only within the clip rectangle.
		/// Custom clears only the clip rectangle on each surface, and Pic touches only PicSurface.
		/// EndPaint resets the mode to None.
		/// </summary>
		private enum ClippingModes
		{
			None,
			Custom,
			Pic
		}

		#endregion

		#region Private Methods

		private void UpdateTransform()
		{
			var flipX = GetActiveFlipX();
			var flipY = GetActiveFlipY();
			{
				// abl is screen pixels per board unit and abm is its negation; a flipped axis
				// takes the negated factor. With abr at 25, one pixel spans 40,000,000 board
				// units.
				this.abl = 1e-9 * abr;
				this.abm = -this.abl;
				this.abn = (flipX ? this.abm : this.abl) * -ye;
				// Moves the pixel offset half a pixel toward zero. At abr 25, an offset ye of
				// 1,000,000,000 gives -25, which is stored as -24.5.
				this.abn += (0.0 <= this.abn) ? -0.5 : +0.5;
				this.abo = (flipY ? this.abm : this.abl) * -yf;
				this.abo += (0.0 <= this.abo) ? -0.5 : +0.5;
				// abp takes the surface height, or the bottom of xz while no surface exists, so
				// this must run again whenever either of them changes.
				if (Surface is null)
				{
					abp = xz.bottom;
				}
				else
				{
					abp = Surface.Size.Height;
				}
			}
		}

		private Point GetFlippedPoint(Point a)
		{
			return ToFlippedPoint(a);
		}

		private int GetFlippedY(int a)
		{
			return FlipYCoordinate(a);
		}

		private void InitializeFields()
		{
			this.xv = new Dictionary<int, CachedItem>();
			this.xw = new List<CachedItem>();
			this.xx = new Dictionary<int, CachedItem>();

			this.xy = ClippingModes.None;
			this.xz = new LPRECT();
			this.ya = new RectangleL(0, 0, 0, 0);

			this.yd = DrawMode2.Normal;
			this.ye = 0;
			this.yf = 0;
			this.abr = 25;
			// Must come after abr, ye and yf are assigned, since it reads them.
			UpdateTransform();
			this.yb = new Rectangle();
			this.yc = new RectangleL(0, 0, 0, 0);

			zs.IsVisible2 = false;
			zt.IsVisible2 = false;
			HorizontalIsSnapping = false;
			VerticalIsSnapping = false;

			this.yr = 0xDDDDDDu;
			this.ys = 0xFFFF0000u;
			this.za = 0xFF666666u;
			this.yw = 0xFF00u;
			this.yx = 0u;
			this.yy = 0xFFEC00u;
			this.yz = 0u;

			this.zd = 10;

			this.zm = false;
			this.zo = ColorScaleType.Disable;

			this.yt = 0x727171u;
			this.yu = 0xBABCBCu;
			this.yv = 0xEFEFEFu;

			ResetState();

			this.yh = new PcbDrawingSetting();
		}
		/// <summary>
		/// デストラクタ<br/>
		/// <br/>
		/// 描画オブジェクトを破棄します。<br/>
		/// </summary>
		~PreciselyScaledPCBDrawEngine()
		{
			Dispose();
		}
		/// <summary>
		/// Fields are nulled as they are released, so the finalizer can call this again after an
		/// explicit Dispose; all exceptions are swallowed so none escapes from the finalizer.
		/// </summary>
		public void Dispose()
		{
			try
			{
				DisposeSurfaces();

				this.xv?.Clear();
				this.xw?.Clear();
				this.xx?.Clear();

				this.xv = null;
				this.xw = null;
				this.xx = null;

				this.ze = null;

				this.zg = null;

				// 描画オブジェクトの破棄
				this.SetEnvironment(null);

				this.zh = null;
				this.zi = null;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Each surface is disposed and its field nulled, so a second call does nothing.
		/// </summary>
		private void DisposeSurfaces()
		{

			if (this.Surface != null)
			{
				((IDisposable)this.Surface).Dispose();
				this.Surface = null;
			}

			if (this.yj != null)
			{
				((IDisposable)this.yj).Dispose();
				this.yj = null;
			}
			if (this.ym != null)
			{

				((IDisposable)this.ym).Dispose();
				this.ym = null;
			}
			if (this.yn != null)
			{
				((IDisposable)this.yn).Dispose();
				this.yn = null;
			}
			if (this.yk != null)
			{

				((IDisposable)this.yk).Dispose();
				this.yk = null;
			}
			if (this.yl != null)
			{

				((IDisposable)this.yl).Dispose();
				this.yl = null;
			}

			if (this.PicSurface != null)
			{
				((IDisposable)this.PicSurface).Dispose();
				this.PicSurface = null;
			}
		}

		#endregion

		#region Public Methods

		// カラーの設定
		public void SetEnvsColors(PCBEnvironment envs)
		{
			//layout
			this.yr = envs.LayerSetting.BackgroundLayer.Color;
			// The select layer colour sets both ys and za.
			this.za = this.ys = envs.LayerSetting.SelectLayer.Color;
		}

		// 描画Surfaceのクリア(色個別設定)
		public void ClearByGraphics(Color color)
		{
			Rectangle rect;
			SolidBrush sbrush;
			CompositingMode cm;
			LPRECTClass rr;
			switch (this.xy)
			{
				// Unknown modes clear nothing.
				default:
					return;
				case ClippingModes.None:
					this.Surface.Graphics.Clear(color);
					this.yj.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yk.Clear(0);
					this.yl.Clear(0);
					this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());
					// yq is reset only on a full clear.
					this.yq = false;

					rr = this.GetClipRect();
					rect = new Rectangle(rr.left, rr.top, rr.right - rr.left, rr.bottom - rr.top);

					sbrush = new SolidBrush(color);
					cm = this.PicSurface.Graphics.CompositingMode;
					// SourceCopy writes the colour, alpha included, instead of blending it, so old
					// IDs in the pick image are replaced rather than mixed.
					this.PicSurface.Graphics.CompositingMode = CompositingMode.SourceCopy;
					this.PicSurface.Graphics.FillRectangle(sbrush, rect);
					sbrush.Dispose();
					this.PicSurface.Graphics.CompositingMode = cm;
					break;
				case ClippingModes.Custom:
					// 必要な範囲だけクリアする
					rr = this.GetClipRect();
					rect = new Rectangle(rr.left, rr.top, rr.right - rr.left, rr.bottom - rr.top);

					sbrush = new SolidBrush(color);
					cm = this.Surface.Graphics.CompositingMode;
					this.Surface.Graphics.FillRectangle(sbrush, rect);
					this.Surface.Graphics.CompositingMode = cm;

					this.yk.Clear(0, rect);
					this.yl.Clear(0, rect);
					// Graphics.Clear honours the clip region, so setting the clip limits the clear
					// to rect. The clip is reset afterwards so later drawing is not confined to
					// it.
					this.ym.Graphics.SetClip(rect);
					this.yn.Graphics.SetClip(rect);
					this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());

					this.ym.Graphics.ResetClip();
					this.yn.Graphics.ResetClip();



					cm = this.PicSurface.Graphics.CompositingMode;
					this.PicSurface.Graphics.FillRectangle(sbrush, rect);
					this.PicSurface.Graphics.CompositingMode = cm;
					sbrush.Dispose();
					break;
				case ClippingModes.Pic:
					rr = this.GetClipRect();
					rect = new Rectangle(rr.left, rr.top, rr.right - rr.left, rr.bottom - rr.top);

					sbrush = new SolidBrush(color);
					cm = this.PicSurface.Graphics.CompositingMode;
					this.PicSurface.Graphics.FillRectangle(sbrush, rect);
					this.PicSurface.Graphics.CompositingMode = cm;
					sbrush.Dispose();
					break;
			}
		}

		public void ClearTempAll()
		{
			this.yj.Graphics.Clear(OpacityBlender.GetShadowColor());
		}

		// 描画Surfaceのクリア(黒)
		public void Clear()
		{
			this.Clear(0u);
		}

		// 描画Surfaceのクリア(指定色)
		public void Clear(uint color)
		{
			Rectangle n;
			LPRECTClass rect;
			switch (this.xy)
			{
				default:
					return;
				case ClippingModes.None:
					this.Surface.Clear(color);
					this.yj.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yk.Clear(0);
					this.yl.Clear(0);
					this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yq = false;

					rect = this.GetClipRect();
					n = new Rectangle
					{
						X = rect.left,
						Y = rect.top,
						Width = rect.right - rect.left,
						Height = rect.bottom - rect.top
					};
					this.PicSurface.Clear(color, n);
					break;
				case ClippingModes.Custom:
					// 必要な範囲だけクリアする
					rect = this.GetClipRect();
					n = new Rectangle
					{
						X = rect.left,
						Y = rect.top,
						Width = rect.right - rect.left,
						Height = rect.bottom - rect.top
					};
					this.Surface.Clear(color, n);

					this.yk.Clear(0, n);
					this.yl.Clear(0, n);
					this.ym.Graphics.SetClip(n);
					this.yn.Graphics.SetClip(n);
					this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());

					this.ym.Graphics.ResetClip();
					this.yn.Graphics.ResetClip();

					this.PicSurface.Clear(color, n);

					break;
				case ClippingModes.Pic:
					rect = this.GetClipRect();
					n = new Rectangle
					{
						X = rect.left,
						Y = rect.top,
						Width = rect.right - rect.left,
						Height = rect.bottom - rect.top
					};
					this.PicSurface.Clear(color, n);
					break;
			}
		}

		//// 描画Surfaceのクリア(環境・色個別設定)
		public void Clear(PCBEnvironment envs)
		{
			this.SetEnvsColors(envs);
			this.Clear(this.yr);
		}

		//// 描画Surfaceの確定処理
		public void EndPaint()
		{
			if (this.PicSurface != null)
			{
				ObjectPool.EndUseHdc(this.PicSurface.Hdc);
			}
			if (this.yj != null)
			{
				ObjectPool.EndUseHdc(this.yj.Hdc);
			}
			if (this.ym != null)
			{
				ObjectPool.EndUseHdc(this.ym.Hdc);
			}
			if (this.yn != null)
			{
				ObjectPool.EndUseHdc(this.yn.Hdc);
			}
			if (this.yk != null)
			{
				ObjectPool.EndUseHdc(this.yk.Hdc);
			}
			if (this.yl != null)
			{
				ObjectPool.EndUseHdc(this.yl.Hdc);
			}
			if (this.Surface != null)
			{
				ObjectPool.EndUseHdc(this.Surface.Hdc);
			}
			// Resetting to None makes the next clear a full one unless a mode is set again.
			this.xy = ClippingModes.None;
		}

		// 描画設定の適用
		public void SetDrawSetting(IPcbDrawingSetting setting)
		{
			if (setting == null) { setting = new PcbDrawingSetting(); }
			// Null becomes a default setting. Once a PcbDiffPreviewDrawingSetting is active, only
			// another one replaces it, and any other setting is silently ignored.
			if (this.yh as PcbDiffPreviewDrawingSetting != null)
			{
				if (setting is PcbDiffPreviewDrawingSetting)
				{
					this.yh = setting;
				}
			}
			else
			{
				this.yh = setting;
			}
		}

		// 呼出元描画サーフェイスに依存するビットマップサーフェイスを作成します
		public void SetDependentSurface(AbstractHdcSurface surface // 呼出元描画サーフェイス
			, bool transparency_is_enable // 透過処理を有効にします
		)
		{
			// Surface is dropped without being disposed because it may be a surface the caller
			// passed in earlier; nulling it first keeps DisposeSurfaces from releasing it.
			if (this.Surface != null)
			{
				this.Surface = null;
			}

			if (transparency_is_enable)
			{
				this.DisposeSurfaces();
				int width = surface.Size.Width;
				int height = surface.Size.Height;
				this.Surface = new DIBSelectionSurface();

				this.ym = new DIBSelectionSurface();
				this.yn = new DIBSelectionSurface();
				this.Surface.IsWorldScreen = false;
				this.ym.IsWorldScreen = false;
				this.yn.IsWorldScreen = false;
				// SRCINVERT makes these layers blit with XOR onto the target.
				this.ym.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
				this.yn.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;

				this.Surface.Create(surface.Hdc);
				this.ym.Create(surface.Hdc);
				this.yn.Create(surface.Hdc);

				this.Surface.ReSize(width, height);
				this.ym.ReSize(width, height);
				this.yn.ReSize(width, height);

				this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
				this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());
				this.Surface.Clear(0xFFFFFFu);
			}
			else
			{
				// 引数として受け取った描画面をそのまま使う
				this.Surface = surface;
			}
			this.xz.left = 0;
			this.xz.top = 0;
			this.xz.right = surface.Size.Width;
			this.xz.bottom = surface.Size.Height;

			// Runs after xz is updated so that abp picks up the new height.
			UpdateTransform();
		}

		/// <summary>
		/// Takes the other engine's surfaces by reference, so disposing either engine releases them
		/// for both. self.Surface must not be null.
		/// </summary>
		public void SharedSurface(PreciselyScaledPCBDrawEngine self)
		{
			this.Surface = self.Surface;
			this.ym = self.ym;
			this.yn = self.yn;
			this.yk = self.yk;
			this.yl = self.yl;
			this.yj = self.yj;
			this.PicSurface = self.PicSurface;
			this.xz.left = 0;
			this.xz.top = 0;

			this.xz.right = self.Surface.Size.Width;
			this.xz.bottom = self.Surface.Size.Height;
			UpdateTransform();
		}

		// 描画サーフェイスを作成します
		public void CreateSurface(int w, int h)
		{
			if (this.Surface != null)
			{
				int width = this.Surface.Size.Width;
				// A request for the same size keeps the existing surfaces and their contents.
				if (width == w && this.Surface.Size.Height == h)
				{
					return;
				}

				((IDisposable)this.Surface).Dispose();
				this.Surface = null;
				((IDisposable)this.ym).Dispose();
				this.ym = null;
				((IDisposable)this.yn).Dispose();
				this.yn = null;
				((IDisposable)this.yk).Dispose();
				this.yk = null;
				((IDisposable)this.yl).Dispose();
				this.yl = null;
				((IDisposable)this.yj).Dispose();
				this.yj = null;
				((IDisposable)this.PicSurface).Dispose();
				this.yo = null;
			}

			this.Surface = new DIBSelectionSurface() { IsWorldScreen = false };
			this.ym = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.yn = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.yk = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.yl = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.yj = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.yo = new DIBSelectionSurface() { IsWorldScreen = false };

			IntPtr screenDc;
			// The screen DC is needed only while the surfaces are created and is released right
			// after.
			screenDc = USER32.GetDC(IntPtr.Zero);

			{
				this.Surface.Create(screenDc);
				this.ym.Create(screenDc);
				this.yn.Create(screenDc);
				this.yk.Create(screenDc);
				this.yl.Create(screenDc);
				this.yj.Create(screenDc);
				this.yo.Create(screenDc);
			}
			USER32.ReleaseDC(IntPtr.Zero, screenDc);

			this.Surface.ReSize(w, h);
			this.ym.ReSize(w, h);
			this.yn.ReSize(w, h);
			this.yk.ReSize(w, h);
			this.yl.ReSize(w, h);
			this.yj.ReSize(w, h);
			this.yo.ReSize(w, h);

			// Only these three start in the shadow colour; the others keep whatever ReSize leaves
			// in them.
			this.yj.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.ym.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.yn.Graphics.Clear(OpacityBlender.GetShadowColor());

			this.xz.left = 0;
			this.xz.top = 0;
			this.xz.right = this.Surface.Size.Width;
			this.xz.bottom = this.Surface.Size.Height;

			UpdateTransform();
			// Created last, once all surfaces exist.
			this.abi = new ElectricLayerDrawer(this);
		}


		// ピック画像登録基板オブジェクトIDの取得
		public List<int> GetPicIDs()
		{
			// Returns the live list, not a copy.
			return this.zk;
		}
		// 現在のピック座標の画像にピックしたオブジェクトのIDを登録する
		public unsafe void AddPic()
		{
			if (this.ze == null || this.PicSurface == null)
			{
				return;
			}
			int n = this.zl.x + this.zl.y;
			if (0 > n)
			{
				return;
			}
			if (this.zl.x >= this.PicSurface.Size.Width || this.zl.y >= this.PicSurface.Size.Height)
			{
				return;
			}
			// 現在のピック座標と画像から、
			// ピックしたブロックのIDをリストに登録する
			try
			{
				uint* ptr;
				ptr = (uint*)this.PicSurface.PtrPixel.ToPointer();
				// Pixels are indexed as 32-bit values in rows of exactly Width entries, so
				// PicSurface must hold 4 bytes per pixel with no row padding.
				int num = (int)ptr[this.zl.y * this.PicSurface.Size.Width + this.zl.x];
				// The value 16777215 is treated as empty and is never recorded.
				if (16777215 == num)
				{
					return;
				}
				// Only positive IDs found among the objects, the net map or the error data are
				// recorded; anything else is ignored, and any exception is swallowed.
				if (0 < num)
				{
					if (this.ze.DataManager.Objects.AllObjectsContainsKey(num))
					{
						// Removing before adding keeps each ID once in zk and moves a repeated
						// pick to the end, so the last entry is the latest pick.
						if (this.zk.Contains(num))
						{
							this.zk.Remove(num);
						}
						this.zk.Add(num);
					}
					else
					{
						if (this.ze.NetMap.ContainsKey(num))
						{
							if (this.zk.Contains(num))
							{
								this.zk.Remove(num);
							}
							this.zk.Add(num);
						}
						else
						{
							if (this.ze.DataManager.ErrorDataDictionary.ContainsKey(num))
							{
								if (this.zk.Contains(num))
								{
									this.zk.Remove(num);
								}
								this.zk.Add(num);
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		// 指定座標のオブジェクトを取得
		public unsafe bool GetPointObject(int x, int y, out int id)
		{
			id = 0;
			// 座標が表示画像外の場合
			if (0 <= x)
			{
				if (x < PicSurface.Size.Width)
				{
					if (0 <= y)
					{
						if (y < PicSurface.Size.Height)
						{
							uint* ptr;
							ptr = (uint*)PicSurface.PtrPixel.ToPointer();
							id = (int)ptr[y * PicSurface.Size.Width + x];
							// The pixel is read as an int, so any value with the top bit set, such
							// as 0xFF000005, comes out negative and counts as no object.
							return 0 <= id;
						}
					}
				}
			}
			return false;
		}
		public bool GetDuPointObject(long x, long y, out int id)
		{
			return this.GetPointObject(this.ToScreenX(x), this.ToScreenY(y), out id);
		}

		// デバイス座標から画面座標を算出
		public bool GetScreenPositionByDu(long du_x, long du_y, out int x, out int y)
		{
			x = this.ToScreenX(du_x);
			y = this.ToScreenY(du_y);
			return true;
		}

		// デバイス座標から画面座標を算出(環境引数設定)
		public bool GetScreenPositionByDuWithEnvironment(long du_x, long du_y, PCBEnvironment environment, out int x, out int y)
		{
			PCBEnvironment pcbenvironment = this.GetEnvironment();
			// 環境を書き換える
			bool modified = pcbenvironment == null && environment != null;
			if (modified)
			{
				this.SetEnvironment(environment);
			}

			x = this.ToScreenX(du_x);
			y = this.ToScreenY(du_y);

			// 環境を元に戻す
			if (modified)
			{
				this.SetEnvironment(null);
			}
			return true;
		}

		// 画面座標からデバイス座標を算出
		public bool GetDuByScreenPos(int x, int y, out long du_x, out long du_y)
		{
			PointL pointL = this.ToDevicePointL(x, y);
			du_y = pointL.y;
			du_x = pointL.x;
			return true;
		}

		// ユーザー座標からデバイス座標を算出
		public bool GetDuByWorldPos(int x, int y, out long du_x, out long du_y)
		{
			PointL pointL = this.ToWorldPoint(x, y);
			du_y = pointL.y;
			du_x = pointL.x;
			return true;
		}

		// 画面座標からデバイス座標の差分を算出
		public System.Drawing.PointL GetDuOffsetByScreenOffset(int dx, int dy)
		{
			// Offsets carry only scale and sign, with no translation; a flipped axis reverses the
			// sign.
			System.Drawing.PointL result = new System.Drawing.PointL();
			if (GetActiveFlipX())
			{
				result.X = -ToUnscaled(dx);
			}
			else
			{
				result.X = ToUnscaled(dx);
			}
			if (GetActiveFlipY())
			{
				result.Y = -ToUnscaled(dy);
			}
			else
			{
				result.Y = ToUnscaled(dy);
			}
			return result;
		}

		// デバイス座標から画面座標の差分を算出
		public System.Drawing.Point GetScreenOffsetByDuOffset(long dx, long dy)
		{
			System.Drawing.Point result = new System.Drawing.Point();
			if (GetActiveFlipX())
			{
				result.X = ScaleToDevice(-dx);
			}
			else
			{
				result.X = ScaleToDevice(dx);
			}
			if (GetActiveFlipY())
			{
				result.Y = ScaleToDevice(-dy);
			}
			else
			{
				result.Y = ScaleToDevice(dy);
			}
			return result;
		}

		// 画面サイズからデバイスサイズの差分を算出
		public SizeL GetDuSizeByScreenSize(int width, int height)
		{
			System.Drawing.PointL point = this.GetDuOffsetByScreenOffset(width, height);
			return new SizeL(point.X, point.Y);
		}

		// デバイスサイズから画面座標の差分を算出
		public Size GetScreenSizeByDuSize(long width, long height)
		{
			System.Drawing.Point point = this.GetScreenOffsetByDuOffset(width, height);
			return new Size(point.X, point.Y);
		}
		// 描画Surfaceのサイズを取得
		public Size GetPrimarySize()
		{
			return this.Surface.Size;
		}
		// 画面倍率の取得
		public double GetScale()
		{
			return abr;
		}


		// 画面倍率の取得
		public double GetScaleOfDisplayPoint()
		{
			return this.yg;
		}
		// 画面倍率の設定
		public void SetScaleOfDisplayPoint(double designed_scale)
		{
			// d2 is 0.254, so abr is designed_scale / 0.254 truncated: 1.0 gives 3 and 5.0 gives
			// 19. yg keeps the exact value.
			double d1 = UnitConverterD.Mm2Inch(1.0);
			double d2 = 1.0 / (d1 * 100.0);
			int d3 = (int)(designed_scale / d2);
			bool changed = this.abr != d3;
			this.abr = d3;
			yg = designed_scale;
			this.UpdateTransform();
			// The event fires only when the integer scale changes, not on every change of yg.
			if (changed)
			{
				this.RaisePropertyChanged(PROPERTY_NAME_SCALE);
			}
		}

		// X 方向のオフセットを取得する
		public long GetOffsetX()
		{
			return this.ye;
		}
		// Y 方向のオフセットを取得する
		public long GetOffsetY()
		{
			return this.yf;
		}
		// X 方向のオフセットを設定する
		public void SetOffsetX(long x)
		{
			// UpdateTransform runs even when the offset is unchanged; only the event depends on a
			// change.
			if (this.ye != x)
			{
				ye = x;
				this.UpdateTransform();
				this.RaisePropertyChanged(PROPERTY_NAME_OFFSET_X);
			}
			else
			{
				ye = x;
				this.UpdateTransform();
			}
		}
		// Y 方向のオフセットを設定する
		public void SetOffsetY(long y)
		{
			if (this.yf != y)
			{
				yf = y;
				this.UpdateTransform();
				this.RaisePropertyChanged(PROPERTY_NAME_OFFSET_Y);
			}
			else
			{
				yf = y;
				this.UpdateTransform();
			}
		}
		public void SetOffset(long x, long y)
		{
			this.SetOffsetX(x);
			this.SetOffsetY(y);
		}
		/// <summary>
		/// Screen pixels become board units with the sign reversed on a flipped axis, matching
		/// GetDuOffsetByScreenOffset; the cast truncates toward zero.
		/// </summary>
		public void AddOffsetScreenX(int x)
		{
			if (GetActiveFlipX())
			{
				this.SetOffsetX(ye + (-(long)(1e+9 * (x / abr))));
			}
			else
			{
				this.SetOffsetX(ye + (long)(1e9 * (x / abr)));
			}
		}
		public void AddOffsetScreenY(int y)
		{
			if (GetActiveFlipY())
			{
				this.SetOffsetY(yf + (-(long)(1e9 * (y / abr))));
			}
			else
			{
				this.SetOffsetY(yf + (long)(1e9 * (y / abr)));
			}
		}
		public void AddOffsetScreen(int x, int y)
		{
			this.AddOffsetScreenX(x);
			this.AddOffsetScreenY(y);
		}

		#endregion
	}
}
