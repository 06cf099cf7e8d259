/*
 * Manages the draw engine's bitmap surfaces and converts between device units and screen pixels.
 * Surfaces come from CreateSurface (built against the screen DC), SetDependentSurface (built
 * against, or taken directly from, a caller's surface) or SharedSurface (borrowed from another
 * engine). Each of these resets clipRect to the full surface and then calls UpdateTransform.
 * UpdateTransform recomputes the cached scale and pixel margins from zoomLevel, offsetX/offsetY
 * and the active flip flags, and every zoom or offset setter here calls it right after changing a
 * value. Clearing depends on clippingMode, which EndPaint returns to None after releasing each
 * surface's HDC, and PicSurface pixels are read back as object ids by AddPic and GetPointObject.
 */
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
using Rectangle = System.Drawing.Rectangle;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
	// PCB描画クラス
	public partial class PreciselyScaledPCBDrawEngine
		: IDisposable, IPCBDrawEngine, IDrawingStateProvider
		, INotifyPropertyChanged
	{
		#region Enums


		#endregion

		#region Private Methods

		/// <summary>
		/// Recomputes the cached transform values. marginLeft is pixels per device unit and
		/// flippedPixelScale is its negative. The margins use the negative scale on a flipped axis
		/// and are then moved half a pixel toward zero. Example with zoomLevel 25 and offsetX
		/// 200000000: the scale is 2.5e-8, so marginRight is -5.0 and then -4.5; with flipX it is
		/// 5.0 and then 4.5.
		/// </summary>
		private void UpdateTransform()
		{
			var flipX = GetActiveFlipX();
			var flipY = GetActiveFlipY();
			{
				this.marginLeft = 1e-9 * zoomLevel;
				this.flippedPixelScale = -this.marginLeft;
				this.marginRight = (flipX ? this.flippedPixelScale : this.marginLeft) * -offsetX;
				this.marginRight += (0.0 <= this.marginRight) ? -0.5 : +0.5;
				this.marginBottom = (flipY ? this.flippedPixelScale : this.marginLeft) * -offsetY;
				this.marginBottom += (0.0 <= this.marginBottom) ? -0.5 : +0.5;
				// baseScale is the surface height, or clipRect.bottom while no surface exists yet,
				// as during InitializeFields.
				if (Surface is null)
				{
					baseScale = clipRect.bottom;
				}
				else
				{
					baseScale = Surface.Size.Height;
				}
			}
		}

		private Point GetFlippedPoint(Point point)
		{
			return ToFlippedPoint(point);
		}

		private int GetFlippedY(int y)
		{
			return FlipYCoordinate(y);
		}

		/// <summary>
		/// clipRect must exist before UpdateTransform runs, because with no Surface the transform
		/// reads clipRect.bottom.
		/// </summary>
		private void InitializeFields()
		{
			this.cellHandleIndex = new Dictionary<int, CachedItem>();
			this.PicMarkList = new List<CachedItem>();
			this.entryIndex = new Dictionary<int, CachedItem>();

			this.clippingMode = ClippingModes.None;
			this.clipRect = new LPRECT();
			this.boundsL = new RectangleL(0, 0, 0, 0);

			this.drawMode = DrawMode2.Normal;
			this.offsetX = 0;
			this.offsetY = 0;
			// The zoom and offsets are set before UpdateTransform so that the first transform is
			// derived from them.
			this.zoomLevel = 25;
			UpdateTransform();
			this.bounds = new Rectangle();
			this.scaledActiveArea = new RectangleL(0, 0, 0, 0);

			primaryCache.IsVisible3 = false;
			secondaryCache.IsVisible3 = false;
			HorizontalIsSnapping = false;
			VerticalIsSnapping = false;

			this.blendColor = 0xDDDDDDu;
			this.highlightColor = 0xFFFF0000u;
			this.dimColor = 0xFF666666u;
			this.selectedHandleColor = 0xFF00u;
			this.netColor = 0u;
			this.polyHandleColor = 0xFFEC00u;
			this.fillHandleColor = 0u;

			this.lineWidth = 10;

			this.keepBrushOrigin = false;
			this.colorScale = ColorScaleType.Disable;

			this.accentColor = 0x727171u;
			this.gridColor = 0xBABCBCu;
			this.fillColor = 0xEFEFEFu;

			ResetState();

			this.drawingSetting = new PcbDrawingSetting();
		}
		/// <summary>
		/// デストラクタ<br/>
		/// <br/>
		/// 描画オブジェクトを破棄します。<br/>
		/// </summary>
		~PreciselyScaledPCBDrawEngine()
		{
			// The finalizer reuses Dispose, so Dispose may run twice; every field is null-checked
			// or null-conditional, and DisposeSurfaces skips surfaces that are already null.
			Dispose();
		}
		/// <summary>
		/// Releases the surfaces, empties and drops the caches, and detaches the data and the
		/// environment. Any exception raised during teardown is swallowed, so Dispose itself never
		/// throws.
		/// </summary>
		public void Dispose()
		{
			try
			{
				DisposeSurfaces();

				this.cellHandleIndex?.Clear();
				this.PicMarkList?.Clear();
				this.entryIndex?.Clear();

				this.cellHandleIndex = null;
				this.PicMarkList = null;
				this.entryIndex = null;

				this.dataCore = null;

				this.pcbObjects = null;

				// 描画オブジェクトの破棄
				this.SetEnvironment(null);

				this.tempDataManager = null;
				this.stackViaMap = null;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Disposes each owned surface and sets the field to null, so a second call does nothing.
		/// Surfaces taken through SharedSurface are the same objects as in the source engine and
		/// are disposed for both engines.
		/// </summary>
		private void DisposeSurfaces()
		{

			if (this.Surface != null)
			{
				((IDisposable)this.Surface).Dispose();
				this.Surface = null;
			}

			if (this.auxSurfaceA != null)
			{
				((IDisposable)this.auxSurfaceA).Dispose();
				this.auxSurfaceA = null;
			}
			if (this.auxSurfaceD != null)
			{

				((IDisposable)this.auxSurfaceD).Dispose();
				this.auxSurfaceD = null;
			}
			if (this.auxSurfaceE != null)
			{
				((IDisposable)this.auxSurfaceE).Dispose();
				this.auxSurfaceE = null;
			}
			if (this.auxClipSurface != null)
			{

				((IDisposable)this.auxClipSurface).Dispose();
				this.auxClipSurface = null;
			}
			if (this.overlaySurface2 != null)
			{

				((IDisposable)this.overlaySurface2).Dispose();
				this.overlaySurface2 = null;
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
			this.blendColor = envs.LayerSetting.BackgroundLayer.Color;
			// The dim colour and the highlight colour both take the select-layer colour.
			this.dimColor = this.highlightColor = envs.LayerSetting.SelectLayer.Color;
		}

		// 描画Surfaceのクリア(色個別設定)
		public void ClearByGraphics(Color color)
		{
			// GDI+ version of Clear(uint); the clearing rules are the same and are described
			// there.
			Rectangle rect;
			SolidBrush sbrush;
			CompositingMode cm;
			LPRECTClass rr;
			switch (this.clippingMode)
			{
				// Unknown clipping modes return without clearing anything.
				default:
					return;
				case ClippingModes.None:
					this.Surface.Graphics.Clear(color);
					this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxClipSurface.Clear(0);
					this.overlaySurface2.Clear(0);
					this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.isParallelFilling = false;

					rr = this.GetClipRect();
					rect = new Rectangle(rr.left, rr.top, rr.right - rr.left, rr.bottom - rr.top);

					sbrush = new SolidBrush(color);
					cm = this.PicSurface.Graphics.CompositingMode;
					// SourceCopy makes the fill replace the pick pixels, alpha included, instead
					// of blending with the old ids.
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

					this.auxClipSurface.Clear(0, rect);
					this.overlaySurface2.Clear(0, rect);
					// Graphics.Clear ignores no clip, so SetClip limits it to the rectangle;
					// ResetClip afterwards keeps later drawing on these surfaces unclipped.
					this.auxSurfaceD.Graphics.SetClip(rect);
					this.auxSurfaceE.Graphics.SetClip(rect);
					this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());

					this.auxSurfaceD.Graphics.ResetClip();
					this.auxSurfaceE.Graphics.ResetClip();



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
					this.PicSurface.Graphics.CompositingMode = CompositingMode.SourceCopy;
					this.PicSurface.Graphics.FillRectangle(sbrush, rect);
					this.PicSurface.Graphics.CompositingMode = cm;
					sbrush.Dispose();
					break;
			}
		}

		/// <summary>
		/// Resets only auxSurfaceA to the shadow colour; the other surfaces keep their contents.
		/// </summary>
		public void ClearTempAll()
		{
			this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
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
			switch (this.clippingMode)
			{
				default:
					return;
				case ClippingModes.None:
					this.Surface.Clear(color);
					this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxClipSurface.Clear(0);
					this.overlaySurface2.Clear(0);
					this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.isParallelFilling = false;

					rect = this.GetClipRect();
					// LPRECT edges become a width and height: left 10, top 20, right 110, bottom
					// 70 gives a 100 by 50 rectangle at (10,20).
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

					this.auxClipSurface.Clear(0, n);
					this.overlaySurface2.Clear(0, n);
					this.auxSurfaceD.Graphics.SetClip(n);
					this.auxSurfaceE.Graphics.SetClip(n);
					this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
					this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());

					this.auxSurfaceD.Graphics.ResetClip();
					this.auxSurfaceE.Graphics.ResetClip();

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
			// The colours are taken from the environment first, so the clear uses the new
			// background-layer colour held in blendColor.
			this.SetEnvsColors(envs);
			this.Clear(this.blendColor);
		}

		//// 描画Surfaceの確定処理
		public void EndPaint()
		{
			if (this.PicSurface != null)
			{
				ObjectPool.EndUseHdc(this.PicSurface.Hdc);
			}
			if (this.auxSurfaceA != null)
			{
				ObjectPool.EndUseHdc(this.auxSurfaceA.Hdc);
			}
			if (this.auxSurfaceD != null)
			{
				ObjectPool.EndUseHdc(this.auxSurfaceD.Hdc);
			}
			if (this.auxSurfaceE != null)
			{
				ObjectPool.EndUseHdc(this.auxSurfaceE.Hdc);
			}
			if (this.auxClipSurface != null)
			{
				ObjectPool.EndUseHdc(this.auxClipSurface.Hdc);
			}
			if (this.overlaySurface2 != null)
			{
				ObjectPool.EndUseHdc(this.overlaySurface2.Hdc);
			}
			if (this.Surface != null)
			{
				ObjectPool.EndUseHdc(this.Surface.Hdc);
			}
			this.clippingMode = ClippingModes.None;
		}

		// 描画設定の適用
		public void SetDrawSetting(IPcbDrawingSetting setting)
		{
			// A null setting is replaced by a default PcbDrawingSetting.
			if (setting == null) { setting = new PcbDrawingSetting(); }
			// Once a diff-preview setting is installed, only another diff-preview setting can
			// replace it; any other setting is ignored without error.
			if (this.drawingSetting as PcbDiffPreviewDrawingSetting != null)
			{
				if (setting is PcbDiffPreviewDrawingSetting)
				{
					this.drawingSetting = setting;
				}
			}
			else
			{
				this.drawingSetting = setting;
			}
		}

		// 呼出元描画サーフェイスに依存するビットマップサーフェイスを作成します
		public void SetDependentSurface(AbstractHdcSurface surface // 呼出元描画サーフェイス
			, bool transparency_is_enable // 透過処理を有効にします
		)
		{
			// The field is only detached, not disposed, so DisposeSurfaces below leaves the
			// previous primary surface alone; in the other branch that surface belongs to the
			// caller.
			if (this.Surface != null)
			{
				this.Surface = null;
			}

			// With transparency, private DIB surfaces compatible with the caller's HDC and
			// matching its size are built. The two aux surfaces blit with SRCINVERT, and the
			// primary surface starts white. Without transparency the caller's surface is used
			// directly and the aux surfaces are left as they were.
			if (transparency_is_enable)
			{
				this.DisposeSurfaces();
				int width = surface.Size.Width;
				int height = surface.Size.Height;
				this.Surface = new DIBSelectionSurface();

				this.auxSurfaceD = new DIBSelectionSurface();
				this.auxSurfaceE = new DIBSelectionSurface();
				this.Surface.IsWorldScreen = false;
				this.auxSurfaceD.IsWorldScreen = false;
				this.auxSurfaceE.IsWorldScreen = false;
				this.auxSurfaceD.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
				this.auxSurfaceE.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;

				this.Surface.Create(surface.Hdc);
				this.auxSurfaceD.Create(surface.Hdc);
				this.auxSurfaceE.Create(surface.Hdc);

				this.Surface.ReSize(width, height);
				this.auxSurfaceD.ReSize(width, height);
				this.auxSurfaceE.ReSize(width, height);

				this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
				this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
				this.Surface.Clear(0xFFFFFFu);
			}
			else
			{
				// 引数として受け取った描画面をそのまま使う
				this.Surface = surface;
			}
			// The clip covers the caller's whole surface, and UpdateTransform then picks up the
			// new height as baseScale.
			this.clipRect.left = 0;
			this.clipRect.top = 0;
			this.clipRect.right = surface.Size.Width;
			this.clipRect.bottom = surface.Size.Height;

			UpdateTransform();
		}

		/// <summary>
		/// Copies the surface references from another engine, so both engines draw on the same
		/// objects, then fits clipRect and the transform to that engine's primary surface.
		/// </summary>
		public void SharedSurface(PreciselyScaledPCBDrawEngine self)
		{
			this.Surface = self.Surface;
			this.auxSurfaceD = self.auxSurfaceD;
			this.auxSurfaceE = self.auxSurfaceE;
			this.auxClipSurface = self.auxClipSurface;
			this.overlaySurface2 = self.overlaySurface2;
			this.auxSurfaceA = self.auxSurfaceA;
			this.PicSurface = self.PicSurface;
			this.clipRect.left = 0;
			this.clipRect.top = 0;

			this.clipRect.right = self.Surface.Size.Width;
			this.clipRect.bottom = self.Surface.Size.Height;
			UpdateTransform();
		}

		// 描画サーフェイスを作成します
		public void CreateSurface(int w, int h)
		{
			// Returns early when the size is unchanged, keeping the existing contents; otherwise
			// the old surfaces are disposed before new ones are made.
			if (this.Surface != null)
			{
				int width = this.Surface.Size.Width;
				if (width == w && this.Surface.Size.Height == h)
				{
					return;
				}

				((IDisposable)this.Surface).Dispose();
				this.Surface = null;
				((IDisposable)this.auxSurfaceD).Dispose();
				this.auxSurfaceD = null;
				((IDisposable)this.auxSurfaceE).Dispose();
				this.auxSurfaceE = null;
				((IDisposable)this.auxClipSurface).Dispose();
				this.auxClipSurface = null;
				((IDisposable)this.overlaySurface2).Dispose();
				this.overlaySurface2 = null;
				((IDisposable)this.auxSurfaceA).Dispose();
				this.auxSurfaceA = null;
				((IDisposable)this.PicSurface).Dispose();
				this.gridSurface = null;
			}

			this.Surface = new DIBSelectionSurface() { IsWorldScreen = false };
			this.auxSurfaceD = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.auxSurfaceE = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.auxClipSurface = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.overlaySurface2 = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.auxSurfaceA = new DIBSelectionSurface() { IsWorldScreen = false, BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT };
			this.gridSurface = new DIBSelectionSurface() { IsWorldScreen = false };

			IntPtr screenDc;
			// The screen DC from GetDC(IntPtr.Zero) only serves as the compatibility source for
			// Create and is released right after.
			screenDc = USER32.GetDC(IntPtr.Zero);

			{
				this.Surface.Create(screenDc);
				this.auxSurfaceD.Create(screenDc);
				this.auxSurfaceE.Create(screenDc);
				this.auxClipSurface.Create(screenDc);
				this.overlaySurface2.Create(screenDc);
				this.auxSurfaceA.Create(screenDc);
				this.gridSurface.Create(screenDc);
			}
			USER32.ReleaseDC(IntPtr.Zero, screenDc);

			// Every surface is resized to the same w by h, so a pixel index means the same point
			// on each layer.
			this.Surface.ReSize(w, h);
			this.auxSurfaceD.ReSize(w, h);
			this.auxSurfaceE.ReSize(w, h);
			this.auxClipSurface.ReSize(w, h);
			this.overlaySurface2.ReSize(w, h);
			this.auxSurfaceA.ReSize(w, h);
			this.gridSurface.ReSize(w, h);

			this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());

			this.clipRect.left = 0;
			this.clipRect.top = 0;
			this.clipRect.right = this.Surface.Size.Width;
			this.clipRect.bottom = this.Surface.Size.Height;

			UpdateTransform();
			// The net-name drawer is rebuilt after the transform is updated and is given this
			// engine.
			this.netNameDrawer = new ElectricLayerDrawer(this);
		}


		// ピック画像登録基板オブジェクトIDの取得
		public List<int> GetPicIDs()
		{
			// Returns the list itself, not a copy, so the caller sees later AddPic changes.
			return this.picIds;
		}
		// 現在のピック座標の画像にピックしたオブジェクトのIDを登録する
		public unsafe void AddPic()
		{
			// Returns silently when there is no data, no pick surface, or the cursor lies outside
			// the pick bitmap; the bounds checks keep the pointer read below inside the pixel
			// buffer.
			if (this.dataCore == null || this.PicSurface == null)
			{
				return;
			}
			if (0 > this.cursorPoint.x || 0 > this.cursorPoint.y)
			{
				return;
			}
			if (this.cursorPoint.x >= this.PicSurface.Size.Width || this.cursorPoint.y >= this.PicSurface.Size.Height)
			{
				return;
			}
			// 現在のピック座標と画像から、
			// ピックしたブロックのIDをリストに登録する
			try
			{
				uint* ptr;
				ptr = (uint*)this.PicSurface.PtrPixel.ToPointer();
				// The pixels are row-major 32-bit values: with a width of 800 and the cursor at
				// (10,3) the read is element 3*800+10 = 2410.
				int pickedId = (int)ptr[this.cursorPoint.y * this.PicSurface.Size.Width + this.cursorPoint.x];
				if (16777215 == pickedId)
				{
					return;
				}
				// Only positive ids are considered, and each must be a known object, net or error
				// entry. A known id already in the list is removed and re-added, so the list holds
				// each id once, with the most recent pick last.
				if (0 < pickedId)
				{
					if (this.dataCore.DataManager.Objects.AllObjectsContainsKey(pickedId))
					{
						if (this.picIds.Contains(pickedId))
						{
							this.picIds.Remove(pickedId);
						}
						this.picIds.Add(pickedId);
					}
					else
					{
						if (this.dataCore.NetMap.ContainsKey(pickedId))
						{
							if (this.picIds.Contains(pickedId))
							{
								this.picIds.Remove(pickedId);
							}
							this.picIds.Add(pickedId);
						}
						else
						{
							if (this.dataCore.DataManager.ErrorDataDictionary.ContainsKey(pickedId))
							{
								if (this.picIds.Contains(pickedId))
								{
									this.picIds.Remove(pickedId);
								}
								this.picIds.Add(pickedId);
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
			// id is 0 whenever the point is outside the pick bitmap. Inside it, the pixel value is
			// returned and counts as a hit when it is zero or greater.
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
							return 0 <= id;
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Converts the device point with ToScreenX/ToScreenY and then looks up the pick pixel
		/// there.
		/// </summary>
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
			// The given environment is installed only when the engine has none, and it is removed
			// again afterwards. When an environment is already set, the argument is ignored.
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
			// The out values are filled from the converted point, and the method always reports
			// success.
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
			// Converts a screen delta, not a position, so no offset is involved. The sign is
			// inverted on a flipped axis, so a drag of +10 pixels on a flipped X axis gives a
			// negative device delta.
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
			// The reverse of GetDuOffsetByScreenOffset: the device delta is negated on a flipped
			// axis before it is scaled to pixels.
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
			// Reuses the offset conversion, so a size on a flipped axis comes out negative.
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
			// Returns the integer zoom level derived in SetScaleOfDisplayPoint, not the exact
			// scale passed in.
			return zoomLevel;
		}


		// 画面倍率の取得
		public double GetScaleOfDisplayPoint()
		{
			// Returns the exact value last given to SetScaleOfDisplayPoint.
			return this.scaleFactor;
		}
		// 画面倍率の設定
		public void SetScaleOfDisplayPoint(double designed_scale)
		{
			// scaleUnit is 0.254, so abr is designed_scale / 0.254 truncated: 1.0 gives 3 and 5.0 gives
			// 19. yg keeps the exact value.
			double inchesPerMm = UnitConverterD.Mm2Inch(1.0);
			double scaleUnit = 1.0 / (inchesPerMm * 100.0);
			int newZoomLevel = (int)(designed_scale / scaleUnit);
			// PropertyChanged fires only when the truncated zoom level changes. A new exact scale
			// that truncates to the same level updates scaleFactor and the transform without
			// notifying.
			bool changed = this.zoomLevel != newZoomLevel;
			this.zoomLevel = newZoomLevel;
			scaleFactor = designed_scale;
			this.UpdateTransform();
			if (changed)
			{
				this.RaisePropertyChanged(PROPERTY_NAME_SCALE);
			}
		}

		// X 方向のオフセットを取得する
		public long GetOffsetX()
		{
			return this.offsetX;
		}
		// Y 方向のオフセットを取得する
		public long GetOffsetY()
		{
			return this.offsetY;
		}
		// X 方向のオフセットを設定する
		public void SetOffsetX(long x)
		{
			// The transform is recomputed on every call, but PropertyChanged is raised only when
			// the value actually changes.
			if (this.offsetX != x)
			{
				offsetX = x;
				this.UpdateTransform();
				this.RaisePropertyChanged(PROPERTY_NAME_OFFSET_X);
			}
			else
			{
				offsetX = x;
				this.UpdateTransform();
			}
		}
		// Y 方向のオフセットを設定する
		public void SetOffsetY(long y)
		{
			if (this.offsetY != y)
			{
				offsetY = y;
				this.UpdateTransform();
				this.RaisePropertyChanged(PROPERTY_NAME_OFFSET_Y);
			}
			else
			{
				offsetY = y;
				this.UpdateTransform();
			}
		}
		/// <summary>
		/// X is applied before Y, so a listener notified for X still sees the old Y offset.
		/// </summary>
		public void SetOffset(long x, long y)
		{
			this.SetOffsetX(x);
			this.SetOffsetY(y);
		}
		public void AddOffsetScreenX(int x)
		{
			if (GetActiveFlipX())
			{
				// 1e9 / zoomLevel is the inverse of the pixel scale set in UpdateTransform.
				// Example: 50 pixels at zoomLevel 25 is 50 / 25 * 1e9 = 2000000000 device units,
				// subtracted from offsetX when X is flipped and added otherwise.
				this.SetOffsetX(offsetX + (-(long)(1e+9 * (x / zoomLevel))));
			}
			else
			{
				this.SetOffsetX(offsetX + (long)(1e9 * (x / zoomLevel)));
			}
		}
		public void AddOffsetScreenY(int y)
		{
			if (GetActiveFlipY())
			{
				// Same conversion as AddOffsetScreenX for the Y axis, with the sign taken from the
				// Y flip flag.
				this.SetOffsetY(offsetY + (-(long)(1e9 * (y / zoomLevel))));
			}
			else
			{
				this.SetOffsetY(offsetY + (long)(1e9 * (y / zoomLevel)));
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
