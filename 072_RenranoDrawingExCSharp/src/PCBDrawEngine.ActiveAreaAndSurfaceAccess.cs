/*
 * Manages the clipping state and surface access of the PCB drawing engine. EnterActiveArea and
 * EnterActivePicArea take a device-space rectangle and widen it by the line width. They then clip
 * it to clipRect, set the same GDI clip on every surface that exists, and store a matching
 * rectangle in internal units. The active-area tests read GetOverlayBounds. LeaveActiveArea resets
 * the stored rectangles and lifts the clip on every surface. Other members compute screen handle
 * boxes, shift surfaces and draw items, expose the surfaces, switch printer mode, and derive draw
 * opacities from the environment.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using Renrano.Drawing;
using Renrano.Utility;
using System.Drawing;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Win32;
using System.ComponentModel;
using Rectangle = System.Drawing.Rectangle;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;

namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// 画像などを格納する
	/// </summary>
	/// <remarks>
	///コネクション中でこれを生成した人が解放（<see cref="Dispose"/>）の責任を負う
	/// </remarks>
	public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, Renrano.Data.PCB.IPCBDrawEngine, Renrano.Data.PCB.IDrawingStateProvider
	{
		#region クリッピングやその他の設定

		#region メソッド


		#region 不要な参照

		/// <summary>
		/// Builds an 8x8 screen box centred on each handle point of obj, one per set bit of
		/// HandleType and of each HandleTypes entry. Entries from HandleTypes carry their array
		/// index in Type2, and plain handles carry null.
		/// </summary>
		public Pair<ItemHandleType, int?, Rectangle>[] GetHandleAreas(PCBEnvironment environment, AbstractDataDictionary dic, AbstractData obj)
		{
			// Uses the given environment only when none is set, and clears it again on the way
			// out. An environment that was already set is left unchanged.
			bool is_set_environment = GetEnvironment() == null;
			if (is_set_environment)
			{
				SetEnvironment(environment);
			}

			var ret = new List<Utility.Pair<ItemHandleType, int?, Rectangle>>();
			ItemHandleType handles = obj.HandleType;

			//ビットが１につき１つのハンドルをリストに入れる
			while (handles != 0)
			{
				// x & -x isolates the lowest set bit, for example 0b0110 gives 0b0010 first. The
				// XOR below then clears that bit, so the loop runs once per bit.
				long lbit = ((long)handles) & (-((long)handles));
				System.Drawing.PointL handle_p = obj.GetHandlePoint((ItemHandleType)lbit);
				int xx = ToScreenX(handle_p.X);
				int yy = ToScreenY(handle_p.Y);
				// The box spans xx-4 to xx+4, so a handle at screen (100, 50) gets the box (96,
				// 46, 8, 8).
				Rectangle rect = new Rectangle(xx - 4, yy - 4, 8, 8);
				ret.Add(new Utility.Pair<ItemHandleType, int?, Rectangle>() { Type1 = (ItemHandleType)lbit, Type2 = null, Type3 = rect });
				handles ^= (ItemHandleType)lbit;
			}

			var spec_handles = obj.HandleTypes;

			//ビットが１につき１つのハンドルをリストに入れる
			if (spec_handles != null)
			{
				for (int i = 0; i < spec_handles.Length; i++)
				{
					long addr = (long)spec_handles[i];

					// Decodes the bits in the same way as above, and passes i so that
					// GetHandlePoint picks the handle of that sub-element.
					while (addr != 0)
					{
						long lbit = addr & (-addr);
						System.Drawing.PointL handle_p = obj.GetHandlePoint((ItemHandleType)lbit, i);
						int xx = ToScreenX(handle_p.X);
						int yy = ToScreenY(handle_p.Y);
						Rectangle rect = new Rectangle(xx - 4, yy - 4, 8, 8);
						ret.Add(new Utility.Pair<ItemHandleType, int?, Rectangle>() { Type1 = (ItemHandleType)lbit, Type2 = i, Type3 = rect });
						addr ^= lbit;
					}
				}
			}

			if (is_set_environment)
			{
				SetEnvironment(null);
			}
			return ret.ToArray();
		}

		#endregion

		#region 描画領域外判定
		/// <summary>
		///描画領域外判定
		/// </summary>
		/// <param name="r">内部単位で指定された矩形</param>
		/// <returns>描画可能領域内に矩形が一部でも入っていたらtrue</returns>
		bool IntersectsActiveArea(RectangleL r)
		{
			// The test uses internal units against the overlay bounds, not against
			// activeRectangleL.
			return GetOverlayBounds().IntersectsWith(r);
		}


		/// <summary>
		///テストを行う。
		/// </summary>
		/// <param name="r">内部単位で指定された矩形</param>
		/// <returns>範囲内ならばtrue</returns>
		bool IntersectsActiveAreaRect(RectangleLClass r)
		{
			return GetOverlayBounds().IntersectsWith(r);
		}

		#region 点

		bool IsPointInActiveArea(System.Drawing.PointL a)
		{
			RectangleL r = GetOverlayBounds();
			// AreaToPoint takes its corners in the order left, bottom, right, top.
			return HitTest.Instance.AreaToPoint(r.Left, r.Bottom, r.Right, r.Top, a.X, a.Y);
		}

		#endregion
		#endregion


		#region クリッピングのリーブ

		/// <summary>
		/// Puts the engine back to the no-clipping state. The rectangles become empty, clippingMode
		/// goes to its default, and each non-null surface has its clip lifted.
		/// </summary>
		public void LeaveActiveArea()
		{
			activeRectangle = new Rectangle();
			activeRectangleL = new RectangleL();
			clippingMode = default(ClippingModes);

			if (workSurface != null)
			{
				Gdi32ClippingSource.LeaveClip(workSurface.Hdc);
			}

			if (layerSurface != null)
			{
				Gdi32ClippingSource.LeaveClip(layerSurface.Hdc);
			}
			if (auxSurfaceE != null)
			{
				Gdi32ClippingSource.LeaveClip(auxSurfaceE.Hdc);
			}


			if (auxSurfaceB != null)
			{
				Gdi32ClippingSource.LeaveClip(auxSurfaceB.Hdc);
			}

			if (Surface2 != null)
			{
				Gdi32ClippingSource.LeaveClip(Surface2.Hdc);
			}

			if (Surface != null)
			{
				Gdi32ClippingSource.LeaveClip(Surface.Hdc);
			}
			if (PicSurface != null)
			{
				Gdi32ClippingSource.LeaveClip(PicSurface.Hdc);
			}

			//クリッピング判定基準も初期化し、クリッピングなしと同じ状態とする
		}
		#endregion



		/// <summary>
		/// デバイス座標の矩形で各サーフェスのクリッピングを設定する
		/// </summary>
		/// <param name="rect"></param>
		/// <param name="flip_x"></param>
		/// <param name="flip_y"></param>
		/// <returns>クリッピングを設定しなかった場合はfalseを返す。</returns>
		public bool EnterActiveArea(Rectangle rect, bool flip_x, bool flip_y)
		{
			// Widens the rectangle so that strokes on its edge are not cut off. With lineWidth 3,
			// i is 1, so the left and top edges move out by 1 and the right and bottom edges move
			// out by 2.
			int i = lineWidth / 2;
			int x = rect.X - i;
			int y = rect.Y - i;
			int width = rect.Width + lineWidth;
			int height = rect.Height + lineWidth;
			rect = new Rectangle(x, y, width, height);

			Rectangle Calc_LimitRectangle = new Rectangle()
			{
				X = clipRect.left,
				Y = clipRect.top,
				Width = clipRect.right - clipRect.left,
				Height = clipRect.bottom - clipRect.top
			};

			// Limits the area to clipRect, the drawable device area.
			rect.Intersect(Calc_LimitRectangle);

			if (rect.IsEmpty)
			{
				return false;
			}

			// Skips clipping when the area covers at least half of clipRect in both directions.
			// With clipRect 800x600 and an area of 400x300, the method returns false and sets no
			// clip.
			if (rect.Width * 2 >= clipRect.right - clipRect.left &&
				rect.Height * 2 >= clipRect.bottom - clipRect.top)
			{
				return false;
			}

			// Applies the same device rectangle to every surface that exists, so all of them clip
			// alike.
			if (Surface != null)
			{
				Gdi32ClippingSource.EnterClip(Surface.Hdc, rect);
			}

			if (layerSurface != null)
			{
				Gdi32ClippingSource.EnterClip(layerSurface.Hdc, rect);
			}
			if (auxSurfaceE != null)
			{
				Gdi32ClippingSource.EnterClip(auxSurfaceE.Hdc, rect);
			}

			if (auxSurfaceB != null)
			{
				Gdi32ClippingSource.EnterClip(auxSurfaceB.Hdc, rect);
			}

			if (Surface2 != null)
			{
				Gdi32ClippingSource.EnterClip(Surface2.Hdc, rect);
			}

			if (workSurface != null)
			{
				Gdi32ClippingSource.EnterClip(workSurface.Hdc, rect);
			}


			if (PicSurface != null)
			{
				Gdi32ClippingSource.EnterClip(PicSurface.Hdc, rect);
			}


			// Converts the corners back to internal units. The top-left corner is taken one pixel
			// outside the area, so the internal rectangle covers the pixels on its boundary.
			PointL p1 = this.ScreenToDuPosition(rect.Left - 1, rect.Top - 1);
			PointL p2 = this.ScreenToDuPosition(rect.Right, rect.Bottom);

			long px, py;
			if (GetActiveFlipX() || flip_x)
			{
				// The formula reduces to -p2.x, so the mirrored left edge is the negated right
				// edge.
				px = -p1.x - (p2.x - p1.x);
			}
			else
			{
				px = p1.x;
			}

			if (GetActiveFlipY() || flip_y)
			{
				// The formula reduces to -p1.y, the mirror image of the other vertical edge.
				py = -p2.y - (p1.y - p2.y);
			}
			else
			{
				py = p2.y;
			}

			activeRectangle = rect;
			// The internal rectangle has its origin at (px, py), its width is p2.x - p1.x, and its
			// height is p1.y - p2.y.
			activeRectangleL = new RectangleL(px, py, p2.x - p1.x, p1.y - p2.y);
			clippingMode = ClippingModes.Custom;
			return true;
		}

		/// <summary>
		/// デバイス座標の矩形で各サーフェスのクリッピングを設定する
		/// </summary>
		/// <param name="rect"></param>
		/// <param name="flip_x"></param>
		/// <param name="flip_y"></param>
		public void EnterActivePicArea(Rectangle rect, bool flip_x, bool flip_y)
		{
			// Widens the rectangle in the same way as EnterActiveArea. Unlike that method, this
			// one applies the clip even when the area is empty or large, and it leaves
			// clippingMode unchanged.
			int i = lineWidth / 2;
			int x = rect.X - i;
			int y = rect.Y - i;
			int width = rect.Width + lineWidth;
			int height = rect.Height + lineWidth;
			rect = new Rectangle(x, y, width, height);

			Rectangle Calc_LimitRectangle = new Rectangle()
			{
				X = clipRect.left,
				Y = clipRect.top,
				Width = clipRect.right - clipRect.left,
				Height = clipRect.bottom - clipRect.top
			};

			rect.Intersect(Calc_LimitRectangle);


			if (Surface != null)
			{
				Gdi32ClippingSource.EnterClip(Surface.Hdc, rect);
			}

			if (layerSurface != null)
			{
				Gdi32ClippingSource.EnterClip(layerSurface.Hdc, rect);
			}
			if (auxSurfaceE != null)
			{
				Gdi32ClippingSource.EnterClip(auxSurfaceE.Hdc, rect);
			}

			if (auxSurfaceB != null)
			{
				Gdi32ClippingSource.EnterClip(auxSurfaceB.Hdc, rect);
			}

			if (Surface2 != null)
			{
				Gdi32ClippingSource.EnterClip(Surface2.Hdc, rect);
			}

			if (workSurface != null)
			{
				Gdi32ClippingSource.EnterClip(workSurface.Hdc, rect);
			}

			if (PicSurface != null)
			{
				Gdi32ClippingSource.EnterClip(PicSurface.Hdc, rect);
			}

			PointL p1 = this.ScreenToDuPosition(rect.Left - 1, rect.Top - 1);
			PointL p2 = this.ScreenToDuPosition(rect.Right, rect.Bottom);

			long px, py;
			if (GetActiveFlipX() || flip_x)
			{
				px = -p1.x - (p2.x - p1.x);
			}
			else
			{
				px = p1.x;
			}

			if (GetActiveFlipY() || flip_y)
			{
				py = -p2.y - (p1.y - p2.y);
			}
			else
			{
				py = p2.y;
			}

			activeRectangle = rect;
			activeRectangleL = new RectangleL(px, py, p2.x - p1.x, p1.y - p2.y);
		}

		/// <summary>
		/// サーフェスと描画項目の位置を移動する
		/// </summary>
		/// <param name="dx"></param>
		/// <param name="dy"></param>
		public void Move(int dx, int dy)
		{
			// Only Surface, workSurface and PicSurface are shifted, and all three must be non-null
			// here.
			Surface.Move(dx, dy);
			workSurface.Move(dx, dy);
			PicSurface.Move(dx, dy);

			foreach (DrawItem2 item in drawItems2)
			{
				item.location.X += dx;
				item.location.Y += dy;
			}

			// Copies the keys into an array first, so the loop does not enumerate the dictionary
			// that the write-back below changes.
			int[] keys = drawItemsByKey.Keys.ToArray();
			for (int i = 0; i < keys.Length; i++)
			{
				int key = keys[i];
				DrawItem2 item = drawItemsByKey[key];
				item.location.X += dx;
				item.location.Y += dy;
				// Stores the shifted item back under its key.
				drawItemsByKey[key] = item;
			}
		}
		#endregion


		#region データ取得

		#region CurrentDCの指定
		#region ディスプレイ描画DC
		/// <summary>
		/// ディスプレイ表示用ビットマップを返す
		/// </summary>
		/// <returns></returns>
		public AbstractHdcSurface GetSurface()
		{
			return Surface;
		}

		/// <summary>
		/// 内層ビットマップを取得する
		/// </summary>
		/// <returns></returns>
		public AbstractHdcSurface GetLayerSurface()
		{
			return layerSurface;
		}

		/// <summary>
		/// 第二内層ビットマップを取得する
		/// </summary>
		/// <returns></returns>
		public AbstractHdcSurface GetLayerSurface2()
		{
			// Returns auxSurfaceE, the surface that the summary calls the second inner layer.
			return auxSurfaceE;
		}

		/// <summary>
		/// 一時ビットマップを取得する
		/// </summary>
		/// <returns></returns>
		public AbstractHdcSurface GetTemporarySurface()
		{
			return workSurface;
		}

		/// <summary>
		/// ピクチャ描画用のサーフェスを取得する
		/// </summary>
		/// <returns></returns>
		public AbstractHdcSurface GetPicSurface()
		{
			return PicSurface;
		}
		#endregion
		#endregion

		#region 内外基板判定
		public void SetPrinterMode(bool is_printer)
		{
			// Printer mode also turns off transparency in GetDrawOpacities. Turning it off leaves
			// renderMode as it was.
			skipBrushOrigin = is_printer;
			if (skipBrushOrigin)
			{
				renderMode = RenderMode.Low;
			}
		}
		#endregion

		public void SetIsDrawNCDRillChart(bool is_draw_nc_drill_chart)
		{
			isDrawingNcDrillChart = is_draw_nc_drill_chart;
			// Drawing the NC drill chart also switches printer mode on or off.
			SetPrinterMode(is_draw_nc_drill_chart);
		}

		public void SetColorScale(ColorScaleType color_scale_type)
		{
			colorScale = color_scale_type;
		}
		#endregion
		#region Highlight描画

		/// <summary>
		/// ハイライトされた項目を描画する時のフラグ
		/// </summary>
		public bool IsHighlightDrawing
		{
			// The highlight flag shares its storage with isClipEnabled, so setting one also sets
			// the other.
			get { return isClipEnabled; }
			set
			{
				isClipEnabled = value;
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// ゴミかどうか
		/// </summary>
		public bool Alive
		{
			get
			{
				// The engine counts as alive only while the display surface exists.
				return Surface != null;
			}
		}
		#endregion
		#endregion
		#region その他のメソッド
		/// <summary>
		/// 透明度の設定を返す
		/// </summary>
		/// <param name="is_solidpattern">ソリッドパターンか否か</param>
		/// <returns>ポリゴン用の透明度と、その他のオブジェクト用の透明度</returns>
		private (double, double) GetDrawOpacities(bool is_solidpattern)
		{
			// In printer mode, or when the environment is not transparent, both values are 1.0,
			// which means fully opaque. In any other case GetEnvironment() must not be null.
			if (!skipBrushOrigin)
			{
				if (GetEnvironment().PCBIsTransparent)
				{
					double polygon_opacity = GetEnvironment().PCBOpacitySetting.PolygonOpacity;
					double non_polygon_opacity = GetEnvironment().PCBOpacitySetting.NonPolygonOpacity;
					if (GetEnvironment().PCBOpacitySetting.ShadowIsEnable && !is_solidpattern)
					{
						// The shadow dims both values for non-solid patterns. For example,
						// opacities 0.8 and 0.6 with a ShadowRate of 0.5 become (0.4, 0.3).
						polygon_opacity *= GetEnvironment().PCBOpacitySetting.ShadowRate;
						non_polygon_opacity *= GetEnvironment().PCBOpacitySetting.ShadowRate;
					}
					return (polygon_opacity, non_polygon_opacity);
				}
				else
				{
					return (1.0, 1.0);
				}
			}
			else
			{
				return (1.0, 1.0);
			}
		}
		#endregion
	}
}
