/*
 * Core part of the PCB draw engine: it holds the view transform, surfaces, colours and settings,
 * and runs the label pass that puts text over drawn items. `DrawVisibleLabels` and `DrawAllLabels`
 * each walk `drawItems` with a different predicate and dispatch by model type, then by draw-item
 * subclass, to a text drawer. Each drawer converts model coordinates with `ToScreenX`/`ToScreenY`
 * and hands the item's HDC, bounds and flags to `AsmDrawText.DrawGDI32TextOutUseUpperbar`. The
 * class also raises `PropertyChanged` and forwards flush requests to `pcbRenderer`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Drawing;
using Converter = Renrano.Utility.Converter.UnitConverterD;

#nullable disable
namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        private const string defaultFontName = "Segoe UI Semibold";
        private ElectricOverlayDrawer pcbRenderer;
        private DrawItem[] drawItemArray;
        private CountTimer countTimer;
        private double minimumScale;
        private double maximumScale;
        private double baseScale;
        private double offsetY;
        private double startOffsetY;
        private double pixelsPerUnit;
        private double drawScale;
        private static DrawState FilledDrawState;
        private static DrawState OutlineDrawState;
        private static DrawState FillOnlyFlag;
        private static DrawState SelectionFlag;
        private static DrawState ClipDrawState;
        private Dictionary<int, DrawItem2> drawObjectsById;
        private List<DrawItem2> drawItems2;
        private Dictionary<int, DrawItem2> drawItemsByKey;
        private ClippingModes clippingMode;
        private LPRECT clipRect;
        private System.Drawing.RectangleL baseBounds;
        private System.Drawing.Rectangle activeRectangle;
        private System.Drawing.RectangleL activeRectangleL;
        /// <summary>
        /// Selects between writing straight into the pixel buffer (`Direct`) and drawing through
        /// GDI objects (`Gdi`); the mount-point drawer branches on it.
        /// </summary>
        private RenderMode renderMode;
        private long originX;
        private long originY;
        /// <summary>
        /// Multiplied into the configured pad-number and reference sizes before conversion to
        /// points, so text scales with the view.
        /// </summary>
        private double displayPointScale;
        /// <summary>
        /// Supplies font names, font sizes and the reference-angle rule used by the font-aware
        /// label drawers.
        /// </summary>
        private IPcbDrawingSetting drawingSetting;
        public const string PROPERTY_NAME_OFFSET_X = "OffsetX";
        public const string PROPERTY_NAME_OFFSET_Y = "OffsetY";
        public const string PROPERTY_NAME_SCALE = "Scale";

        private AbstractHdcSurface baseSurface;
        /// <summary>
        /// XOR drawing targets this surface instead of the main `Surface`.
        /// </summary>
        private AbstractHdcSurface workSurface;
        private AbstractHdcSurface auxSurfaceB;
        private AbstractHdcSurface Surface2;
        private AbstractHdcSurface layerSurface;
        private AbstractHdcSurface auxSurfaceE;
        private AbstractHdcSurface overlaySurface;
        private Dictionary<string, AbstractHdcSurface> surfaceByName;
        private bool highlightApplied;
        /// <summary>
        /// Blend partner for highlight states and the XOR mask for XOR drawing.
        /// </summary>
        private uint blendColor;
        /// <summary>
        /// Colour used for selected and moving objects, including their Temporary variants.
        /// </summary>
        private uint fillColor;
        private uint dotColor;
        private uint padColor;
        private uint cursorColor;
        private uint selectedFillColor;
        private uint areaColor;
        private uint tempOutlineColor;
        private uint handleOutlineColor;
        private uint dimColor;
        private uint baseColor;
        /// <summary>
        /// Half of this width is added to the pick square so picking covers the stroke as well as
        /// the interior.
        /// </summary>
        private int lineWidth;
        private IPCBDataCore dataCore;
        private PCBEnvironment environment;
        private PCBObjects pcbObjects;
        private PCBTempDataManager tempData;
        private StackViaMap stackViaMap;
        /// <summary>
        /// When set, pick drawing also consults the PCB select filter for the current command type.
        /// </summary>
        private bool selectFilterEnabled;
        private Point hoverPoint;
        private bool skipBrushOrigin;
        private bool isDrawingNcDrillChart;
        /// <summary>
        /// Converts a colour before creating a GDI pen in GDI render mode.
        /// </summary>
        private ColorScaleType colorScale;
        private bool isDisplayDirty;
        public bool HorizontalIsSnapping;
        public bool VerticalIsSnapping;
        public System.Drawing.Point HorizontalSnapPoint;
        public System.Drawing.Point VerticalSnapPoint;
        public bool CursorIsEnable;
        public System.Drawing.Point Cursor;
        public uint CursorColor;
        /// <summary>
        /// `DrawMountPoint` skips objects whose half width or half height does not exceed this
        /// value.
        /// </summary>
        private long auxiliaryLongA;
        private long auxiliaryLongB;
        private int boardHeight;
        /// <summary>
        /// When set, colours come from the environment's colour filter per object instead of raw
        /// layer colours.
        /// </summary>
        private bool useColorFilter;
        private int clipLeft;
        private int clipTop;
        private int clipRight;
        private int clipBottom;
        private bool flipXEnabled;
        private bool fillHandles;
        private long savedOffsetX;
        private long savedOffsetY;
        private long savedLongA;
        private long savedLongB;
        private int backupIntA;
        private int backupIntB;
        private int backupIntC;
        private int backupIntD;
        private int backupIntE;
        private bool backupFlipX;
        private bool backupFlipY;
        private ClippingModes backupClippingMode;
        private System.Drawing.RectangleL backupPanelBounds;
        private bool isClipEnabled;
        private AbstractHdcSurface primarySurface;
        private AbstractHdcSurface drawSurface;
        private AbstractHdcSurface maskSurface;
        private AbstractHdcSurface overlaySurface2;
        private bool hasNavigationLines;

        /// <summary>
        /// Native entry point in the C++ drawing library, called with cdecl.
        /// `SuppressUnmanagedCodeSecurity` skips the runtime's per-call security stack walk.
        /// </summary>
        [DllImport("Renrano.Drawing.Ex.Cpp.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "XorDrawHatchDda")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XorDrawHatchDda(
          UIntPtr surface,
          int cx,
          int left,
          int top,
          int right,
          int bottom,
          int a,
          int b,
          int c,
          int d,
          uint color,
          int dir);

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string prop)
        {
            // The null-conditional invoke means raising with no subscribers does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        private void RefreshDrawing(bool force = false)
        {
            // Flushing is skipped while `skipBrushOrigin` is set or before a renderer exists;
            // `force` is passed straight to `FlushGroups`.
            if (skipBrushOrigin || pcbRenderer == null)
                return;
            pcbRenderer.FlushGroups(force);
        }

        private void DrawVisibleLabels()
        {
            // Only items passing `IsSelectedItem` are labelled here; `DrawAllLabels` uses
            // `IsUnselectedItem` with identical dispatch, so any change to one dispatch must be
            // mirrored in the other.
            foreach (DrawItem current in drawItems.Where(DelegateCache.Instance.IsSelectedItem))
            {
                // The first matching model type and then the first matching item subclass wins,
                // and items matching none get no label. Assembly areas pass `Height` and
                // height-limit areas pass `HeightLimit` into the same drawer.
                AbstractData abstractData = current.GetItem();
                if (abstractData is AssemblyArea assemblyArea)
                {
                    DrawVoidHeightLabel(current, assemblyArea.Height);
                }
                else if (abstractData is HeightLimitArea heightLimitArea)
                {
                    DrawVoidHeightLabel(current, heightLimitArea.HeightLimit);
                }
                else if (abstractData is PadStack)
                {
                    if (current is NamedDrawItem p)
                        DrawPadStackLabel(p);
                    else if (current is PadNetItem o)
                        DrawPadNetName(o);
                    else if (current is PadNumberItem q)
                        DrawPadNumber(q);
                    else if (current is IndexedDrawItem s)
                        DrawPadNumberWithFont(s);
                }
                else if (abstractData is FootPrint)
                {
                    if (current is FootPrintItem t)
                        DrawFootPrintReference(t);
                    else if (current is FillDrawItem u)
                        DrawFootPrintReferenceRotated(u);
                    else if (current is CrossMarkItem v)
                        DrawFootPrintBounds(v);
                    else if (current is BitmapBufferItem z)
                        DrawTextMark(z);
                }
            }
        }

        private void DrawAllLabels()
        {
            // Same dispatch as `DrawVisibleLabels`, applied to the items selected by the other
            // predicate.
            foreach (DrawItem current in drawItems.Where(DelegateCache.Instance.IsUnselectedItem))
            {
                AbstractData abstractData = current.GetItem();
                if (abstractData is AssemblyArea assemblyArea)
                {
                    DrawVoidHeightLabel(current, assemblyArea.Height);
                }
                else if (abstractData is HeightLimitArea heightLimitArea)
                {
                    DrawVoidHeightLabel(current, heightLimitArea.HeightLimit);
                }
                else if (abstractData is PadStack)
                {
                    if (current is NamedDrawItem p)
                        DrawPadStackLabel(p);
                    else if (current is PadNetItem o)
                        DrawPadNetName(o);
                    else if (current is PadNumberItem q)
                        DrawPadNumber(q);
                    else if (current is IndexedDrawItem s)
                        DrawPadNumberWithFont(s);
                }
                else if (abstractData is FootPrint)
                {
                    if (current is FootPrintItem t)
                        DrawFootPrintReference(t);
                    else if (current is FillDrawItem u)
                        DrawFootPrintReferenceRotated(u);
                    else if (current is CrossMarkItem v)
                        DrawFootPrintBounds(v);
                    else if (current is BitmapBufferItem z)
                        DrawTextMark(z);
                }
            }
        }

        private void DrawVoidHeightLabel(DrawItem handler, long limit_height)
        {
            // Items whose data is not an `AbstractVoid` are ignored rather than throwing.
            AbstractVoid abstractVoid = handler.GetItem() as AbstractVoid;
            if (abstractVoid == null)
                return;
            AlignInfo align = GetTextAlignment(abstractVoid);
            // Without an alignment or an anchor point there is no place to put the text, so
            // nothing is drawn.
            if (align == null || !align.GetAnchorPoint().HasValue)
                return;
            int x = ToScreenX(align.GetAnchorPoint().Value.X);
            int y = ToScreenY(align.GetAnchorPoint().Value.Y);
            LPRECTClass lpRectClass = handler.GetBounds();
            // One decimal is always shown and up to four more as needed: 2 becomes "2.0", 1.5
            // stays "1.5" and 0.123456 becomes "0.12346".
            string g = "{0:0.0####}";
            // The stored height is converted into the environment's display unit before
            // formatting.
            double inVal = Converter.Du2SomeUnit(GetEnvironment().Unit, (double)limit_height);
            string text = string.Format(g, (object)inVal);
            int fontSize = ScaleByDpi(17);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), lpRectClass.left, lpRectClass.top, lpRectClass.right, lpRectClass.bottom, x, y, text, "courier", fontSize, handler.GetFlags(), false, false, false, false, 0.0, align.GetAlignType());
        }

        private void DrawPadStackLabel(NamedDrawItem handler)
        {
            PadStack padStack = handler.GetItem() as PadStack;
            if (padStack == null)
                return;
            int x = ToScreenX(padStack.CenterX);
            int y = ToScreenY(padStack.CenterY);
            // The pad-stack label sits 6 DPI-scaled pixels above the centre, while
            // `DrawPadNetName` sits the same distance below. Both can therefore show without
            // overlapping, because screen y grows downward.
            y -= ScaleByDpi(6);
            LPRECTClass bounds = handler.GetBounds();
            int fontSize = ScaleByDpi(12);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, handler.GetLabel(), "Arial", fontSize, handler.GetFlags(), false, false, false, false, 0.0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        private void DrawPadNetName(PadNetItem handler)
        {
            PadStack padStack = handler.GetItem() as PadStack;
            if (padStack == null)
                return;
            int x = ToScreenX(padStack.CenterX);
            int y = ToScreenY(padStack.CenterY);
            // Placed below the pad centre, opposite the label or pad number drawn above it.
            y += ScaleByDpi(6);
            LPRECTClass bounds = handler.GetBounds();
            int fontSize = ScaleByDpi(12);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, ((AbstractData)padStack).SharedNetName, "Arial", fontSize, handler.GetFlags(), false, false, false, false, 0.0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        private void DrawPadNumber(PadNumberItem handler)
        {
            PadStack padStack = handler.GetItem() as PadStack;
            if (padStack == null)
                return;
            int x = ToScreenX(padStack.CenterX);
            int y = ToScreenY(padStack.CenterY);
            // Uses the same upward offset as `DrawPadStackLabel`, so these two occupy the same
            // spot.
            y -= ScaleByDpi(6);
            LPRECTClass bounds = handler.GetBounds();
            int fontSize = ScaleByDpi(12);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, padStack.PadNumber, "Arial", fontSize, handler.GetFlags(), false, false, false, false, 0.0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        private void DrawPadNumberWithFont(IndexedDrawItem handler)
        {
            PadStack padStack = handler.GetItem() as PadStack;
            if (padStack == null)
                return;
            string padNoFontName = drawingSetting.PadNoFontName;
            long padNoSize = drawingSetting.PadNoSize;
            double dpi = 96.0;
            // Converts the scaled size to points, then to pixels at 96 dpi: 9 pt gives 12 px, and
            // 10 pt gives 13.33, which truncates to 13. The text is centred on the pad with no
            // offset.
            int pt = (int)(Converter.Du2Pt(displayPointScale * padNoSize) * dpi / 72.0);
            LPRECTClass bounds = handler.GetBounds();
            int x = ToScreenX(padStack.CenterX);
            int y = ToScreenY(padStack.CenterY);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, padStack.PadNumber, padNoFontName, pt, handler.GetFlags(), false, false, false, false, 0.0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        private void DrawFootPrintReference(FootPrintItem handler)
        {
            FootPrint footPrint = handler.GetItem() as FootPrint;
            if (footPrint == null)
                return;
            // The reference is placed at the footprint's origin point, not at the centre of its
            // area.
            long pointX = footPrint.PointX;
            long pointY = footPrint.PointY;
            int fontSize = ScaleByDpi(12);
            int x = ToScreenX(pointX);
            int y = ToScreenY(pointY);
            LPRECTClass bounds = handler.GetBounds();
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, footPrint.Reference, "Arial", fontSize, handler.GetFlags(), false, false, false, false, 0.0, DrawingDefinitions.AlignType.MiddleCenter);
        }

        private void DrawFootPrintReferenceRotated(FillDrawItem handler)
        {
            FootPrint footPrint = handler.GetItem() as FootPrint;
            if (footPrint == null)
                return;
            long pointX = footPrint.PointX;
            long pointY = footPrint.PointY;
            string referenceFontName = drawingSetting.ReferenceFontName;
            long referenceSize = drawingSetting.ReferenceSize;
            int x = ToScreenX(pointX);
            int y = ToScreenY(pointY);
            // The angle is computed from the footprint's angle and area, and `Du2Degree` converts
            // it to degrees for the text rotation argument.
            long referenceAngle = drawingSetting.GetReferenceAngle(footPrint.Angle, (System.Drawing.RectangleL)((AbstractData)footPrint).GetArea());
            LPRECTClass bounds = handler.GetBounds();
            double dpi = 96.0;
            // Uses the same point-to-96-dpi pixel conversion as `DrawPadNumberWithFont`, with the
            // reference size instead of the pad-number size.
            int fontSize = (int)(Converter.Du2Pt(displayPointScale * referenceSize) * dpi / 72.0);
            AsmDrawText.DrawGDI32TextOutUseUpperbar(handler.GetHandle(), bounds.left, bounds.top, bounds.right, bounds.bottom, x, y, footPrint.Reference, referenceFontName, fontSize, handler.GetFlags(), false, false, false, false, Converter.Du2Degree((double)referenceAngle), DrawingDefinitions.AlignType.MiddleCenter);
        }
    }
}
