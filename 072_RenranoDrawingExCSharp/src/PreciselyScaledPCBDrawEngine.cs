/*
 * Partial piece of a PCB draw engine that holds its rendering state: view offsets and scale, clip
 * bounds and modes, a set of HDC surfaces, palette colors, cached item indexes, and cursor and
 * snap fields. It also declares a native hatch routine and defines an animation step that draws a
 * circle around a point on the current surface. The circle is drawn between a BeginPaint/EndPaint
 * pair, with a pooled pen selected into the surface's device context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Renrano.Win32;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        private CountTimer frameTimer;
        /// <summary>
        /// Cached items looked up by an integer key; entryIndex below uses the same key and value
        /// types.
        /// </summary>
        private Dictionary<int, CachedItem> cellHandleIndex;
        private List<CachedItem> PicMarkList;
        private Dictionary<int, CachedItem> entryIndex;
        private ClippingModes clippingMode;
        private LPRECT clipRect;
        private RectangleL boundsL;
        private System.Drawing.Rectangle bounds;
        private RectangleL scaledActiveArea;
        private DrawMode2 drawMode;
        private long offsetX;
        private long offsetY;
        private double scaleFactor;
        private IPcbDrawingSetting drawingSetting;
        /// <summary>
        /// Public property-name strings for the PropertyChanged notifications this
        /// INotifyPropertyChanged class can raise.
        /// </summary>
        public const string PROPERTY_NAME_OFFSET_X = "OffsetX";
        public const string PROPERTY_NAME_OFFSET_Y = "OffsetY";
        public const string PROPERTY_NAME_SCALE = "Scale";
        private AbstractHdcSurface lineSurface;
        private AbstractHdcSurface auxSurfaceA;
        private AbstractHdcSurface auxClipSurface;
        private AbstractHdcSurface overlaySurface2;
        private AbstractHdcSurface auxSurfaceD;
        private AbstractHdcSurface auxSurfaceE;
        private AbstractHdcSurface gridSurface;
        private Dictionary<string, AbstractHdcSurface> surfacesByName;
        private bool isParallelFilling;
        private uint blendColor;
        private uint highlightColor;
        private uint accentColor;
        private uint gridColor;
        private uint fillColor;
        private uint selectedHandleColor;
        private uint netColor;
        private uint polyHandleColor;
        private uint fillHandleColor;
        private uint guideColor;
        private uint baseColor;
        private int lineWidth;
        private IPCBDataCore dataCore;
        private PCBEnvironment environment;
        private PCBObjects pcbObjects;
        private PCBTempDataManager tempDataManager;
        private StackViaMap stackViaMap;
        private bool applySelectFilter;
        private Point cursorPoint;
        private bool keepBrushOrigin;
        private bool isDrawNcDrillChart;
        private ColorScaleType colorScale;
        private bool isPrinting;
        public bool HorizontalIsSnapping;
        public bool VerticalIsSnapping;
        public System.Drawing.Point HorizontalSnapPoint;
        public System.Drawing.Point VerticalSnapPoint;
        public bool CursorIsEnable;
        public System.Drawing.Point Cursor;
        public uint CursorColor;
        private long anchorX;
        private long anchorY;
        private int surfaceHeight;
        private bool useColorFilter;
        private int clipLeft;
        private int clipTop;
        private int clipRight;
        private int clipBottom;
        private bool ignoreObjects;
        private bool checkIgnoredObjects;
        private long savedOffsetX;
        private long savedOffsetY;
        private long savedPivotX;
        private long savedMinVisibleSize;
        private int hitTolerance;
        private int minPadSize;
        private int maxPadSize;
        private int lineGap;
        private int savedClipBottom;
        private bool isSelecting;
        private bool isMoving;
        private ClippingModes savedClippingMode;
        private RectangleL clipArea;
        private bool isHighlightDrawing;
        private PropertyChangedEventHandler propertyChangedHandler;
        private AbstractHdcSurface copperSurface;
        private AbstractHdcSurface drawSurface;
        private AbstractHdcSurface alternateSurface;
        private AbstractHdcSurface overlaySurface;
        private bool isLoaded;
        /// <summary>
        /// These draw-state values are static, so every engine instance shares them.
        /// </summary>
        private static DrawState CopperStateMask;
        private static DrawState ClearStateMask;
        private static DrawState HiddenState;
        private static DrawState SelectedState;
        private static DrawState NullFillFlag;
        private const string fontFaceName = "Segoe UI Semibold";
        private ElectricLayerDrawer netNameDrawer;
        private DrawItem[] itemSnapshot;
        private double marginLeft;
        private double flippedPixelScale;
        private double marginRight;
        private double marginBottom;
        private double baseScale;
        private double minScale;
        private double zoomLevel;
        private bool isOverlayVisible;

        /// <summary>
        /// Native export called with the Cdecl convention; its first argument is pointer-sized
        /// (nuint), and the rest are passed as plain integers and one unsigned value.
        /// </summary>
        [DllImport("Renrano.Drawing.Ex.Cpp.dll", EntryPoint = "XorDrawHatchDda", CallingConvention = CallingConvention.Cdecl)]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XorDrawHatchDda(nuint p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8,
            int p9, uint p10, int p11);

        private void ResetState()
        {
        }

        /// <summary>
        /// Draws a circle of radius count centered on p1. A caller that raises count each frame
        /// sees it grow, and any value above 10 restarts it at zero.
        /// </summary>
        public void DrawAnimation1(Point p1, int count)
        {
            // Returns before BeginPaint, so no EndPaint is owed on this path.
            if (Surface == null)
                return;
            // The current flip state along each axis is read first and handed to BeginPaint.
            var flipX = GetActiveFlipX();
            var flipY = GetActiveFlipY();
            BeginPaint(flipX, flipY);
            // Wraps the radius, for example count 11 becomes 0, which gives a zero-size ellipse at
            // p1.
            if (count > 10)
                count = 0;
            // The raw color is converted with the engine's current colorScale before the pen is
            // built.
            uint color = 0xFF0000;
            var hdc = (IntPtr)Surface.Hdc;
            GetClipRect();
            // Only draw modes c and b draw anything; every other mode falls through to EndPaint
            // with nothing drawn.
            switch (drawMode)
            {
                case DrawMode2.c:
                case DrawMode2.b:
                    // Selects a one-pixel solid pen from the pool into the DC, so the following
                    // Ellipse uses it for its outline.
                    Gdi32PenSource.GetPool(1, DrawingDefinitions.ToColorScale(color, colorScale), DrawingDefinitions.LineType.Solid).SelectObjectCached(hdc);
                    // Bounding box is p1 ± count; with p1 (100,100) and count 5 it spans (95,95)
                    // to (105,105). GDI fills the inside with whatever brush is currently
                    // selected.
                    GDI32.Ellipse(hdc, p1.x - count, p1.y - count, p1.x + count, p1.y + count);
                    break;
            }
            // Closes the BeginPaint call on every path that got past the null check, including
            // modes that drew nothing.
            EndPaint();
        }
    }
}
