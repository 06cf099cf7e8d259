using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Win32;
using Renrano.Type;
using PointL = Renrano.Drawing.CS.STRUCT.PointL;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
	/// <summary>
	/// Every drawing call needs the surfaces made by CreateSurface, SetDependentSurface or
	/// SharedSurface. The parameterless constructor leaves them null, and Alive reports whether the
	/// primary one exists.
	/// </summary>
	public class GerberDrawEngine : IDisposable, IGerberDrawEngine
	{
		/// <summary>
		/// Screen-space handle record. Move shifts Position by the same pixel delta as the
		/// surfaces, so hit tests keep matching the picture after a scroll.
		/// </summary>
		private class HandleEntry
		{
			public System.Drawing.Point Position;
			public ItemHandleType HandleType;
			public int Id;
		}

		/// <summary>
		/// State of one XOR overlay rectangle. Area is in screen pixels and can have a negative
		/// width or height when the second corner lies left of or above the first. The colours are
		/// stored exactly as drawn, so drawing again with them erases the rectangle.
		/// </summary>
		private class SelectionState
		{
			public bool IsActive;

			public Rectangle Area;

			public uint LineColor;

			public uint FillColor;
		}

		/// <summary>
		/// Chooses what GetClipRect and GetDuClipRect return: the whole surface, the rectangle from
		/// EnterActiveArea, or the one-pixel target from SetPicTarget.
		/// </summary>
		public enum ClippingModes
		{
			None = 0,
			Custom = 1,
			Pic = 2,
		}

		/// <summary>
		/// Preview shares the value 1 with Screen, so a case label for Screen also matches Preview.
		/// None4 (0) matches no case in the switches on renderMode, and those switches then draw
		/// nothing.
		/// </summary>
		private enum RenderMode
		{
			Screen = 1,
			None4 = 0,
			Preview = 1,
			Printer = 2,
		}

		/// <summary>
		/// Native merge of one pixel rectangle between the primary and layer buffers; the caller
		/// passes the primary surface width as cxAll, the row length in pixels.
		/// </summary>
		[DllImport("Renrano.Drawing.Ex.Cpp.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="Layer2Surface_")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void Layer2Surface_(UIntPtr pLayer, UIntPtr pScreen, int xDest, int yDest, int cxDest, int cyDest, int cxAll);

		/// <summary>
		/// Whole-buffer variant: size is the pixel count, and _mask is taken from the background
		/// colour.
		/// </summary>
		[DllImport("Renrano.Drawing.Ex.Cpp.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="_Layer2Surface_")]
		private static extern void _Layer2Surface_(UIntPtr pLayer, UIntPtr pScreen, uint size, uint _mask);

		[DllImport("Renrano.Drawing.Ex.Cpp.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint="XorDrawHatchDda")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void XorDrawHatchDda(UIntPtr pScreen, int cxAll, int xClip1, int yClip1, int xClip2, int yClip2, int x__1, int y__1, int x__2, int y__2, uint color, int space);

		/// <summary>
		/// Handles keyed by id; GetHandleTypeCacheOfScreenPoint searches this collection.
		/// </summary>
		private Dictionary<int, HandleEntry> handleDictionary;

		/// <summary>
		/// Handles whose positions Move shifts after a scroll.
		/// </summary>
		private List<HandleEntry> handleList;

		/// <summary>
		/// Selected handles keyed by id; Move shifts these too.
		/// </summary>
		private Dictionary<int, HandleEntry> selectedObjs;

		private ClippingModes clipMode;

		/// <summary>
		/// Screen rectangle of the whole primary surface, reset by every surface setup call. It is
		/// the clip in None mode and the outer bound in EnterActiveArea, and the overlays always
		/// clip to it.
		/// </summary>
		private LPRECT clipZone;

		/// <summary>
		/// Visible du rectangle, computed in BeginPaint from the offset, scale and surface size;
		/// GetDuClipRect returns it in None mode.
		/// </summary>
		private RectangleL bltRect_;

		/// <summary>
		/// Screen clip set by EnterActiveArea or EnterActivePicArea, already intersected with
		/// clipZone.
		/// </summary>
		private Rectangle customClipZone;

		/// <summary>
		/// The same clip in du. Its Y is the lower du edge, because screen y runs opposite to du y.
		/// </summary>
		private RectangleL customClipZoneDu;

		private RenderMode renderMode;

		/// <summary>
		/// du x subtracted before scaling in Du2World and added back in World2Du; with offsetY it
		/// fixes which du point sits at the lower-left of the view.
		/// </summary>
		private long offsetX;

		private long offsetY;

		/// <summary>
		/// Pixels per 1E+09 du: a du distance d spans d * scale * 1E-09 pixels.
		/// </summary>
		private double scale;

		/// <summary>
		/// SetScale and SetScaleOfDisplayPoint keep this field in step with scale; DrawInfo sizes
		/// its title font by it.
		/// </summary>
		private double scaleOfDisplayPoint;

		/// <summary>
		/// Primary buffer. All draw methods here target this buffer or its HDC, and BltToDevice
		/// copies it out.
		/// </summary>
		public AbstractHdcSurface surface_;

		/// <summary>
		/// Created with the inverting raster op, so Temporary2Surface XORs it onto the primary
		/// surface.
		/// </summary>
		private AbstractHdcSurface gerberTemporarySurface_;

		/// <summary>
		/// Layer buffer, also created with the inverting raster op. Layer2Surface merges it into
		/// the primary buffer in native code.
		/// </summary>
		private AbstractHdcSurface gerberSurface_;

		/// <summary>
		/// Buffer whose pixels GetPointObject and AddPic read back as object ids.
		/// </summary>
		private AbstractHdcSurface gerberPicSurface_;

		private bool backGroundColorIsOpaque_;

		private uint backGroundColor;

		private uint originColor;

		private uint grid_Color;

		private uint snap_color;

		private uint auxiliaryColor;

		private uint gerberCursorColor;

		private uint temporaryObjectColor;

		private uint temporaryFillColor;

		private uint drillCursorColor;

		private uint selectedColor;

		private uint customCursorColor;

		private uint excellonCursorColor;

		private string fileName;

		private uint holeObjColor;

		private uint padObjColor;

		private uint fiducialObjColor;

		private bool isOpaque_CrossCursor;

		/// <summary>
		/// Padding in pixels that EnterActivePicArea adds around a rectangle, half on each side.
		/// </summary>
		private int picWidth;

		private IGerberDataCore gerberDataCore_;

		private GerberEnvironment gerberEnvironment_;

		private GerberDataManager gerberDataManager_;

		private GerberTempDataManager gerberTempDataManager_;

		private bool isDrawTitle;

		/// <summary>
		/// Pixel chosen by SetPicTarget, or (-1,-1) when the requested point was off the surface.
		/// </summary>
		private Point picObjId;

		/// <summary>
		/// Set by SetPrinterMode. It suppresses grid, origin and cursor drawing and changes how
		/// brush origins are set.
		/// </summary>
		private bool isPrinterSurface;

		private bool isDrawNCDrillData;

		/// <summary>
		/// Colour scale that DrawingDefinitions.ToColorScale applies to most drawn colours.
		/// </summary>
		private ColorScaleType colorScaleType_;

		private double boldLineRate;

		/// <summary>
		/// Set by SetCursor from the snap settings. DrawCursor then draws a full-length snap line
		/// on that axis instead of the short arm.
		/// </summary>
		public bool horizontalIsSnapping_;

		public bool verticalIsSnapping_;

		public System.Drawing.Point horizontalSnapPoint_;

		public System.Drawing.Point verticalSnapPoint_;

		public bool cursorIsEnable_;

		/// <summary>
		/// Last cursor position in screen pixels, kept so the next SetCursor or ClearCursor can XOR
		/// the same pixels away.
		/// </summary>
		public System.Drawing.Point cursor_;

		public uint cursorColor_;

		private bool isHighlightDrawing;

		/// <summary>
		/// True while navigation lines are on screen, so the next update knows it must erase them
		/// first.
		/// </summary>
		private bool isNavigationLineLoad;

		/// <summary>
		/// A fresh list is created by each SetPicTarget and returned as is by GetPicIDs.
		/// </summary>
		private List<int> picChildren = new List<int>();

		private SelectionState selectArea = new SelectionState();

		private SelectionState fillArea = new SelectionState();

		/// <summary>
		/// Navigation lines in screen pixels, with colours already XORed with the background.
		/// Keeping them lets a later call erase exactly what was drawn.
		/// </summary>
		private List<Pair<int, int, int, int, uint>> navigationLines = new List<Pair<int, int, int, int, uint>>();

		private List<LayerSet> layerSets = new List<LayerSet>();

		public bool IsHighlightDrawing
		{
			get
			{
				return isHighlightDrawing;
			}
			set
			{
				isHighlightDrawing = value;
			}
		}

		/// <summary>
		/// True from surface creation or adoption until Dispose nulls the primary surface.
		/// </summary>
		public bool Alive
		{
			get
			{
				return surface_ != null;
			}
		}

		/// <summary>
		/// Leaves every surface null; call CreateSurface or one of the sharing methods before
		/// drawing.
		/// </summary>
		public GerberDrawEngine()
		{
			Initialize();
		}

		/// <summary>
		/// Same defaults, then allocates all four surfaces at w by h pixels.
		/// </summary>
		public GerberDrawEngine(int w, int h)
		{
			Initialize();
			CreateSurface(w, h);
		}

		/// <summary>
		/// Resets the view to offset 0 and scale 1, clip mode None, render mode Screen and the
		/// default colour values. The handle collections that Move and the hit test rely on are
		/// created here.
		/// </summary>
		private void Initialize()
		{
			handleDictionary = new Dictionary<int, HandleEntry>();
			handleList = new List<HandleEntry>();
			selectedObjs = new Dictionary<int, HandleEntry>();
			clipMode = ClippingModes.None;
			clipZone = default(LPRECT);
			bltRect_ = default(RectangleL);
			renderMode = RenderMode.Screen;
			offsetX = 0L;
			offsetY = 0L;
			scale = 1.0;
			customClipZone = default(Rectangle);
			customClipZoneDu = default(RectangleL);
			selectArea.IsActive = false;
			fillArea.IsActive = false;
			horizontalIsSnapping_ = false;
			verticalIsSnapping_ = false;
			backGroundColor = 14540253u;
			originColor = 4294901760u;
			selectedColor = 4284900966u;
			customCursorColor = 16711680u;
			excellonCursorColor = 267386880u;
			fileName = "";
			gerberCursorColor = 65280u;
			temporaryObjectColor = 0u;
			temporaryFillColor = 16772096u;
			drillCursorColor = 0u;
			isOpaque_CrossCursor = false;
			holeObjColor = 16711680u;
			padObjColor = 16711680u;
			fiducialObjColor = 16711680u;
			picWidth = 10;
			isPrinterSurface = false;
			colorScaleType_ = ColorScaleType.Windows;
			boldLineRate = 1.0;
			grid_Color = 7500145u;
			snap_color = 12238012u;
			auxiliaryColor = 15724527u;
		}

		/// <summary>
		/// The finalizer takes the same path as an explicit Dispose.
		/// </summary>
		~GerberDrawEngine()
		{
			Dispose();
		}

		/// <summary>
		/// Disposes the four surfaces and nulls every reference, so a second call finds nothing
		/// left to do; any exception is swallowed. Engines that took these surfaces through
		/// SharedSurface hold the same objects, so disposing one engine disposes them for the
		/// others as well.
		/// </summary>
		public void Dispose()
		{
			try
			{
				if (surface_ != null)
				{
					(surface_ as IDisposable).Dispose();
					surface_ = null;
				}
				if (gerberTemporarySurface_ != null)
				{
					(gerberTemporarySurface_ as IDisposable).Dispose();
					gerberTemporarySurface_ = null;
				}
				if (gerberSurface_ != null)
				{
					(gerberSurface_ as IDisposable).Dispose();
					gerberSurface_ = null;
				}
				if (gerberPicSurface_ != null)
				{
					(gerberPicSurface_ as IDisposable).Dispose();
					gerberPicSurface_ = null;
				}
				// After this point, Move and GetHandleTypeCacheOfScreenPoint must not be called,
				// because they dereference these collections.
				handleDictionary?.Clear();
				handleList?.Clear();
				selectedObjs?.Clear();
				handleDictionary = null;
				handleList = null;
				selectedObjs = null;
				gerberDataCore_ = null;
				gerberDataManager_ = null;
				gerberEnvironment_ = null;
				gerberTempDataManager_ = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only the background colour is copied from the environment.
		/// </summary>
		public void SetEnvsColors(GerberEnvironment envs)
		{
			backGroundColor = envs.BackgroundColor;
		}

		public void Clear()
		{
			Clear(0u);
		}

		/// <summary>
		/// In None mode the primary, temporary and layer surfaces are cleared whole, and the pic
		/// surface only inside the clip rectangle. In Custom or Pic mode only the clip rectangle is
		/// cleared, on the primary, layer and pic surfaces; the temporary surface is left as it is.
		/// </summary>
		public void Clear(uint color)
		{
			switch (clipMode)
			{
			case ClippingModes.None:
			{
				surface_.Clear(color);
				gerberTemporarySurface_.Clear(color);
				gerberSurface_.Clear(color);
				backGroundColorIsOpaque_ = false;
				// In None mode this is clipZone, which covers the whole surface after any setup
				// call.
				LPRECTClass lPRECTClass = GetClipRect();
				Rectangle rect = new Rectangle
				{
					X = lPRECTClass.left,
					Y = lPRECTClass.top,
					Width = lPRECTClass.right - lPRECTClass.left,
					Height = lPRECTClass.bottom - lPRECTClass.top
				};
				gerberPicSurface_.Clear(color, rect);
				break;
			}
			case ClippingModes.Custom:
			case ClippingModes.Pic:
			{
				// In Pic mode this is the one-pixel rectangle at the target, so only that pixel is
				// cleared.
				LPRECTClass lPRECTClass2 = GetClipRect();
				Rectangle rect2 = new Rectangle
				{
					X = lPRECTClass2.left,
					Y = lPRECTClass2.top,
					Width = lPRECTClass2.right - lPRECTClass2.left,
					Height = lPRECTClass2.bottom - lPRECTClass2.top
				};
				surface_.Clear(color, rect2);
				gerberSurface_.Clear(color, rect2);
				gerberPicSurface_.Clear(color, rect2);
				break;
			}
			}
		}

		/// <summary>
		/// Adopts the environment background before clearing, so later overlays pre-mixed with
		/// backGroundColor match the cleared pixels.
		/// </summary>
		public void Clear(GerberEnvironment envs)
		{
			SetEnvsColors(envs);
			Clear(backGroundColor);
		}

		/// <summary>
		/// Must be paired with EndPaint. It drops any active clip mode, computes the visible du
		/// rectangle and starts ObjectPool use of each existing surface's HDC.
		/// </summary>
		public void BeginPaint()
		{
			clipMode = ClippingModes.None;
			double num = scale;
			double num2 = 1E+09;
			if (surface_ != null)
			{
				// Surface size converted to du. With scale 100 and a width of 800 pixels, the
				// width is 1E+09 * 800 / 100 = 8E+09 du.
				bltRect_ = new RectangleL
				{
					X = offsetX,
					Y = offsetY,
					Width = (long)(num2 * (double)surface_.Size.Width / num),
					Height = (long)(num2 * (double)surface_.Size.Height / num)
				};
				ObjectPool.BeginUseHdc(surface_.Hdc);
			}
			if (gerberSurface_ != null)
			{
				ObjectPool.BeginUseHdc(gerberSurface_.Hdc);
			}
			if (gerberTemporarySurface_ != null)
			{
				ObjectPool.BeginUseHdc(gerberTemporarySurface_.Hdc);
			}
			if (gerberPicSurface_ != null)
			{
				ObjectPool.BeginUseHdc(gerberPicSurface_.Hdc);
			}
		}

		/// <summary>
		/// Ends HDC use in the reverse order of BeginPaint and drops any clip mode that is still
		/// active.
		/// </summary>
		public void EndPaint()
		{
			if (gerberPicSurface_ != null)
			{
				ObjectPool.EndUseHdc(gerberPicSurface_.Hdc);
			}
			if (gerberTemporarySurface_ != null)
			{
				ObjectPool.EndUseHdc(gerberTemporarySurface_.Hdc);
			}
			if (gerberSurface_ != null)
			{
				ObjectPool.EndUseHdc(gerberSurface_.Hdc);
			}
			if (surface_ != null)
			{
				ObjectPool.EndUseHdc(surface_.Hdc);
			}
			clipMode = ClippingModes.None;
		}

		/// <summary>
		/// Replaces only the primary surface; the layer, temporary and pic surfaces stay as they
		/// were. The previous primary surface is dropped without Dispose, and clipZone is reset to
		/// the size of the new one.
		/// </summary>
		public void SetDependentSurface(AbstractHdcSurface surface)
		{
			if (surface_ != null)
			{
				surface_ = null;
			}
			surface_ = surface;
			clipZone.left = 0;
			clipZone.top = 0;
			clipZone.right = surface.Size.Width;
			clipZone.bottom = surface.Size.Height;
		}

		/// <summary>
		/// Copies all four surface references from another engine. Both engines then draw into the
		/// same buffers and HDCs and share their lifetime.
		/// </summary>
		public void SharedSurface(GerberDrawEngine self)
		{
			surface_ = self.surface_;
			gerberSurface_ = self.gerberSurface_;
			gerberTemporarySurface_ = self.gerberTemporarySurface_;
			gerberPicSurface_ = self.gerberPicSurface_;
			clipZone.left = 0;
			clipZone.top = 0;
			clipZone.right = self.surface_.Size.Width;
			clipZone.bottom = self.surface_.Size.Height;
		}

		/// <summary>
		/// Keeps the existing surfaces when the size already matches; otherwise it disposes all
		/// four and builds new ones at w by h.
		/// </summary>
		public void CreateSurface(int w, int h)
		{
			if (surface_ != null)
			{
				if (surface_.Size.Width != w || surface_.Size.Height != h)
				{
					(surface_ as IDisposable).Dispose();
					surface_ = null;
					(gerberSurface_ as IDisposable).Dispose();
					gerberSurface_ = null;
					(gerberTemporarySurface_ as IDisposable).Dispose();
					gerberTemporarySurface_ = null;
					(gerberPicSurface_ as IDisposable).Dispose();
					gerberPicSurface_ = null;
				}
				else if (surface_.Size.Height == h)
				{
					// Width and height both equal the request here, so the existing surfaces are
					// kept.
					return;
				}
			}
			// The primary and pic surfaces use the default raster op, while the layer and
			// temporary surfaces invert on blit.
			surface_ = new DIBSelectionSurface()
			{
				IsWorldScreen = false
			};
			gerberSurface_ = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			gerberTemporarySurface_ = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			gerberPicSurface_ = new DIBSelectionSurface()
			{
				IsWorldScreen = false
			};
			// The screen DC is needed only to create compatible surfaces, and it is released
			// before ReSize gives them their pixel size.
			IntPtr deviceContext = USER32.GetDC(IntPtr.Zero);
			surface_.Create(deviceContext);
			gerberSurface_.Create(deviceContext);
			gerberTemporarySurface_.Create(deviceContext);
			gerberPicSurface_.Create(deviceContext);
			USER32.ReleaseDC(IntPtr.Zero, deviceContext);
			surface_.ReSize(w, h);
			gerberSurface_.ReSize(w, h);
			gerberTemporarySurface_.ReSize(w, h);
			gerberPicSurface_.ReSize(w, h);
			// The clip now covers the whole new surface.
			clipZone.left = 0;
			clipZone.top = 0;
			clipZone.right = surface_.Size.Width;
			clipZone.bottom = surface_.Size.Height;
		}

		/// <summary>
		/// Switches clipping to the single pixel (x,y) of the pic surface. An out-of-range point
		/// stores (-1,-1), which GetClipRect turns into a default rectangle. The id list starts
		/// empty on every call.
		/// </summary>
		public void SetPicTarget(int x, int y)
		{
			if (0 <= x && x < gerberPicSurface_.Size.Width && 0 <= y && y < gerberPicSurface_.Size.Height)
			{
				picObjId.x = x;
				picObjId.y = y;
			}
			else
			{
				picObjId.x = -1;
				picObjId.y = -1;
			}
			picChildren = new List<int>();
			clipMode = ClippingModes.Pic;
		}

		public List<int> GetPicIDs()
		{
			return picChildren;
		}

		/// <summary>
		/// Returns at once when there is no data core. With a valid target it reads the pic pixel
		/// at index x + y * width and stops when the value is 16777215; any exception from the read
		/// is swallowed.
		/// </summary>
		public unsafe void AddPic()
		{
			if (gerberDataCore_ == null)
			{
				return;
			}
			if (0 <= picObjId.x && 0 <= picObjId.y)
			{
				try
				{
					uint* ptr = (uint*)gerberPicSurface_.PtrPixel.ToPointer();
					int num = (int)ptr[picObjId.x + picObjId.y * gerberPicSurface_.Size.Width];
					if (16777215 == num)
					{
						return;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Reads a pic surface pixel as an id. Outside the surface it returns false with id 0. A
		/// pixel whose top bit is set converts to a negative int, and that also returns false.
		/// </summary>
		public unsafe bool GetPointObject(int x, int y, out int id)
		{
			id = 0;
			if (0 > x || x >= gerberPicSurface_.Size.Width || 0 > y || y >= gerberPicSurface_.Size.Height)
			{
				return false;
			}
			uint* ptr = (uint*)gerberPicSurface_.PtrPixel.ToPointer();
			// Row-major index: on a 100-pixel-wide surface, (3,2) reads element 203.
			id = (int)ptr[x + y * gerberPicSurface_.Size.Width];
			return 0 <= id;
		}

		/// <summary>
		/// Maps the du point to screen pixels, then looks it up on the pic surface.
		/// </summary>
		public bool GetDuPointObject(long x, long y, out int id)
		{
			Point point = Du2Screen(x, y);
			return GetPointObject(point.x, point.y, out id);
		}

		/// <summary>
		/// Always returns true; the outputs are screen pixels with y flipped.
		/// </summary>
		public bool GetScreenPosByDu(long duX, long duY, out int x, out int y)
		{
			Point point = Du2Screen(duX, duY);
			x = point.x;
			y = point.y;
			return true;
		}

		/// <summary>
		/// World pixels are like screen pixels, except that y increases upward instead of downward.
		/// </summary>
		public bool GetWorldPosByDu(long duX, long duY, out int x, out int y)
		{
			Point point = Du2World(duX, duY);
			x = point.x;
			y = point.y;
			return true;
		}

		/// <summary>
		/// Inverse of GetScreenPosByDu, without its rounding; it always returns true.
		/// </summary>
		public bool GetDuByScreenPos(int x, int y, out long duX, out long duY)
		{
			PointL pointL = Screen2Du(x, y);
			duX = pointL.x;
			duY = pointL.y;
			return true;
		}

		public bool GetDuByWorldPos(int x, int y, out long duX, out long duY)
		{
			PointL pointL = World2Du(x, y);
			duX = pointL.x;
			duY = pointL.y;
			return true;
		}

		/// <summary>
		/// Length conversion with no offset. At scale 100, dx 5 gives 1E+09 * 5 / 100 = 5E+07 du,
		/// truncated toward zero.
		/// </summary>
		public System.Drawing.PointL GetDuOffsetByScreenOffset(int dx, int dy)
		{
			double num = 1E+09;
			double num2 = scale;
			return new System.Drawing.PointL
			{
				X = (long)(num * (double)dx / num2),
				Y = (long)(num * (double)dy / num2)
			};
		}

		/// <summary>
		/// Reverse length conversion, truncating: at scale 100, 5E+07 du gives 5 pixels and 4.9E+07
		/// gives 4.
		/// </summary>
		public System.Drawing.Point GetScreenOffsetByDuOffset(long dx, long dy)
		{
			return new System.Drawing.Point
			{
				X = (int)(1E-09 * (double)dx * scale),
				Y = (int)(1E-09 * (double)dy * scale)
			};
		}

		public SizeL GetDuSizeByScreenSize(int width, int height)
		{
			System.Drawing.PointL duOffsetByScreenOffset = GetDuOffsetByScreenOffset(width, height);
			return new SizeL(duOffsetByScreenOffset.X, duOffsetByScreenOffset.Y);
		}

		/// <summary>
		/// Sizes go through the offset conversions, so signs are kept and y is not flipped.
		/// </summary>
		public Size GetScreenSizeByDuSize(long width, long height)
		{
			System.Drawing.Point screenOffsetByDuOffset = GetScreenOffsetByDuOffset(width, height);
			return new Size(screenOffsetByDuOffset.X, screenOffsetByDuOffset.Y);
		}

		public Size GetPrimarySize()
		{
			return surface_.Size;
		}

		public double GetScale()
		{
			return scale;
		}

		public double GetScaleOfDisplayPoint()
		{
			return scaleOfDisplayPoint;
		}

		/// <summary>
		/// Sets pixels per 1E+09 du and derives the display-point scale by the same factor that
		/// SetScaleOfDisplayPoint divides out, so the two fields stay consistent.
		/// </summary>
		public void SetScale(double scale)
		{
			this.scale = scale;
			scaleOfDisplayPoint = 1.0 / (UnitConverterD.Mm2Inch(1.0) * 100.0) * scale;
		}

		/// <summary>
		/// Inverse of SetScale: the given value becomes scaleOfDisplayPoint, and scale is recovered
		/// by dividing out the factor.
		/// </summary>
		public void SetScaleOfDisplayPoint(double designedScale)
		{
			scale = designedScale / (1.0 / (UnitConverterD.Mm2Inch(1.0) * 100.0));
			scaleOfDisplayPoint = designedScale;
		}

		public long GetOffsetX()
		{
			return offsetX;
		}

		public long GetOffsetY()
		{
			return offsetY;
		}

		public void SetOffsetX(long x)
		{
			offsetX = x;
		}

		public void SetOffsetY(long y)
		{
			offsetY = y;
		}

		public void SetOffset(long x, long y)
		{
			offsetX = x;
			offsetY = y;
		}

		/// <summary>
		/// Scrolls by a pixel count, adding 1E+09 * x / scale du. For example, 10 pixels at scale
		/// 100 add 1E+08 du.
		/// </summary>
		public void AddOffsetScreenX(int x)
		{
			offsetX += (long)(1E+09 * ((double)x / scale));
		}

		public void AddOffsetScreenY(int y)
		{
			offsetY += (long)(1E+09 * ((double)y / scale));
		}

		/// <summary>
		/// Both axes in one call, each truncated to long separately. y is not flipped, so a
		/// positive y raises offsetY.
		/// </summary>
		public void AddOffsetScreen(int x, int y)
		{
			double num = 1E+09;
			double num2 = scale;
			offsetX += (long)(num * ((double)x / num2));
			offsetY += (long)(num * ((double)y / num2));
		}

		/// <summary>
		/// Flips only the y of a point between world and screen rows.
		/// </summary>
		private Point Transform(Point p)
		{
			return P2l(p);
		}

		private int Transform(int x)
		{
			return Y2l(x);
		}

		/// <summary>
		/// Converts without flipping y, unlike Screen2Du, and writes the outputs before the checks.
		/// It returns false only when scale is infinite or NaN.
		/// </summary>
		public bool ScreenPoint2DuPoint(int x, int y, out long duX, out long duY)
		{
			double num = 1E+09;
			double num2 = scale;
			duX = (long)((double)offsetX + num * ((double)x / num2));
			duY = (long)((double)offsetY + num * ((double)y / num2));
			if (double.IsInfinity(num))
			{
				return false;
			}
			if (double.IsNaN(num))
			{
				return false;
			}
			if (double.IsInfinity(num2))
			{
				return false;
			}
			return !double.IsNaN(num2);
		}

		/// <summary>
		/// Flips y against the surface height and leaves x untouched.
		/// </summary>
		private Point P2l(Point p)
		{
			p.y = Y2l(p.y);
			return p;
		}

		/// <summary>
		/// Computes height - y. Applying it twice gives back y, so the same call serves both
		/// directions; on a 600-row surface, row 100 becomes 500.
		/// </summary>
		private int Y2l(int y)
		{
			return surface_.Size.Height - y;
		}

		/// <summary>
		/// World pixels with y flipped, so a larger du y lands on a smaller screen row.
		/// </summary>
		private Point Du2Screen(long x, long y)
		{
			Point point = Du2World(x, y);
			point.y = Y2l(point.y);
			return point;
		}

		/// <summary>
		/// Scales x and the negated offset separately, then moves the offset term half a pixel
		/// toward zero. It adds the two terms and rounds half away from zero by adding plus or
		/// minus 0.5 and truncating.
		/// </summary>
		private Point Du2World(long x, long y)
		{
			double num = 1E-09;
			double num2 = scale;
			double num3 = num * (num2 * (double)(-offsetX));
			double num4 = num * (num2 * (double)(-offsetY));
			double num5 = num * (num2 * (double)x);
			double num6 = num * (num2 * (double)y);
			// Example: a scaled x of 10.3 and an offset term of 2.0 become 10.3 + 1.5 = 11.8, then
			// 12.3 after the final nudge, which truncates to 12.
			num3 += ((0.0 <= num3) ? (-0.5) : 0.5);
			num4 += ((0.0 <= num4) ? (-0.5) : 0.5);
			num5 += num3;
			num6 += num4;
			num5 += ((0.0 <= num5) ? 0.5 : (-0.5));
			num6 += ((0.0 <= num6) ? 0.5 : (-0.5));
			return new Point
			{
				x = (int)num5,
				y = (int)num6
			};
		}

		/// <summary>
		/// Flips the row first, then applies World2Du.
		/// </summary>
		private PointL Screen2Du(int x, int y)
		{
			y = Y2l(y);
			return World2Du(x, y);
		}

		/// <summary>
		/// du = offset + 1E+09 * pixel / scale, truncated toward zero. With offset 0 and scale 100,
		/// pixel 7 gives 7E+07.
		/// </summary>
		private PointL World2Du(int x, int y)
		{
			double num = 1E+09;
			double num2 = scale;
			return new PointL
			{
				x = (long)((double)offsetX + num * (double)x / num2),
				y = (long)((double)offsetY + num * (double)y / num2)
			};
		}

		/// <summary>
		/// Sizes are returned unchanged at 96 vertical pixels per inch; otherwise they are
		/// multiplied by the ratio to 96 and then by 0.9. At 144 this turns 8 into 8 * 1.5 * 0.9 =
		/// 10.8, truncated to 10.
		/// </summary>
		private int DpiScale(int a)
		{
			if (surface_.LogPixelsY != 96.0)
			{
				double num = (double)surface_.LogPixelsY / 96.0;
				return (int)((double)a * num * 0.9);
			}
			return a;
		}

		/// <summary>
		/// Screen rectangle that the raster primitives clip against in the current mode.
		/// </summary>
		private LPRECTClass GetClipRect()
		{
			switch (clipMode)
			{
			default:
				return (LPRECTClass)clipZone;
			case ClippingModes.Custom:
				return (LPRECTClass)customClipZone;
			case ClippingModes.Pic:
				// (-1,-1) sums to -2, so an off-surface target yields a default-constructed
				// rectangle.
				if (0 > picObjId.x + picObjId.y)
				{
					return new LPRECTClass();
				}
				return new LPRECTClass(picObjId.x, picObjId.y, picObjId.x + 1, picObjId.y + 1);
			case ClippingModes.None:
				return (LPRECTClass)clipZone;
			}
		}

		/// <summary>
		/// du counterpart of GetClipRect. DrawObjects uses it to skip objects, and IsInActiveArea
		/// tests against it.
		/// </summary>
		private RectangleL GetDuClipRect()
		{
			switch (clipMode)
			{
			default:
				return bltRect_;
			case ClippingModes.Custom:
				return customClipZoneDu;
			case ClippingModes.Pic:
			{
				// A square with side Mm2Du(10 / scale), centred on the target's du position, so
				// the pick area gets smaller in du as scale grows.
				long num = UnitConverterD.Mm2Du(10.0 / scale);
				PointL pointL = Screen2Du(picObjId.x, picObjId.y);
				return new RectangleL
				{
					X = pointL.x - num / 2,
					Y = pointL.y - num / 2,
					Width = num,
					Height = num
				};
			}
			case ClippingModes.None:
				return bltRect_;
			}
		}

		/// <summary>
		/// Merges the whole layer buffer with the primary buffer in native code, using the masked
		/// background colour as the merge mask.
		/// </summary>
		public unsafe void Layer2Surface()
		{
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			uint* ptr2 = (uint*)gerberSurface_.PtrPixel.ToPointer();
			uint size = (uint)(surface_.Size.Width * surface_.Size.Height);
			uint mask = backGroundColor & 16777215u;
			_Layer2Surface_((UIntPtr)(void*)ptr, (UIntPtr)(void*)ptr2, size, mask);
		}

		/// <summary>
		/// Merges only the given pixel rectangle, passing the primary width as the row length.
		/// </summary>
		public unsafe void Layer2Surface(int x, int y, int w, int h)
		{
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			uint* ptr2 = (uint*)gerberSurface_.PtrPixel.ToPointer();
			int cxAll = surface_.Size.Width;
			Layer2Surface_((UIntPtr)(void*)ptr, (UIntPtr)(void*)ptr2, x, y, w, h, cxAll);
		}

		/// <summary>
		/// Blits the temporary buffer onto the primary one with the raster op chosen when the
		/// surface was created.
		/// </summary>
		public void Temporary2Surface()
		{
			gerberTemporarySurface_.Blt(surface_.Hdc);
		}

		public void Temporary2Surface(int x, int y, int w, int h)
		{
			gerberTemporarySurface_.Blt(surface_.Hdc, x, y, w, h);
		}

		public void BltToDevice(IntPtr hdcDest)
		{
			surface_.Blt(hdcDest);
		}

		public void BltToDevice(IntPtr hdcDest, int x, int y, int w, int h)
		{
			surface_.Blt(hdcDest, x, y, w, h);
		}

		/// <summary>
		/// Copies pixels from another device into the primary surface, limited to the current clip
		/// rectangle.
		/// </summary>
		public void BltToDeviceOpposite(IntPtr hdcSrc)
		{
			Rectangle rectangle = DrawingDefinitions.ToDrawing(GetClipRect());
			surface_.BltToDeviceOpposite(hdcSrc, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
		}

		/// <summary>
		/// du rectangle test against the current du clip.
		/// </summary>
		private bool IsInActiveArea(RectangleL rect)
		{
			RectangleL duClipRect = GetDuClipRect();
			return duClipRect.IntersectsWith(rect);
		}

		private bool IsInActiveArea(System.Drawing.PointL point)
		{
			RectangleL duClipRect = GetDuClipRect();
			// Passes the clip as left, bottom, right, top, followed by the point.
			return HitTest.Instance.AreaToPoint(duClipRect.Left, duClipRect.Bottom, duClipRect.Right, duClipRect.Top, point.X, point.Y);
		}

		/// <summary>
		/// Drops the custom clip, releases the GDI clip on every existing surface and returns the
		/// engine to the full surface.
		/// </summary>
		public void LeaveActiveArea()
		{
			customClipZone = default(Rectangle);
			customClipZoneDu = default(RectangleL);
			clipMode = ClippingModes.None;
			if (gerberTemporarySurface_ != null)
			{
				Gdi32ClippingSource.LeaveClip(gerberTemporarySurface_.Hdc);
			}
			if (gerberSurface_ != null)
			{
				Gdi32ClippingSource.LeaveClip(gerberSurface_.Hdc);
			}
			if (surface_ != null)
			{
				Gdi32ClippingSource.LeaveClip(surface_.Hdc);
			}
			if (gerberPicSurface_ != null)
			{
				Gdi32ClippingSource.LeaveClip(gerberPicSurface_.Hdc);
			}
		}

		/// <summary>
		/// Clips every surface's HDC to rect cut down to the surface, stores the clip in screen and
		/// du form and switches to Custom mode. It stays active until LeaveActiveArea, BeginPaint
		/// or EndPaint.
		/// </summary>
		public void EnterActiveArea(Rectangle rect)
		{
			Rectangle rectangle = new Rectangle
			{
				X = clipZone.left,
				Y = clipZone.top,
				Width = clipZone.right - clipZone.left,
				Height = clipZone.bottom - clipZone.top
			};
			rect.Intersect(rectangle);
			if (surface_ != null)
			{
				Gdi32ClippingSource.EnterClip(surface_.Hdc, rect);
			}
			if (gerberSurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberSurface_.Hdc, rect);
			}
			if (gerberTemporarySurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberTemporarySurface_.Hdc, rect);
			}
			if (gerberPicSurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberPicSurface_.Hdc, rect);
			}
			// The top-left corner is taken one pixel outside the rectangle. Screen y runs opposite
			// to du y: on a 600-row surface, rows 19 and 70 become world rows 581 and 530, so the
			// du rectangle starts at the second point's y and has height pointL.y - pointL2.y.
			PointL pointL = Screen2Du(rect.Left - 1, rect.Top - 1);
			PointL pointL2 = Screen2Du(rect.Right, rect.Bottom);
			customClipZone = rect;
			customClipZoneDu = new RectangleL(pointL.x, pointL2.y, pointL2.x - pointL.x, pointL.y - pointL2.y);
			clipMode = ClippingModes.Custom;
		}

		/// <summary>
		/// Works like EnterActiveArea, with the rectangle grown by picWidth (5 pixels per side at
		/// the default 10), but clipMode is left unchanged.
		/// </summary>
		public void EnterActivePicArea(Rectangle rect)
		{
			int num = picWidth / 2;
			rect = new Rectangle(rect.X - num, rect.Y - num, rect.Width + picWidth, rect.Height + picWidth);
			Rectangle rectangle = new Rectangle
			{
				X = clipZone.left,
				Y = clipZone.top,
				Width = clipZone.right - clipZone.left,
				Height = clipZone.bottom - clipZone.top
			};
			rect.Intersect(rectangle);
			if (surface_ != null)
			{
				Gdi32ClippingSource.EnterClip(surface_.Hdc, rect);
			}
			if (gerberSurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberSurface_.Hdc, rect);
			}
			if (gerberTemporarySurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberTemporarySurface_.Hdc, rect);
			}
			if (gerberPicSurface_ != null)
			{
				Gdi32ClippingSource.EnterClip(gerberPicSurface_.Hdc, rect);
			}
			PointL pointL = Screen2Du(rect.Left - 1, rect.Top - 1);
			PointL pointL2 = Screen2Du(rect.Right, rect.Bottom);
			customClipZone = rect;
			customClipZoneDu = new RectangleL(pointL.x, pointL2.y, pointL2.x - pointL.x, pointL.y - pointL2.y);
		}

		/// <summary>
		/// Scrolls the pixels of all four surfaces and shifts stored handle positions by the same
		/// delta, so cached hit tests stay aligned. The du offset is not changed here.
		/// </summary>
		public void Move(int dx, int dy)
		{
			surface_.Move(dx, dy);
			gerberSurface_.Move(dx, dy);
			gerberTemporarySurface_.Move(dx, dy);
			gerberPicSurface_.Move(dx, dy);
			foreach (HandleEntry item in handleList)
			{
				item.Position.X += dx;
				item.Position.Y += dy;
			}
			int[] array = selectedObjs.Keys.ToArray();
			for (int i = 0; i < array.Length; i++)
			{
				int key = array[i];
				HandleEntry value = selectedObjs[key];
				value.Position.X += dx;
				value.Position.Y += dy;
				selectedObjs[key] = value;
			}
		}

		public AbstractHdcSurface GetSurface()
		{
			return surface_;
		}

		public AbstractHdcSurface GetLayerSurface()
		{
			return gerberSurface_;
		}

		public AbstractHdcSurface GetTemporarySurface()
		{
			return gerberTemporarySurface_;
		}

		public AbstractHdcSurface GetPicSurface()
		{
			return gerberPicSurface_;
		}

		/// <summary>
		/// Printer mode is entered when isPrinter is true. Passing false clears the flag but leaves
		/// renderMode as it was.
		/// </summary>
		public void SetPrinterMode(bool isPrinter)
		{
			isPrinterSurface = isPrinter;
			if (isPrinterSurface)
			{
				renderMode = RenderMode.Printer;
			}
		}

		/// <summary>
		/// Drawing the drill chart also puts the engine into printer mode.
		/// </summary>
		public void SetIsDrawNCDRillChart(bool isDrawNCDrillChart)
		{
			isDrawNCDrillData = isDrawNCDrillChart;
			SetPrinterMode(isDrawNCDrillChart);
		}

		public void SetColorScale(ColorScaleType colorScaleType)
		{
			colorScaleType_ = colorScaleType;
		}

		public void SetBoldLineRate(double lineBoldRate)
		{
			boldLineRate = lineBoldRate;
		}

		/// <summary>
		/// Holds the environment, managers and core only for the length of the draw and nulls them
		/// afterwards. Objects are culled against the current du clip.
		/// </summary>
		public void DrawObjects(IGerberDataCore core, GerberEnvironment envs, GerberDataManager dm, GerberTempDataManager tdm, GerberLayerInfo info)
		{
			gerberEnvironment_ = envs;
			gerberDataManager_ = dm;
			gerberTempDataManager_ = tdm;
			gerberDataCore_ = core;
			DrawObjectsHalfingMethod(GetDuClipRect(), dm, info);
			gerberEnvironment_ = null;
			gerberDataManager_ = null;
			gerberTempDataManager_ = null;
			gerberDataCore_ = null;
		}

		/// <summary>
		/// Draws into the rectangle from (0,0) to the right and bottom of the clip rectangle.
		/// </summary>
		public void DrawInfo(string text)
		{
			LPRECTClass clipRect = GetClipRect();
			DrawInfo(text, new Rectangle(0, 0, clipRect.right, clipRect.bottom));
		}

		/// <summary>
		/// Does nothing unless the print settings enable titles and the text is non-empty. The text
		/// is drawn with left-bottom alignment, inside both the clip rectangle and clipInt.
		/// </summary>
		public void DrawInfo(string text, Rectangle clipInt)
		{
			if (!AbstractConfig.PrintDialog.GerberPrinterSettingData.IsDrawTitle || string.IsNullOrEmpty(text))
			{
				return;
			}
			int left = clipInt.Left;
			int top = clipInt.Top;
			string titleFontName = AbstractConfig.PrintDialog.GerberPrinterSettingData.TitleFontName;
			uint titleColor = AbstractConfig.PrintDialog.GerberPrinterSettingData.TitleColor;
			long titleSize = AbstractConfig.PrintDialog.GerberPrinterSettingData.TitleSize;
			IntPtr hdc = surface_.Hdc;
			LPRECTClass clipRect = GetClipRect();
			MathText.Instance.GetTextDrawSizeL(text, titleFontName, false, false, false, false, titleSize, 1.0);
			// Font height: titleSize * scaleOfDisplayPoint * 96 / 72 is truncated to long and then
			// converted by Du2Pt.
			int num = (int)UnitConverterD.Du2Pt((double)(long)((double)titleSize * scaleOfDisplayPoint * 96.0 / 72.0));
			LPRECT lPRECT = new LPRECT
			{
				left = left,
				top = top,
				right = clipInt.Right,
				bottom = clipInt.Bottom
			};
			AsmDrawText.DrawGDI32DrawText(hdc, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, text, titleFontName, num, DrawingDefinitions.ToColorScale(titleColor, colorScaleType_), false, false, false, false, 0.0, DrawingDefinitions.String2AlignType("LeftBottom"), true);
		}

		/// <summary>
		/// Draws one file's objects, choosing the Gerber or the NC path by which dictionary holds
		/// the file path. A non-filled Gerber object draws each element from the previous element
		/// to itself. The last element handled is returned, or null when no element was reached.
		/// </summary>
		private RS274XElement DrawObjectsHalfingMethod(RectangleL drawingClipArea, GerberDataManager dm, GerberLayerInfo info)
		{
			RS274XElement rS274XElement = null;
			if (dm.GerberDataDic.ContainsKey(info.FilePath))
			{
				_ = dm.ApertureMacroDictionay[info.FilePath];
				_ = dm.ApertureDic[info.FilePath];
				IList<GerberObject> objectData = dm.GerberDataDic[info.FilePath].GetObjectData();
				GerberABList gerberABList = objectData as GerberABList;
				// On screen, a GerberABList receives the du clip bounds before it is enumerated;
				// printing skips both this call and the closing TestDraw.
				if (gerberABList != null && !isPrinterSurface)
				{
					((BreadcrumbList<GerberObject>)gerberABList).BeginClip(drawingClipArea.X, drawingClipArea.Y, drawingClipArea.Right, drawingClipArea.Bottom);
				}
				foreach (GerberObject item in objectData)
				{
					// Skips objects whose du area misses the clip.
					if (!drawingClipArea.IntersectsWith(item.Area))
					{
						continue;
					}
					if (!item.Data[0].Fill)
					{
						foreach (RS274XElement rS274XElement2 in item.Data)
						{
							if (rS274XElement == null)
							{
								rS274XElement = (RS274XElement)rS274XElement2.Clone();
								rS274XElement.X = string.Empty;
								rS274XElement.Y = string.Empty;
								rS274XElement.I = string.Empty;
								rS274XElement.J = string.Empty;
								rS274XElement.ObjType = OBJECT_TYPE.END;
							}
							if (rS274XElement2.ObjType != OBJECT_TYPE.FLASH)
							{
								switch (rS274XElement2.ObjType)
								{
								case OBJECT_TYPE.LINE:
								{
									// A line drawn with a rectangle aperture becomes the swept
									// outline polygon; any other aperture gives a round-pen line
									// of its diameter.
									if (dm.ApertureDic[info.FilePath][rS274XElement2.D_Code] is RectangleAperture)
									{
										DrawPolygon(rS274XElement, rS274XElement2, dm.ApertureDic[info.FilePath][rS274XElement2.D_Code], info.PolygonColor, DrawState.VisualMode_XOR);
										break;
									}
									AbstractAperture abstractAperture = dm.ApertureDic[info.FilePath][rS274XElement2.D_Code];
									DrawLine(rS274XElement, rS274XElement2, (double)abstractAperture.Diameter, info.PolygonColor, DrawState.VisualMode_XOR);
									break;
								}
								case OBJECT_TYPE.ARC:
								{
									AbstractAperture abstractAperture2 = dm.ApertureDic[info.FilePath][rS274XElement2.D_Code];
									DrawArc(rS274XElement, rS274XElement2, (double)abstractAperture2.Diameter, info.PolygonColor, DrawState.VisualMode_XOR);
									break;
								}
								}
							}
							else
							{
								// A flash uses only its own element and aperture, not the previous
								// element.
								DrawFlash(rS274XElement2, dm.ApertureMacroDictionay[info.FilePath], dm.ApertureDic[info.FilePath], info.FlashColor, DrawState.VisualMode_XOR);
							}
							// Every element becomes the start point of the next one, flashes
							// included.
							rS274XElement = rS274XElement2;
						}
					}
					else
					{
						// A filled object is drawn as one polygon built from all its elements.
						DrawPolygon(item.Data, info.PolygonColor, DrawState.VisualMode_XOR);
					}
				}
				// Draws the list's test rectangles, then closes the clip opened above.
				if (gerberABList != null && !isPrinterSurface)
				{
					gerberABList.TestDraw(this, info, DrawState.TestDrawMode_Rectangle);
					((BreadcrumbList<GerberObject>)gerberABList).EndClip();
				}
			}
			else if (dm.NCDic.ContainsKey(info.FilePath))
			{
				IList<DrillObject> objectData2 = dm.NCDic[info.FilePath].GetObjectData();
				GerberABList gerberABList2 = objectData2 as GerberABList;
				if (gerberABList2 != null && !isPrinterSurface)
				{
					((BreadcrumbList<GerberObject>)gerberABList2).BeginClip(drawingClipArea.X, drawingClipArea.Y, drawingClipArea.Right, drawingClipArea.Bottom);
				}
				foreach (DrillObject item2 in objectData2)
				{
					// Drill hits are culled by their computed area and drawn as filled circles.
					if (drawingClipArea.IntersectsWith(DataAnalysis.GetArea(item2)))
					{
						DrawNCCircle(item2, info.PolygonColor, DrawState.VisualMode_XOR);
					}
				}
				if (gerberABList2 != null && !isPrinterSurface)
				{
					gerberABList2.TestDraw(this, info, DrawState.TestDrawMode_Rectangle);
					((BreadcrumbList<GerberObject>)gerberABList2).EndClip();
				}
			}
			return rS274XElement;
		}

		/// <summary>
		/// Draws a solid circle of radius DpiScale(11) with an X of half-size DpiScale(8) at a du
		/// point, written straight into the buffer in the environment's origin colour. Nothing is
		/// drawn on a printer surface.
		/// </summary>
		private unsafe void DrawOperationCursor(IGerberDataCore core, GerberEnvironment envs, GerberDataManager dm, GerberTempDataManager tdm, long x, long y)
		{
			if (isPrinterSurface)
			{
				return;
			}
			int num = DpiScale(8);
			int num2 = DpiScale(11);
			uint color = envs.OriginColor;
			uint* screen = (uint*)surface_.PtrPixel.ToPointer();
			LPRECTClass clipRect = GetClipRect();
			int cxAll = surface_.Size.Width;
			Point point = Du2Screen(x, y);
			AsmDrawArc.DrawCircleDda(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, num2, color, DrawingDefinitions.LineType.Solid);
			RasterPrimitives.DrawStyledLine(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x - num, point.y - num, point.x + num, point.y + num, color, DrawingDefinitions.LineType.Solid);
			RasterPrimitives.DrawStyledLine(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x + num, point.y - num, point.x - num, point.y + num, color, DrawingDefinitions.LineType.Solid);
		}

		/// <summary>
		/// Redraws the stored rectangles with their stored colours through the XOR primitives.
		/// Called while they are shown, it erases them; called again, it restores them.
		/// </summary>
		public void SetSelectedArea()
		{
			if (selectArea.IsActive)
			{
				DrawSelectedArea(selectArea.Area.Left, selectArea.Area.Top, selectArea.Area.Right, selectArea.Area.Bottom, selectArea.LineColor);
			}
			if (fillArea.IsActive)
			{
				DrawRectangleArea(fillArea.Area.Left, fillArea.Area.Top, fillArea.Area.Right, fillArea.Area.Bottom, fillArea.LineColor, fillArea.FillColor);
			}
		}

		/// <summary>
		/// The lineColor argument is replaced by backGroundColor ^ ~backGroundColor, which has
		/// every bit set for any background. The old rectangle is erased, the du corners are mapped
		/// to screen pixels and the new rectangle is drawn.
		/// </summary>
		public void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor)
		{
			lineColor = backGroundColor ^ ~backGroundColor;
			if (selectArea.IsActive)
			{
				DrawSelectedArea(selectArea.Area.Left, selectArea.Area.Top, selectArea.Area.Right, selectArea.Area.Bottom, selectArea.LineColor);
			}
			Point point = Du2Screen(x1, y1);
			Point point2 = Du2Screen(x2, y2);
			selectArea.IsActive = true;
			// Width and height can be negative. DrawSelectedArea takes Left, Top, Right and
			// Bottom, so with a negative width Right is smaller than Left.
			selectArea.Area = new Rectangle(point.x, point.y, point2.x - point.x, point2.y - point.y);
			selectArea.LineColor = lineColor;
			DrawSelectedArea(selectArea.Area.Left, selectArea.Area.Top, selectArea.Area.Right, selectArea.Area.Bottom, selectArea.LineColor);
		}

		/// <summary>
		/// Pre-mixes both colours with the background: a pixel still equal to background b becomes
		/// b ^ (c ^ b) = c, so the area shows the requested colours over the background. It then
		/// erases the old area and draws the new one.
		/// </summary>
		public void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor)
		{
			uint num = lineColor ^ backGroundColor;
			lineColor = num;
			num = fillColor ^ backGroundColor;
			fillColor = num;
			if (fillArea.IsActive)
			{
				DrawRectangleArea(fillArea.Area.Left, fillArea.Area.Top, fillArea.Area.Right, fillArea.Area.Bottom, fillArea.LineColor, fillArea.FillColor);
			}
			Point point = Du2Screen(x1, y1);
			Point point2 = Du2Screen(x2, y2);
			fillArea.IsActive = true;
			fillArea.Area = new Rectangle(point.x, point.y, point2.x - point.x, point2.y - point.y);
			fillArea.LineColor = lineColor;
			fillArea.FillColor = fillColor;
			DrawRectangleArea(fillArea.Area.Left, fillArea.Area.Top, fillArea.Area.Right, fillArea.Area.Bottom, fillArea.LineColor, fillArea.FillColor);
		}

		/// <summary>
		/// Erases both rectangles with one more XOR pass before marking them inactive. The order
		/// matters, because SetSelectedArea redraws only active rectangles. The snap flags are
		/// cleared as well.
		/// </summary>
		public void ClearSelectedArea()
		{
			SetSelectedArea();
			selectArea.IsActive = false;
			fillArea.IsActive = false;
			horizontalIsSnapping_ = false;
			verticalIsSnapping_ = false;
		}

		/// <summary>
		/// XORs the line colour with 526344u and XOR-fills the area with the same value, clipped to
		/// clipZone. Screen mode writes four dotted edges and the fill into the buffer. Printer
		/// mode draws only the edges, with a dotted XOR pen, and then restores copy mode.
		/// </summary>
		public unsafe void DrawSelectedArea(int x1, int y1, int x2, int y2, uint lineColor)
		{
			uint num = 526344u;
			lineColor ^= num;
			Size size = surface_.Size;
			int cxAll = size.Width;
			IntPtr hdc = surface_.Hdc;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT lPRECT = clipZone;
			Point point;
			point.x = x1;
			point.y = y1;
			Point point2;
			point2.x = x2;
			point2.y = y2;
			DrawingDefinitions.LineType lineType = DrawingDefinitions.LineType.Dot;
			switch (renderMode)
			{
			case RenderMode.Screen:
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point.x, point2.y, lineColor, lineType);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point2.x, point.y, lineColor, lineType);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point2.y, point2.x, point2.y, lineColor, lineType);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point2.x, point.y, point2.x, point2.y, lineColor, lineType);
				AsmDrawRectangle.XorFillRectangle(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point2.x, point2.y, num);
				break;
			case RenderMode.Printer:
			{
				GDI32.SetROP2(hdc, GDI32.DrawMode.R2_XORPEN);
				Gdi32PenSource pool2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScaleType_), DrawingDefinitions.LineType.Dot);
				pool2.DrawLine(hdc, point.x, point.y, point.x, point2.y);
				pool2.DrawLine(hdc, point.x, point.y, point2.x, point.y);
				pool2.DrawLine(hdc, point.x, point2.y, point2.x, point2.y);
				pool2.DrawLine(hdc, point2.x, point.y, point2.x, point2.y);
				GDI32.SetROP2(hdc, GDI32.DrawMode.R2_COPYPEN);
				break;
			}
			}
		}

		public unsafe void DrawRectangleArea(int x1, int y1, int x2, int y2, uint lineColor, uint fillColor)
		{
			// The edges are drawn over pixels already XORed with the fill, so the fill is
			// cancelled first: b ^ fill ^ (line ^ fill) = b ^ line.
			lineColor ^= fillColor;
			Size size = surface_.Size;
			int cxAll = size.Width;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT lPRECT = clipZone;
			Point point;
			point.x = x1;
			point.y = y1;
			Point point2;
			point2.x = x2;
			point2.y = y2;
			// Sorts the corners so that point is the top-left and point2 the bottom-right.
			if (x2 < x1)
			{
				point.x = x2;
				point2.x = x1;
			}
			if (y2 < y1)
			{
				point.y = y2;
				point2.y = y1;
			}
			// Corner brackets are drawn only when both sides exceed 50 pixels.
			bool flag = 50 < point2.x - point.x && 50 < point2.y - point.y;
			Console.WriteLine(String_.F("p1({0},{1}):p2({2},{3})", new object[] { point.x, point.y, point2.x, point2.y }));
			// Printer and other modes draw nothing here.
			if (renderMode != RenderMode.Screen)
			{
				return;
			}
			AsmDrawRectangle.XorFillRectangle(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point2.x, point2.y, fillColor);
			if (flag)
			{
				// Each bracket pairs a 15-pixel horizontal arm at the corner with a vertical arm
				// that starts one pixel away. That keeps the corner pixel, already covered by the
				// horizontal arm, from being XORed back.
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point.x + 15, point.y, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y + 1, point.x, point.y + 14, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point2.x, point.y, point2.x - 15, point.y, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point2.x, point.y + 1, point2.x, point.y + 14, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point2.y, point.x + 15, point2.y, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point2.y - 1, point.x, point2.y - 14, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point2.x, point2.y, point2.x - 15, point2.y, lineColor, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point2.x, point2.y - 1, point2.x, point2.y - 14, lineColor, DrawingDefinitions.LineType.Solid);
			}
		}

		/// <summary>
		/// Redraws the current cursor to erase it. DrawCursor needs a data core, so the core is set
		/// only for this call.
		/// </summary>
		public void SetCursor(IGerberDataCore datacore)
		{
			gerberDataCore_ = datacore;
			if (cursorIsEnable_)
			{
				DrawCursor(cursor_.X, cursor_.Y, cursorColor_);
			}
			gerberDataCore_ = null;
		}

		/// <summary>
		/// Erases the old cursor using the snap state it was drawn with, before the snap flags are
		/// recomputed. It then stores the new screen position and colour and draws the cursor
		/// there.
		/// </summary>
		public void SetCursor(IGerberDataCore datacore, long x1, long y1, uint lineColor)
		{
			gerberDataCore_ = datacore;
			if (cursorIsEnable_)
			{
				int x2 = cursor_.X;
				int y2 = cursor_.Y;
				uint color = cursorColor_;
				DrawCursor(x2, y2, color);
			}
			Point point = Du2Screen(x1, y1);
			cursorIsEnable_ = true;
			cursor_.X = point.x;
			cursor_.Y = point.y;
			cursorColor_ = lineColor;
			if (gerberDataCore_ != null && gerberDataCore_.Environment.CustomSnap != null)
			{
				// The SnappingType bit of value 2 turns on vertical snapping and the bit of value
				// 1 horizontal; each active snap point is converted to screen pixels.
				verticalIsSnapping_ = ((int)gerberDataCore_.Environment.CustomSnap.SnappingType & 2) != 0;
				horizontalIsSnapping_ = ((int)gerberDataCore_.Environment.CustomSnap.SnappingType & 1) != 0;
				if (verticalIsSnapping_)
				{
					point = Du2Screen(gerberDataCore_.Environment.CustomSnap.VerticalSnapPoint.X, gerberDataCore_.Environment.CustomSnap.VerticalSnapPoint.Y);
					verticalSnapPoint_.X = point.x;
					verticalSnapPoint_.Y = point.y;
				}
				if (horizontalIsSnapping_)
				{
					point = Du2Screen(gerberDataCore_.Environment.CustomSnap.HorizontalSnapPoint.X, gerberDataCore_.Environment.CustomSnap.HorizontalSnapPoint.Y);
					horizontalSnapPoint_.X = point.x;
					horizontalSnapPoint_.Y = point.y;
				}
			}
			else
			{
				// Without a core or a custom snap, both snap lines are off.
				verticalIsSnapping_ = (horizontalIsSnapping_ = false);
			}
			DrawCursor(cursor_.X, cursor_.Y, cursorColor_);
			gerberDataCore_ = null;
		}

		/// <summary>
		/// Erases first and then disables, so the visible cursor is removed before the flag stops
		/// later redraws.
		/// </summary>
		public void ClearCursor(IGerberDataCore datacore)
		{
			SetCursor(datacore);
			cursorIsEnable_ = false;
		}

		/// <summary>
		/// Draws by XOR into the primary buffer, so drawing twice with the same state leaves the
		/// pixels unchanged. Arms are DpiScale(20) long and the X has half-size DpiScale(6).
		/// Nothing is drawn on a printer surface or without a data core.
		/// </summary>
		public unsafe void DrawCursor(int x1, int y1, uint lineColor)
		{
			if (isPrinterSurface || gerberDataCore_ == null)
			{
				return;
			}
			int num = DpiScale(20);
			int num2 = DpiScale(6);
			// Mixing with the background makes the cursor show lineColor over background pixels.
			lineColor ^= backGroundColor;
			int width = surface_.Size.Width;
			IntPtr hdc = surface_.Hdc;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT lPRECT = clipZone;
			Point point;
			point.x = x1;
			point.y = y1;
			PCBDrawSettingConfig.CursorVisualTypes cursorVisualType = AbstractConfig.PCBDrawSettingConfig.CursorVisualType;
			// Snap lines use this fixed value, without the background mix.
			uint snapColor = 16776960u;
			switch (renderMode)
			{
			case RenderMode.Screen:
				switch (cursorVisualType)
				{
				case PCBDrawSettingConfig.CursorVisualTypes.CompleteCross:
					// A snapping axis is drawn as a full-width line across clipZone plus an X at
					// the snap point, instead of the short arm.
					if (horizontalIsSnapping_)
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, snapColor, DrawingDefinitions.LineType.Solid);
						System.Drawing.Point snapPoint = horizontalSnapPoint_;
						int num3 = num2;
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - num3, snapPoint.Y - num3, snapPoint.X + num3, snapPoint.Y + num3, snapColor, DrawingDefinitions.LineType.Solid);
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, snapPoint.X - num3, snapPoint.Y + num3, snapPoint.X + num3, snapPoint.Y - num3, snapColor, DrawingDefinitions.LineType.Solid);
					}
					else
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - num, point.y, point.x + num, point.y, lineColor, DrawingDefinitions.LineType.Solid);
					}
					if (verticalIsSnapping_)
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, snapColor, DrawingDefinitions.LineType.Solid);
						System.Drawing.Point screen = verticalSnapPoint_;
						int num4 = num2;
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, screen.X - num4, screen.Y - num4, screen.X + num4, screen.Y + num4, snapColor, DrawingDefinitions.LineType.Solid);
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, screen.X - num4, screen.Y + num4, screen.X + num4, screen.Y - num4, snapColor, DrawingDefinitions.LineType.Solid);
					}
					else
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y - num, point.x, point.y + num, lineColor, DrawingDefinitions.LineType.Solid);
					}
					// The small X at the cursor is drawn in every case.
					RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - num2, point.y - num2, point.x + num2, point.y + num2, lineColor, DrawingDefinitions.LineType.Solid);
					RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - num2, point.y + num2, point.x + num2, point.y - num2, lineColor, DrawingDefinitions.LineType.Solid);
					break;
				// Full-width crosshair, dotted normally and solid in the snap colour on a snapping
				// axis. The centre X turns solid only with horizontal snapping.
				case PCBDrawSettingConfig.CursorVisualTypes.LuminousSnap:
					if (!horizontalIsSnapping_)
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, lineColor, DrawingDefinitions.LineType.Dot);
					}
					else
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, lPRECT.left, point.y, lPRECT.right - 1, point.y, snapColor, DrawingDefinitions.LineType.Solid);
					}
					if (!verticalIsSnapping_)
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, lineColor, DrawingDefinitions.LineType.Dot);
					}
					else
					{
						RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, lPRECT.top, point.x, lPRECT.bottom - 1, snapColor, DrawingDefinitions.LineType.Solid);
					}
					RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - num2, point.y - num2, point.x + num2, point.y + num2, lineColor, (!horizontalIsSnapping_) ? DrawingDefinitions.LineType.Dot : DrawingDefinitions.LineType.Solid);
					RasterPrimitives.XorStyledLine(ptr, width, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x - num2, point.y + num2, point.x + num2, point.y - num2, lineColor, (!horizontalIsSnapping_) ? DrawingDefinitions.LineType.Dot : DrawingDefinitions.LineType.Solid);
					break;
				}
				break;
			// Printer rendering uses the GDI XOR pen mode, draws no snap lines and returns to copy
			// mode afterwards.
			case RenderMode.Printer:
				GDI32.SetROP2(hdc, GDI32.DrawMode.R2_XORPEN);
				switch (cursorVisualType)
				{
				case PCBDrawSettingConfig.CursorVisualTypes.CompleteCross:
				{
					Gdi32PenSource pool3 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScaleType_), DrawingDefinitions.LineType.Solid);
					pool3.DrawLine(hdc, point.x - num, point.y, point.x + num, point.y);
					pool3.DrawLine(hdc, point.x, point.y - num, point.x, point.y + num);
					pool3.DrawLine(hdc, point.x - num2, point.y - num2, point.x + num2, point.y + num2);
					pool3.DrawLine(hdc, point.x - num2, point.y + num2, point.x + num2, point.y - num2);
					break;
				}
				case PCBDrawSettingConfig.CursorVisualTypes.LuminousSnap:
				{
					Gdi32PenSource pool2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(lineColor, colorScaleType_), DrawingDefinitions.LineType.Dot);
					pool2.DrawLine(hdc, lPRECT.left, point.y, lPRECT.right - 1, point.y);
					pool2.DrawLine(hdc, point.x, lPRECT.top, point.x, lPRECT.bottom - 1);
					pool2.DrawLine(hdc, point.x - num2, point.y - num2, point.x + num2, point.y + num2);
					pool2.DrawLine(hdc, point.x - num2, point.y + num2, point.x + num2, point.y - num2);
					break;
				}
				}
				GDI32.SetROP2(hdc, GDI32.DrawMode.R2_COPYPEN);
				break;
			}
		}

		/// <summary>
		/// Redraws the stored lines, which removes them while they are on screen.
		/// </summary>
		public void SetNavigationLine()
		{
			if (isNavigationLineLoad)
			{
				foreach (Pair<int, int, int, int, uint> navigationLine in navigationLines)
				{
					DrawNavigationLine(navigationLine.Type1, navigationLine.Type2, navigationLine.Type3, navigationLine.Type4, navigationLine.Type5);
				}
			}
		}

		/// <summary>
		/// Erases the lines now on screen, then stores each new line in screen pixels with its
		/// colour mixed with the background, and draws them. Because pixel positions are stored,
		/// the next call XORs exactly the pixels drawn here, even if the view has changed since.
		/// </summary>
		public void DrawNavigationLines(IEnumerable<Pair<long, long, long, long, uint>> lines)
		{
			if (isNavigationLineLoad)
			{
				foreach (Pair<int, int, int, int, uint> navigationLine in navigationLines)
				{
					DrawNavigationLine(navigationLine.Type1, navigationLine.Type2, navigationLine.Type3, navigationLine.Type4, navigationLine.Type5);
				}
			}
			isNavigationLineLoad = true;
			navigationLines.Clear();
			foreach (Pair<long, long, long, long, uint> line in lines)
			{
				Point point = Du2Screen(line.Type1, line.Type2);
				Point point2 = Du2Screen(line.Type3, line.Type4);
				uint type = line.Type5;
				type ^= backGroundColor;
				navigationLines.Add(new Pair<int, int, int, int, uint>(point.x, point.y, point2.x, point2.y, type));
			}
			foreach (Pair<int, int, int, int, uint> navigationLine2 in navigationLines)
			{
				DrawNavigationLine(navigationLine2.Type1, navigationLine2.Type2, navigationLine2.Type3, navigationLine2.Type4, navigationLine2.Type5);
			}
		}

		/// <summary>
		/// Single-line form of DrawNavigationLines, with the same erase, store and draw order.
		/// </summary>
		public void SetNavigationLine(long x1, long y1, long x2, long y2, uint lineColor)
		{
			if (isNavigationLineLoad)
			{
				foreach (Pair<int, int, int, int, uint> navigationLine in navigationLines)
				{
					DrawNavigationLine(navigationLine.Type1, navigationLine.Type2, navigationLine.Type3, navigationLine.Type4, navigationLine.Type5);
				}
			}
			isNavigationLineLoad = true;
			Point point = Du2Screen(x1, y1);
			Point point2 = Du2Screen(x2, y2);
			navigationLines.Clear();
			lineColor ^= backGroundColor;
			navigationLines.Add(new Pair<int, int, int, int, uint>(point.x, point.y, point2.x, point2.y, lineColor));
			foreach (Pair<int, int, int, int, uint> navigationLine2 in navigationLines)
			{
				DrawNavigationLine(navigationLine2.Type1, navigationLine2.Type2, navigationLine2.Type3, navigationLine2.Type4, navigationLine2.Type5);
			}
		}

		/// <summary>
		/// Erases, then marks the lines unloaded, so the next set call does not erase a second
		/// time.
		/// </summary>
		public void ClearNavigationLine()
		{
			SetNavigationLine();
			isNavigationLineLoad = false;
		}

		/// <summary>
		/// Draws a dotted XOR line in the primary buffer, clipped to clipZone, in both Screen and
		/// Printer modes.
		/// </summary>
		public unsafe void DrawNavigationLine(int x1, int y1, int x2, int y2, uint lineColor)
		{
			Size size = surface_.Size;
			int cxAll = size.Width;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			LPRECT lPRECT = clipZone;
			Point point;
			point.x = x1;
			point.y = y1;
			Point point2;
			point2.x = x2;
			point2.y = y2;
			switch (renderMode)
			{
			case RenderMode.Screen:
			case RenderMode.Printer:
				RasterPrimitives.XorStyledLine(ptr, cxAll, lPRECT.left, lPRECT.top, lPRECT.right, lPRECT.bottom, point.x, point.y, point2.x, point2.y, lineColor, DrawingDefinitions.LineType.Dot);
				break;
			}
		}

		/// <summary>
		/// Returns the first handle, in dictionary order, inside a square of half-size DpiScale(4)
		/// around the point, or (-1, None). Rectangle.Contains includes the left and top edges but
		/// not the right and bottom, so at 96 dpi the accepted x run is x-4 to x+3.
		/// </summary>
		public Pair<int, ItemHandleType> GetHandleTypeCacheOfScreenPoint(int x, int y)
		{
			int num = DpiScale(4);
			Rectangle rectangle = new Rectangle(x - num, y - num, num * 2, num * 2);
			foreach (HandleEntry item in handleDictionary.Values)
			{
				if (rectangle.Contains(item.Position))
				{
					return new Pair<int, ItemHandleType>(item.Id, item.HandleType);
				}
			}
			return new Pair<int, ItemHandleType>(-1, ItemHandleType.None);
		}

		/// <summary>
		/// Dotted outline of a du rectangle, drawn without XOR.
		/// </summary>
		public unsafe void TestDraw(RectangleL rect, uint color)
		{
			Point point = Du2Screen(rect.X, rect.Y);
			Point point2 = Du2Screen(rect.Right, rect.Bottom);
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int cxAll = size.Width;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			AsmDrawRectangle.DrawDda(ptr, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point, point2, 0, color, DrawingDefinitions.LineType.Dot);
		}

		/// <summary>
		/// The same outline for a rectangle already in screen pixels.
		/// </summary>
		public unsafe void TestDraw(Rectangle rect, uint color)
		{
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int cxAll = size.Width;
			uint* ptr = (uint*)surface_.PtrPixel.ToPointer();
			Point p1 = new Point
			{
				x = rect.Left,
				y = rect.Top
			};
			Point p2 = new Point
			{
				x = rect.Right,
				y = rect.Bottom
			};
			AsmDrawRectangle.DrawDda(ptr, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, p1, p2, 0, color, DrawingDefinitions.LineType.Dot);
		}

		/// <summary>
		/// The dictionary argument is not used.
		/// </summary>
		private IList<LayerSet> GetLayerSetDictionary(DataDictionary dic)
		{
			return GetLayerSetDictionary();
		}

		/// <summary>
		/// Returns a new array holding the current layer sets.
		/// </summary>
		private IList<LayerSet> GetLayerSetDictionary()
		{
			return layerSets.ToArray();
		}

		/// <summary>
		/// Arc from e1's point to e2's, centred at e1 plus e2's centre offset. The pen width is
		/// 1E-09 * scale * thickness * e1.Rate, rounded, with a minimum of 1: scale 100, thickness
		/// 5E+07 and Rate 1 give 5 + 0.5, which truncates to 5.
		/// </summary>
		public unsafe void DrawArc(RS274XElement e1, RS274XElement e2, double _thickness, uint color, DrawState state)
		{
			IntPtr hdc = surface_.Hdc;
			double num = 1E-09 * scale * _thickness;
			int num2 = (int)(num * (double)e1.Rate + 0.5);
			if (num2 <= 0)
			{
				num2 = 1;
			}
			long num3 = e1.X_ADJ + e2.Center_X_ADJ;
			long num4 = e1.Y_ADJ + e2.Center_Y_ADJ;
			System.Drawing.PointL p = new System.Drawing.PointL(num3, num4);
			long distance = GetDistance.PointToPoint(e1.X_ADJ, e1.Y_ADJ, num3, num4);
			long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(p, new System.Drawing.PointL(e1.X_ADJ, e1.Y_ADJ));
			long angleOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(p, new System.Drawing.PointL(e2.X_ADJ, e2.Y_ADJ));
			// The radius and angles were computed before this test, from du values rather than
			// from the screen points swapped below.
			if (renderMode != RenderMode.Screen && renderMode != RenderMode.Printer)
			{
				return;
			}
			Point point3 = Du2Screen(e1.X_ADJ, e1.Y_ADJ);
			Point point4 = Du2Screen(e2.X_ADJ, e2.Y_ADJ);
			// Counter-clockwise arcs swap the screen end points; only the skip test below uses
			// them.
			if (e2.LineInterp == LINE_INTERPOLATION.UNCLOCKWISE)
			{
				Point point5 = point3;
				point3 = point4;
				point4 = point5;
			}
			// An arc whose ends differ in both du coordinates but land on one pixel is skipped;
			// ends that are equal in du still go on to be drawn.
			if (point3.x == point4.x && point3.y == point4.y && e1.X_ADJ != e2.X_ADJ && e1.Y_ADJ != e2.Y_ADJ)
			{
				return;
			}
			Gdi32PenSource.GetPool(num2, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
			Point screen = Du2Screen(num3, num4);
			// Screen radius is Du2Mm of the du distance, multiplied by scale.
			double num5 = UnitConverterD.Du2Mm((double)distance) * scale;
			double num6 = UnitConverterD.Du2Radian((double)angleOfRightAngledTriangle);
			double num7 = UnitConverterD.Du2Radian((double)angleOfRightAngledTriangle2);
			bool dir = e2.LineInterp == LINE_INTERPOLATION.UNCLOCKWISE;
			// Printer output uses the low-quality arc; screen output uses the high-quality one
			// only when the debug setting asks for it.
			if (renderMode == RenderMode.Printer)
			{
				GDI32.ArcLowQuality(hdc, (double)screen.x, (double)screen.y, num5, num6, num7, dir);
			}
			else if (Renrano.Utility.Debug.Setting.UseHighQualityArc_withGerber)
			{
				GDI32.ArcFeelingLucky(hdc, (double)screen.x, (double)screen.y, num5, num6, num7, dir);
			}
			else
			{
				GDI32.ArcLowQuality(hdc, (double)screen.x, (double)screen.y, num5, num6, num7, dir);
			}
		}

		/// <summary>
		/// Filled disc with a null pen and a solid brush. The bounding-box corners go through
		/// Du2Screen, so the lower du corner becomes the corner with the larger screen row.
		/// </summary>
		public void DrawCircle(long x, long y, long radius, uint color, DrawState state)
		{
			Point point = Du2Screen(x - radius, y - radius);
			Point point2 = Du2Screen(x + radius, y + radius);
			Gdi32PenSource pool = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Null);
			Gdi32BrushSource pool2 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.FilledType.Fill);
			IntPtr hdc = surface_.Hdc;
			Point center = Du2Screen(x, y);
			// On screen the brush origin is set to the disc centre; a printer surface selects the
			// brush without setting an origin.
			if (!isPrinterSurface)
			{
				pool2.SelectObjectCached(hdc, center.x, center.y);
			}
			else
			{
				pool2.SelectObjectCachedNotSetBrushOrg(hdc);
			}
			pool.SelectObjectCached(hdc);
			switch (renderMode)
			{
			case RenderMode.Screen:
			case RenderMode.Printer:
				GDI32.Ellipse(hdc, point.x, point.y, point2.x, point2.y);
				break;
			}
		}

		/// <summary>
		/// The same disc at an element's position.
		/// </summary>
		public unsafe void DrawCircle(RS274XElement e, long radius, uint color, DrawState state)
		{
			Point point = Du2Screen(e.X_ADJ - radius, e.Y_ADJ - radius);
			Point point2 = Du2Screen(e.X_ADJ + radius, e.Y_ADJ + radius);
			Gdi32PenSource pool = Gdi32PenSource.GetPool(0, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Null);
			Gdi32BrushSource pool2 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.FilledType.Fill);
			IntPtr hdc = surface_.Hdc;
			Point point3 = Du2Screen(e.X_ADJ, e.Y_ADJ);
			pool.SelectObjectCached(hdc);
			if (!isPrinterSurface)
			{
				pool2.SelectObjectCached(hdc, point3.x, point3.y);
			}
			else
			{
				pool2.SelectObjectCachedNotSetBrushOrg(hdc);
			}
			switch (renderMode)
			{
			case RenderMode.Screen:
			case RenderMode.Printer:
				GDI32.Ellipse(hdc, point.x, point.y, point2.x, point2.y);
				break;
			}
		}

		/// <summary>
		/// Grid lines and snap dots are drawn only when their spacing, Du2Mm(scale * step), reaches
		/// 10; a zero step gives 0 and is skipped. Nothing is drawn on a printer surface.
		/// </summary>
		public unsafe void DrawGrid(uint gridColor, uint snapColor, long gridStep, long snapStep)
		{
			if (isPrinterSurface)
			{
				return;
			}
			int num = (int)UnitConverterD.Du2Mm(scale * (double)gridStep);
			int num2 = (int)UnitConverterD.Du2Mm(scale * (double)snapStep);
			int num3 = 10;
			bool gridLine = num >= num3;
			bool gridPoint = num2 >= num3;
			uint* screen = (uint*)surface_.PtrPixel.ToPointer();
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int cxAll = size.Width;
			Point origin = Du2Screen(0L, 0L);
			List<int> list = new List<int>();
			List<int> list2 = new List<int>();
			List<int> list3 = new List<int>();
			List<int> list4 = new List<int>();
			if (gridLine)
			{
				long num6 = 0L;
				long num7 = 0L;
				Point point2 = Du2Screen(num6, num7);
				// Walks from du (0,0) left and up in steps until both screen coordinates fall
				// below -3, moving each axis only while it is still at or above -3.
				while (-3 <= point2.x || -3 <= point2.y)
				{
					if (-3 <= point2.x)
					{
						num6 -= gridStep;
					}
					if (-3 <= point2.y)
					{
						num7 += gridStep;
					}
					point2 = Du2Screen(num6, num7);
				}
				// Steps each axis back until it is at or above -3, which gives the first line
				// position at or just past -3 on each axis.
				while (point2.x < -3 || point2.y < -3)
				{
					if (point2.x < -3)
					{
						num6 += gridStep;
					}
					if (point2.y < -3)
					{
						num7 -= gridStep;
					}
					point2 = Du2Screen(num6, num7);
				}
				// Collects positions while stepping right and down, until both pass the clip edge
				// by 3. Grid x values are accepted one pixel further than snap x values.
				do
				{
					point2 = Du2Screen(num6, num7);
					num6 += gridStep;
					num7 -= gridStep;
					if (point2.x < clipRect.right + 3 + 1)
					{
						list.Add(point2.x);
					}
					if (point2.y < clipRect.bottom + 3)
					{
						list2.Add(point2.y);
					}
				}
				while (point2.y < clipRect.bottom + 3 || point2.x < clipRect.right + 3);
			}
			if (gridPoint)
			{
				long num8 = 0L;
				long num9 = 0L;
				Point point3 = Du2Screen(num8, num9);
				while (-3 <= point3.x || -3 <= point3.y)
				{
					if (-3 <= point3.x)
					{
						num8 -= snapStep;
					}
					if (-3 <= point3.y)
					{
						num9 += snapStep;
					}
					point3 = Du2Screen(num8, num9);
				}
				while (point3.x < -3 || point3.y < -3)
				{
					if (point3.x < -3)
					{
						num8 += snapStep;
					}
					if (point3.y < -3)
					{
						num9 -= snapStep;
					}
					point3 = Du2Screen(num8, num9);
				}
				do
				{
					point3 = Du2Screen(num8, num9);
					num8 += snapStep;
					num9 -= snapStep;
					if (point3.x < clipRect.right + 3)
					{
						list3.Add(point3.x);
					}
					if (point3.y < clipRect.bottom + 3)
					{
						list4.Add(point3.y);
					}
				}
				while (point3.y < clipRect.bottom + 3 || point3.x < clipRect.right + 3);
			}
			// Snap rows are dotted across the clip width and skipped where a grid row lies; the
			// negated origin x is passed as the dash offset.
			if (clipRect.left <= clipRect.right)
			{
				foreach (int item in list4)
				{
					if (!list2.Contains(item) && clipRect.top <= item && item < clipRect.bottom)
					{
						RasterPrimitives.DrawDashedLine(screen, cxAll, item, clipRect.left, clipRect.right - 1, snapColor, DrawingDefinitions.LineType.Dot, -origin.x);
					}
				}
			}
			// Snap columns are skipped where a grid column lies and are XORed, with the negated
			// origin y as the offset.
			if (clipRect.top <= clipRect.bottom)
			{
				foreach (int item2 in list3)
				{
					if (!list.Contains(item2) && clipRect.left <= item2 && item2 < clipRect.right)
					{
						RasterPrimitives.XorDashedLineVertical(screen, cxAll, item2, clipRect.top, clipRect.bottom - 1, snapColor, DrawingDefinitions.LineType.Dot, -origin.y);
					}
				}
			}
			// Grid rows and columns come last, as solid runs drawn over the snap dots.
			if (clipRect.left <= clipRect.right)
			{
				foreach (int item3 in list2)
				{
					if (clipRect.top <= item3 && item3 < clipRect.bottom)
					{
						RasterPrimitives.FillSolidRect(screen, cxAll, item3, clipRect.left, clipRect.right - 1, gridColor);
					}
				}
			}
			if (clipRect.top <= clipRect.bottom)
			{
				foreach (int item4 in list)
				{
					if (clipRect.left <= item4 && item4 < clipRect.right)
					{
						RasterPrimitives.FillSolidColumns(screen, cxAll, item4, clipRect.top, clipRect.bottom - 1, gridColor);
					}
				}
			}
		}

		/// <summary>
		/// Pen width is computed as in DrawArc, with a minimum of 1 pixel. Screen mode draws a
		/// thick line into the buffer clipped to the current clip; Printer mode uses a GDI pen.
		/// </summary>
		public unsafe void DrawLine(RS274XElement e1, RS274XElement e2, double _thickness, uint color, DrawState state)
		{
			IntPtr hdc = surface_.Hdc;
			IntPtr ptr = surface_.PtrPixel;
			uint* ptr2 = (uint*)ptr.ToPointer();
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int width = size.Width;
			double num = 1E-09 * scale * _thickness;
			int num2 = (int)(num * (double)e1.Rate + 0.5);
			if (num2 <= 0)
			{
				num2 = 1;
			}
			Point point = Du2Screen(e1.X_ADJ, e1.Y_ADJ);
			Point point2 = Du2Screen(e2.X_ADJ, e2.Y_ADJ);
			switch (renderMode)
			{
			case RenderMode.Screen:
				RasterPrimitives.DrawThickLine(ptr2, width, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, point2.x, point2.y, DrawingDefinitions.ToColorScale(color, colorScaleType_), num2);
				break;
			case RenderMode.Printer:
				Gdi32PenSource.GetPool(num2, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid).DrawLine(hdc, point.x, point.y, point2.x, point2.y);
				break;
			}
		}

		/// <summary>
		/// Flat-capped GDI line in both modes. The colour is used as given, so callers scale it
		/// first.
		/// </summary>
		public void DrawNoneCapLine(Point p1, Point p2, int thickness, uint color, DrawState state)
		{
			IntPtr hdc = surface_.Hdc;
			switch (renderMode)
			{
			case RenderMode.Screen:
			case RenderMode.Printer:
				Gdi32PenSource.GetNoneCapPool(thickness, color, DrawingDefinitions.LineType.Solid_NoneCap).DrawLine(hdc, p1.x, p1.y, p2.x, p2.y);
				break;
			}
		}

		public void DrawOrigin(uint color)
		{
			DrawOrigin(color, 0L, 0L);
		}

		/// <summary>
		/// Draws a plus with arms of DpiScale(10) inside a circle of radius DpiScale(11) at a du
		/// point, written straight into the buffer. Nothing is drawn on a printer surface.
		/// </summary>
		public unsafe void DrawOrigin(uint color, long x, long y)
		{
			if (!isPrinterSurface)
			{
				int num = DpiScale(10);
				int num2 = DpiScale(11);
				uint* screen = (uint*)surface_.PtrPixel.ToPointer();
				LPRECTClass clipRect = GetClipRect();
				int cxAll = surface_.Size.Width;
				Point point = Du2Screen(x, y);
				AsmDrawArc.DrawCircleDda(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, num2, color, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.DrawStyledLine(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x - num, point.y, point.x + num, point.y, color, DrawingDefinitions.LineType.Solid);
				RasterPrimitives.DrawStyledLine(screen, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y - num, point.x, point.y + num, color, DrawingDefinitions.LineType.Solid);
			}
		}

		/// <summary>
		/// Builds the vertex list: a LINE adds its end point, and an ARC adds the points
		/// DataAnalysis.Arc2Segment gives between the previous element and itself. Other types add
		/// nothing but still become the previous element.
		/// </summary>
		public unsafe void DrawPolygon(RS274XElement[] objs, uint color, DrawState state)
		{
			IntPtr hdc = surface_.Hdc;
			IntPtr ptr = surface_.PtrPixel;
			uint* backBuf = (uint*)ptr.ToPointer();
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int cxAll = size.Width;
			List<Point> list = new List<Point>();
			RS274XElement rS274XElement = null;
			RS274XElement[] array = objs;
			foreach (RS274XElement rS274XElement2 in array)
			{
				switch (rS274XElement2.ObjType)
				{
				case OBJECT_TYPE.LINE:
					list.Add(Du2Screen(rS274XElement2.X_ADJ, rS274XElement2.Y_ADJ));
					break;
				case OBJECT_TYPE.ARC:
				{
					foreach (System.Drawing.PointL item in DataAnalysis.Arc2Segment(rS274XElement, rS274XElement2))
					{
						list.Add(Du2Screen(item.X, item.Y));
					}
					break;
				}
				}
				rS274XElement = rS274XElement2;
			}
			List<List<Point>> subpoints = new List<List<Point>>();
			switch (renderMode)
			{
			case RenderMode.Screen:
				// The index wraps to 0 after the last vertex, which closes the outline.
				for (int j = 0; j < list.Count; j++)
				{
					int num = j + 1 < list.Count ? (j + 1) : 0;
					Point point = list[j];
					Point point2 = list[num];
					RasterPrimitives.DrawThickLine(backBuf, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, point2.x, point2.y, DrawingDefinitions.ToColorScale(color, colorScaleType_), 1);
				}
				// The scanline fill runs after the outline, with an empty hole list.
				AsmDrawPolygon.FillPolygon(backBuf, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, list, subpoints, DrawingDefinitions.ToColorScale(color, colorScaleType_));
				break;
			case RenderMode.Printer:
			{
				Gdi32PenSource pool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid);
				pool.SelectObjectCached(hdc);
				for (int k = 0; k < list.Count; k++)
				{
					int num2 = k + 1 < list.Count ? (k + 1) : 0;
					Point point3 = list[k];
					Point point4 = list[num2];
					pool.DrawLine(hdc, point3.x, point3.y, point4.x, point4.y);
				}
				Gdi32PenSource pool2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid);
				Gdi32BrushSource pool3 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.FilledType.Fill);
				pool2.SelectObjectCached(hdc);
				// Screen surfaces anchor the brush origin at the first vertex.
				if (!isPrinterSurface)
				{
					pool3.SelectObjectCached(hdc, list[0].x, list[0].y);
				}
				else
				{
					pool3.SelectObjectCachedNotSetBrushOrg(hdc);
				}
				GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(list), list.Count());
				break;
			}
			}
		}

		/// <summary>
		/// The same outline-then-fill as the element version, for points already in screen pixels.
		/// </summary>
		public unsafe void DrawPolygon(List<Point> pts, uint color, DrawState state)
		{
			IntPtr hdc = surface_.Hdc;
			IntPtr ptr = surface_.PtrPixel;
			uint* backBuf = (uint*)ptr.ToPointer();
			LPRECTClass clipRect = GetClipRect();
			Size size = surface_.Size;
			int cxAll = size.Width;
			List<List<Point>> subpoints = new List<List<Point>>();
			switch (renderMode)
			{
			case RenderMode.Screen:
				for (int j = 0; j < pts.Count; j++)
				{
					int num = j + 1 < pts.Count ? (j + 1) : 0;
					Point point = pts[j];
					Point point2 = pts[num];
					RasterPrimitives.DrawThickLine(backBuf, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, point.x, point.y, point2.x, point2.y, DrawingDefinitions.ToColorScale(color, colorScaleType_), 1);
				}
				AsmDrawPolygon.FillPolygon(backBuf, cxAll, clipRect.left, clipRect.top, clipRect.right, clipRect.bottom, pts, subpoints, DrawingDefinitions.ToColorScale(color, colorScaleType_));
				break;
			case RenderMode.Printer:
			{
				Gdi32PenSource pool = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid);
				pool.SelectObjectCached(hdc);
				for (int k = 0; k < pts.Count; k++)
				{
					int num2 = k + 1 < pts.Count ? (k + 1) : 0;
					Point point3 = pts[k];
					Point point4 = pts[num2];
					pool.DrawLine(hdc, point3.x, point3.y, point4.x, point4.y);
				}
				Gdi32PenSource pool2 = Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.LineType.Solid);
				Gdi32BrushSource pool3 = Gdi32BrushSource.GetPool(DrawingDefinitions.ToColorScale(color, colorScaleType_), DrawingDefinitions.FilledType.Fill);
				pool2.SelectObjectCached(hdc);
				if (!isPrinterSurface)
				{
					pool3.SelectObjectCached(hdc, pts[0].x, pts[0].y);
				}
				else
				{
					pool3.SelectObjectCachedNotSetBrushOrg(hdc);
				}
				GDI32.Polygon(hdc, DrawingDefinitions.ToWin32(pts), pts.Count());
				break;
			}
			}
		}

		/// <summary>
		/// Takes half the aperture size in the file's unit, or 1 du for an unknown unit. The
		/// aperture box is swept from the start to the end: the outline takes the trailing corners
		/// at the start and the leading corners at the end.
		/// </summary>
		public void DrawPolygon(RS274XElement e1, RS274XElement e2, AbstractAperture aperture, uint color, DrawState state)
		{
			long x = e1.X_ADJ;
			long y = e1.Y_ADJ;
			long x2 = e2.X_ADJ;
			long y2 = e2.Y_ADJ;
			long num;
			long num2;
			switch (e1.SetupSetting.Unit)
			{
			case UNIT.MM:
				num = UnitConverterD.Mm2Du((double)aperture.Width) / 2;
				num2 = UnitConverterD.Mm2Du((double)aperture.Height) / 2;
				break;
			case UNIT.INCH:
				num = UnitConverterD.Inch2Du((double)aperture.Width) / 2;
				num2 = UnitConverterD.Inch2Du((double)aperture.Height) / 2;
				break;
			default:
				num = 1L;
				num2 = 1L;
				break;
			}
			// Corner signs follow the sweep direction. From (0,0) to (10,0) with half sizes 2 and
			// 1, x3 = 2, and y3 = 1 because y2 is not below y. That gives (-2,-1), (2,-1),
			// (12,-1), (12,1), (8,1), (-2,1): a box from -2 to 12 with extra collinear vertices.
			long x3 = (x2 < x) ? (-num) : num;
			long y3 = (y2 < y) ? (-num2) : num2;
			DrawPolygon(new List<Point> { Du2Screen(x - x3, y - y3), Du2Screen(x + x3, y - y3), Du2Screen(x2 + x3, y2 - y3), Du2Screen(x2 + x3, y2 + y3), Du2Screen(x2 - x3, y2 + y3), Du2Screen(x - x3, y + y3) }, color, state);
		}

		/// <summary>
		/// Axis-aligned rectangle from two opposite du corners.
		/// </summary>
		public void DrawPolygon(long x1, long y1, long x3, long y3, uint color, DrawState state)
		{
			List<Point> shape = new List<Point>
			{
				Du2Screen(x1, y1),
				Du2Screen(x3, y1),
				Du2Screen(x3, y3),
				Du2Screen(x1, y3)
			};
			DrawPolygon(shape, color, state);
		}

		/// <summary>
		/// Dispatches on aperture type; an unknown D code, or a type without a case, draws nothing.
		/// Sizes are converted from the element's unit, and any unit other than MM or INCH leaves
		/// them at 0.
		/// </summary>
		public void DrawFlash(RS274XElement e, ApertuerMacroDictionary apertuerMacroDictionary, Dictionary<string, AbstractAperture> dictionary, uint color, DrawState drawState)
		{
			if (!dictionary.ContainsKey(e.D_Code))
			{
				return;
			}
			AbstractAperture abstractAperture = dictionary[e.D_Code];
			switch (abstractAperture.ApertureType)
			{
			case APERTURE_TYPE.CIRCLE:
			{
				AbstractAperture abstractAperture3 = dictionary[e.D_Code];
				long radius2 = 0L;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					radius2 = UnitConverterD.Mm2Du((double)abstractAperture3.Diameter) / 2;
					break;
				case UNIT.INCH:
					radius2 = UnitConverterD.Inch2Du((double)abstractAperture3.Diameter) / 2;
					break;
				}
				DrawCircle(e, radius2, color, drawState);
				break;
			}
			case APERTURE_TYPE.MACRO:
			{
				// A macro draws each primitive of the named macro at the flash position.
				List<ApertrueMacroData> list = ((Dictionary<string, List<ApertrueMacroData>>)apertuerMacroDictionary)[abstractAperture.MacroName];
				foreach (ApertrueMacroData item in list)
				{
					MacroData(e, item, color, drawState);
				}
				break;
			}
			case APERTURE_TYPE.OVAL:
			{
				long num = e.X_ADJ;
				long num2 = e.Y_ADJ;
				long w = 0L;
				long h = 0L;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					w = UnitConverterD.Mm2Du((double)abstractAperture.Width);
					h = UnitConverterD.Mm2Du((double)abstractAperture.Height);
					break;
				case UNIT.INCH:
					w = UnitConverterD.Inch2Du((double)abstractAperture.Width);
					h = UnitConverterD.Inch2Du((double)abstractAperture.Height);
					break;
				}
				// When the long side is horizontal, the flash is a flat-capped bar between the two
				// end-circle centres plus those two circles. With w 6 and h 2, the radius is 1 and
				// the centres sit at -2 and +2 along x.
				if (w > h)
				{
					long num3 = h / 2;
					long radius = num3;
					System.Drawing.PointL p = new System.Drawing.PointL(0 - w / 2 + num3, 0L);
					System.Drawing.PointL p2 = new System.Drawing.PointL(w / 2 - num3, 0L);
					Point point = Du2Screen(p.X + num, p.Y + num2);
					Point point2 = Du2Screen(p2.X + num, p2.Y + num2);
					// Bar thickness in pixels comes from the short side, truncated, with a minimum
					// of 1.
					int thickness = (int)(1E-09 * scale * (double)h);
					if (thickness <= 0)
					{
						thickness = 1;
					}
					DrawNoneCapLine(point, point2, thickness, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
					DrawCircle(p.X + num, p.Y + num2, radius, color, drawState);
					DrawCircle(p2.X + num, p2.Y + num2, radius, color, drawState);
				}
				else if (w < h)
				{
					long num4 = w / 2;
					long radius2 = num4;
					System.Drawing.PointL p3 = new System.Drawing.PointL(0L, 0 - h / 2 + num4);
					System.Drawing.PointL p4 = new System.Drawing.PointL(0L, h / 2 - num4);
					Point point3 = Du2Screen(p3.X + num, p3.Y + num2);
					Point point4 = Du2Screen(p4.X + num, p4.Y + num2);
					int thickness2 = (int)(1E-09 * scale * (double)w);
					if (thickness2 <= 0)
					{
						thickness2 = 1;
					}
					DrawNoneCapLine(point3, point4, thickness2, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
					DrawCircle(p3.X + num, p3.Y + num2, radius2, color, drawState);
					DrawCircle(p4.X + num, p4.Y + num2, radius2, color, drawState);
				}
				else
				{
					// Equal w and h give a single circle.
					long radius3 = w / 2;
					DrawCircle(num, num2, radius3, color, drawState);
				}
				break;
			}
			case APERTURE_TYPE.RECTANGLE:
			{
				long num5 = e.X_ADJ;
				long num6 = e.Y_ADJ;
				long w2 = 0L;
				long h2 = 0L;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					w2 = UnitConverterD.Mm2Du((double)abstractAperture.Width);
					h2 = UnitConverterD.Mm2Du((double)abstractAperture.Height);
					break;
				case UNIT.INCH:
					w2 = UnitConverterD.Inch2Du((double)abstractAperture.Width);
					h2 = UnitConverterD.Inch2Du((double)abstractAperture.Height);
					break;
				}
				// The rectangle is drawn as a flat-capped horizontal bar of length w and pixel
				// thickness h, centred on the flash.
				System.Drawing.PointL p5 = new System.Drawing.PointL(-w2 / 2, 0L);
				System.Drawing.PointL p6 = new System.Drawing.PointL(w2 / 2, 0L);
				Point point5 = Du2Screen(p5.X + num5, p5.Y + num6);
				Point point6 = Du2Screen(p6.X + num5, p6.Y + num6);
				int thickness3 = (int)(1E-09 * scale * (double)h2);
				if (thickness3 <= 0)
				{
					thickness3 = 1;
				}
				DrawNoneCapLine(point5, point6, thickness3, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
				break;
			}
			}
		}

		/// <summary>
		/// Draws one macro primitive relative to the flash position, converting sizes from the
		/// element's unit; any other unit leaves them at 0. MOIRE and THERMAL primitives are cast
		/// but draw nothing.
		/// </summary>
		private void MacroData(RS274XElement e, ApertrueMacroData data, uint color, DrawState drawState)
		{
			long dcHdrawPointX = 0L;
			long dcHdrawPointY = 0L;
			long radius = 0L;
			long thickness = 0L;
			switch (data.MacroType)
			{
			case APERTURE_MACRO_TYPE.CIRCLE:
			{
				ApertrueMacroCircleData apertrueMacroCircleData = (ApertrueMacroCircleData)data;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					dcHdrawPointX = UnitConverterD.Mm2Du(apertrueMacroCircleData.CenterX.Value);
					dcHdrawPointY = UnitConverterD.Mm2Du(apertrueMacroCircleData.CenterY.Value);
					radius = UnitConverterD.Mm2Du(apertrueMacroCircleData.Diameter.Value) / 2;
					break;
				case UNIT.INCH:
					dcHdrawPointX = UnitConverterD.Inch2Du(apertrueMacroCircleData.CenterX.Value);
					dcHdrawPointY = UnitConverterD.Inch2Du(apertrueMacroCircleData.CenterY.Value);
					radius = UnitConverterD.Inch2Du(apertrueMacroCircleData.Diameter.Value) / 2;
					break;
				}
				// Circle offset from the flash by the macro's centre.
				DrawCircle(e.X_ADJ + dcHdrawPointX, e.Y_ADJ + dcHdrawPointY, radius, color, drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.LINE_CENTER:
			{
				ApertrueMacroCenterLineData apertrueMacroCenterLineData = (ApertrueMacroCenterLineData)data;
				long x_ADJ = e.X_ADJ;
				long y_ADJ = e.Y_ADJ;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					dcHdrawPointX = x_ADJ + UnitConverterD.Mm2Du(apertrueMacroCenterLineData.CenterX.Value);
					dcHdrawPointY = y_ADJ + UnitConverterD.Mm2Du(apertrueMacroCenterLineData.CenterY.Value);
					radius = UnitConverterD.Mm2Du(apertrueMacroCenterLineData.Width.Value);
					thickness = UnitConverterD.Mm2Du(apertrueMacroCenterLineData.Height.Value);
					break;
				case UNIT.INCH:
					dcHdrawPointX = x_ADJ + UnitConverterD.Inch2Du(apertrueMacroCenterLineData.CenterX.Value);
					dcHdrawPointY = y_ADJ + UnitConverterD.Inch2Du(apertrueMacroCenterLineData.CenterY.Value);
					radius = UnitConverterD.Inch2Du(apertrueMacroCenterLineData.Width.Value);
					thickness = UnitConverterD.Inch2Du(apertrueMacroCenterLineData.Height.Value);
					break;
				}
				// Width gives the bar length, centred on the macro centre before rotation, and
				// Height gives the bar thickness.
				System.Drawing.PointL start = new System.Drawing.PointL(-radius / 2, 0L);
				System.Drawing.PointL end = new System.Drawing.PointL(radius / 2, 0L);
				System.Drawing.PointL p = RotatePoint(start, apertrueMacroCenterLineData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				System.Drawing.PointL p2 = RotatePoint(end, apertrueMacroCenterLineData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				DrawCapLineFillPolygon(p.X, p.Y, p2.X, p2.Y, thickness, color, drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.LINE_LOWER_LEFT:
			{
				ApertrueMacroLowerLeftLineData apertrueMacroLowerLeftLineData = (ApertrueMacroLowerLeftLineData)data;
				long x_ADJ2 = e.X_ADJ;
				long y_ADJ2 = e.Y_ADJ;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					dcHdrawPointX = x_ADJ2 + UnitConverterD.Mm2Du(apertrueMacroLowerLeftLineData.LowerLeftPointX.Value);
					dcHdrawPointY = y_ADJ2 + UnitConverterD.Mm2Du(apertrueMacroLowerLeftLineData.LowerLeftPointY.Value);
					radius = UnitConverterD.Mm2Du(apertrueMacroLowerLeftLineData.Width.Value);
					thickness = UnitConverterD.Mm2Du(apertrueMacroLowerLeftLineData.Height.Value);
					break;
				case UNIT.INCH:
					dcHdrawPointX = x_ADJ2 + UnitConverterD.Inch2Du(apertrueMacroLowerLeftLineData.LowerLeftPointX.Value);
					dcHdrawPointY = y_ADJ2 + UnitConverterD.Inch2Du(apertrueMacroLowerLeftLineData.LowerLeftPointY.Value);
					radius = UnitConverterD.Inch2Du(apertrueMacroLowerLeftLineData.Width.Value);
					thickness = UnitConverterD.Inch2Du(apertrueMacroLowerLeftLineData.Height.Value);
					break;
				}
				// The bar starts at the lower-left point with its axis half a thickness above it,
				// and is rotated about that point.
				System.Drawing.PointL start2 = new System.Drawing.PointL(0L, thickness / 2);
				System.Drawing.PointL end2 = new System.Drawing.PointL(radius, thickness / 2);
				System.Drawing.PointL p3 = RotatePoint(start2, apertrueMacroLowerLeftLineData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				System.Drawing.PointL p4 = RotatePoint(end2, apertrueMacroLowerLeftLineData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				DrawCapLineFillPolygon(p3.X, p3.Y, p4.X, p4.Y, thickness, color, drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.LINE_VECTOR:
			{
				ApertrueMacroVectorLineData apertrueMacroVectorLineData = (ApertrueMacroVectorLineData)data;
				long x_ADJ3 = e.X_ADJ;
				long y_ADJ3 = e.Y_ADJ;
				long num = 0L;
				long num2 = 0L;
				long num3 = 0L;
				long num4 = 0L;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					dcHdrawPointX = x_ADJ3 + UnitConverterD.Mm2Du(apertrueMacroVectorLineData.StartX.Value);
					dcHdrawPointY = y_ADJ3 + UnitConverterD.Mm2Du(apertrueMacroVectorLineData.StartY.Value);
					num = UnitConverterD.Mm2Du(apertrueMacroVectorLineData.StartX.Value);
					num2 = UnitConverterD.Mm2Du(apertrueMacroVectorLineData.StartY.Value);
					num3 = UnitConverterD.Mm2Du(apertrueMacroVectorLineData.EndX.Value);
					num4 = UnitConverterD.Mm2Du(apertrueMacroVectorLineData.EndY.Value);
					radius = UnitConverterD.Mm2Du(apertrueMacroVectorLineData.Width.Value);
					break;
				case UNIT.INCH:
					dcHdrawPointX = x_ADJ3 + UnitConverterD.Inch2Du(apertrueMacroVectorLineData.StartX.Value);
					dcHdrawPointY = y_ADJ3 + UnitConverterD.Inch2Du(apertrueMacroVectorLineData.StartY.Value);
					num = UnitConverterD.Inch2Du(apertrueMacroVectorLineData.StartX.Value);
					num2 = UnitConverterD.Inch2Du(apertrueMacroVectorLineData.StartY.Value);
					num3 = UnitConverterD.Inch2Du(apertrueMacroVectorLineData.EndX.Value);
					num4 = UnitConverterD.Inch2Du(apertrueMacroVectorLineData.EndY.Value);
					radius = UnitConverterD.Inch2Du(apertrueMacroVectorLineData.Width.Value);
					break;
				}
				// Start and end are rotated about the flash position itself, and Width is used as
				// the thickness.
				System.Drawing.PointL start3 = new System.Drawing.PointL(num, num2);
				System.Drawing.PointL end3 = new System.Drawing.PointL(num3, num4);
				System.Drawing.PointL p5 = RotatePoint(start3, apertrueMacroVectorLineData.RotationAngle.Value, x_ADJ3, y_ADJ3);
				System.Drawing.PointL p6 = RotatePoint(end3, apertrueMacroVectorLineData.RotationAngle.Value, x_ADJ3, y_ADJ3);
				DrawCapLineFillPolygon(p5.X, p5.Y, p6.X, p6.Y, radius, color, drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.MOIRE:
				_ = (ApertrueMacroMoireData)data;
				break;
			case APERTURE_MACRO_TYPE.OUTLINE:
			{
				ApertrueMacroOutLineData apertrueMacroOutLineData = (ApertrueMacroOutLineData)data;
				List<System.Drawing.PointL> list2 = new List<System.Drawing.PointL>();
				dcHdrawPointX = e.X_ADJ;
				dcHdrawPointY = e.Y_ADJ;
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					// Outline vertices are converted, then rotated about the origin and moved to
					// the flash position.
					for (int k = 0; k < apertrueMacroOutLineData.PointsX.Length; k++)
					{
						list2.Add(new System.Drawing.PointL(UnitConverterD.Mm2Du(apertrueMacroOutLineData.PointsX[k]), UnitConverterD.Mm2Du(apertrueMacroOutLineData.PointsY[k])));
					}
					break;
				case UNIT.INCH:
					for (int j = 0; j < apertrueMacroOutLineData.PointsX.Length; j++)
					{
						list2.Add(new System.Drawing.PointL(UnitConverterD.Inch2Du(apertrueMacroOutLineData.PointsX[j]), UnitConverterD.Inch2Du(apertrueMacroOutLineData.PointsY[j])));
					}
					break;
				}
				List<Point> pts3 = RotatePointsToScreen(list2, apertrueMacroOutLineData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				DrawPolygon(pts3, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.POLYGON:
			{
				ApertrueMacroPolygonData apertrueMacroPolygonData = (ApertrueMacroPolygonData)data;
				long num5 = 0L;
				long num6 = 0L;
				long x_ADJ4 = e.X_ADJ;
				long y_ADJ4 = e.Y_ADJ;
				// The angle step is 360000000000 divided by the side count, for example
				// 60000000000 for six sides, in the units GetPointOfRightAngledTriangle takes.
				// Without a side count the step is null and no vertex is made.
				long num7 = 360000000000L - (num6 - num5);
				long? num8 = (!apertrueMacroPolygonData.NumOfSides.HasValue) ? ((long?)null) : ((long?)apertrueMacroPolygonData.NumOfSides.Value);
				long? num9 = (!num8.HasValue) ? ((long?)null) : new long?(num7 / num8.GetValueOrDefault());
				switch (e.SetupSetting.Unit)
				{
				case UNIT.MM:
					dcHdrawPointX = x_ADJ4 + UnitConverterD.Mm2Du(apertrueMacroPolygonData.CenterX.Value);
					dcHdrawPointY = y_ADJ4 + UnitConverterD.Mm2Du(apertrueMacroPolygonData.CenterY.Value);
					// The vertex radius is half the diameter.
					radius = UnitConverterD.Mm2Du(apertrueMacroPolygonData.Diameter.Value / 2.0);
					break;
				case UNIT.INCH:
					dcHdrawPointX = x_ADJ4 + UnitConverterD.Inch2Du(apertrueMacroPolygonData.CenterX.Value);
					dcHdrawPointY = y_ADJ4 + UnitConverterD.Inch2Du(apertrueMacroPolygonData.CenterY.Value);
					radius = UnitConverterD.Inch2Du(apertrueMacroPolygonData.Diameter.Value / 2.0);
					break;
				}
				List<System.Drawing.PointL> list = new List<System.Drawing.PointL>();
				int num10 = 0;
				// Vertices are placed around (0,0), then rotated and offset to the polygon centre.
				while (num10 < apertrueMacroPolygonData.NumOfSides)
				{
					long ofAngle = num5 + num10 * num9.Value;
					System.Drawing.PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(new System.Drawing.PointL(), radius, ofAngle, false);
					list.Add(new System.Drawing.PointL(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y));
					num10++;
				}
				List<Point> pts4 = RotatePointsToScreen(list, apertrueMacroPolygonData.RotationAngle.Value, dcHdrawPointX, dcHdrawPointY);
				DrawPolygon(pts4, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
				break;
			}
			case APERTURE_MACRO_TYPE.THERMAL:
				_ = (ApertrueMacroThermalData)data;
				break;
			}
		}

		/// <summary>
		/// Computes four corners half the thickness to each side of the segment, at the line's
		/// angle plus 270000000000 and plus 90000000000 at both ends, and fills them as a polygon
		/// with square ends.
		/// </summary>
		private void DrawCapLineFillPolygon(long x1_, long y1_, long x2_, long y2_, long thickness, uint color, DrawState drawState)
		{
			long num = thickness / 2;
			long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(x1_, y1_, x2_, y2_);
			System.Drawing.PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(x1_, y1_, num, Long_.AsAngle(270000000000L).Add(angleOfRightAngledTriangle), false);
			System.Drawing.PointL pointOfRightAngledTriangle2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(x2_, y2_, num, Long_.AsAngle(270000000000L).Add(angleOfRightAngledTriangle), false);
			System.Drawing.PointL pointOfRightAngledTriangle3 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(x2_, y2_, num, Long_.AsAngle(90000000000L).Add(angleOfRightAngledTriangle), false);
			System.Drawing.PointL pointOfRightAngledTriangle4 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(x1_, y1_, num, Long_.AsAngle(90000000000L).Add(angleOfRightAngledTriangle), false);
			List<Point> pts = new List<Point>
			{
				Du2Screen(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y),
				Du2Screen(pointOfRightAngledTriangle2.X, pointOfRightAngledTriangle2.Y),
				Du2Screen(pointOfRightAngledTriangle3.X, pointOfRightAngledTriangle3.Y),
				Du2Screen(pointOfRightAngledTriangle4.X, pointOfRightAngledTriangle4.Y)
			};
			DrawPolygon(pts, DrawingDefinitions.ToColorScale(color, colorScaleType_), drawState);
		}

		/// <summary>
		/// Rotates by an angle in degrees, counter-clockwise with y up, then translates; results
		/// truncate to long. Turning (10,0) by 90 about (100,200) gives (100,210).
		/// </summary>
		private System.Drawing.PointL RotatePoint(System.Drawing.PointL p, double angle, long offsetX, long offsetY)
		{
			double num = angle * 3.141592653589793 / 180.0;
			return new System.Drawing.PointL((long)((double)p.X * System.Math.Cos(num) - (double)p.Y * System.Math.Sin(num) + (double)offsetX), (long)((double)p.X * System.Math.Sin(num) + (double)p.Y * System.Math.Cos(num) + (double)offsetY));
		}

		/// <summary>
		/// List form of RotatePoint that keeps the point order.
		/// </summary>
		private List<System.Drawing.PointL> RotatePoints(List<System.Drawing.PointL> points, double angle, long offsetX, long offsetY)
		{
			List<System.Drawing.PointL> list = new List<System.Drawing.PointL>();
			foreach (System.Drawing.PointL point in points)
			{
				list.Add(RotatePoint(point, angle, offsetX, offsetY));
			}
			return list;
		}

		/// <summary>
		/// Applies the same rotation to each point, then Du2Screen.
		/// </summary>
		private List<Point> RotatePointsToScreen(List<System.Drawing.PointL> points, double angle, long offsetX, long offsetY)
		{
			List<Point> list = new List<Point>();
			double num = angle * 3.141592653589793 / 180.0;
			foreach (System.Drawing.PointL point in points)
			{
				list.Add(Du2Screen((long)((double)point.X * System.Math.Cos(num) - (double)point.Y * System.Math.Sin(num) + (double)offsetX), (long)((double)point.X * System.Math.Sin(num) + (double)point.Y * System.Math.Cos(num) + (double)offsetY)));
			}
			return list;
		}

		/// <summary>
		/// Drill Size is a diameter halved with integer division, so an odd size loses half a du.
		/// </summary>
		public void DrawNCCircle(DrillObject obj, uint color, DrawState state)
		{
			DrawCircle(obj.X, obj.Y, obj.Size / 2, color, state);
		}
	}
}
