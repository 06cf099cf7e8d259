/*
 * Every cache is static and shared by all device contexts, keyed by the object's properties, while
 * painters are kept per device context handle. A caller gets a painter through BeginUseHdc or
 * GetPainter, selects and draws through it, then calls EndUseHdc, which restores the context's
 * first displaced object and forgets the painter; a painter skips SelectObject when the wanted
 * object is already selected. Release and ReleaseIfOver restore all painters of one kind, delete
 * all its cached handles and drop its wrapper objects. Each dictionary is guarded by locking the
 * dictionary itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// Caches of GDI pens, brushes and fonts the drawing engines (Renrano.Drawing.Ex.CSharp) select into their device
    /// contexts. A handle is made once per kind and reused; each device context gets a painter that remembers what is
    /// selected, and puts the first object it replaced back when the context's use ends.
    /// </summary>
    public static partial class GDI32
    {
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreatePen(int fnPenStyle, int nWidth, uint crColor);

        [DllImport("gdi32.dll")]
        public static extern IntPtr ExtCreatePen(int dwPenStyle, int dwWidth, ref LOGBRUSH lplb, int dwStyleCount, int[] lpStyle);

        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateHatchBrush(int fnStyle, uint clrref);

        [DllImport("gdi32.dll")]
        public static extern bool SetBrushOrgEx(IntPtr hdc, int nXOrg, int nYOrg, IntPtr lppt);

        [DllImport("gdi32.dll")]
        public static extern bool MoveToEx(IntPtr hdc, int x, int y, IntPtr lpPoint);

        [DllImport("gdi32.dll")]
        public static extern bool LineTo(IntPtr hdc, int nXEnd, int nYEnd);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern IntPtr CreateFont(int nHeight, int nWidth, int nEscapement, int nOrientation, int fnWeight,
            uint fdwItalic, uint fdwUnderline, uint fdwStrikeOut, uint fdwCharSet, uint fdwOutputPrecision,
            uint fdwClipPrecision, uint fdwQuality, uint fdwPitchAndFamily, string lpszFace);

        [DllImport("gdi32.dll")]
        public static extern uint SetTextColor(IntPtr hdc, uint crColor);

        [DllImport("gdi32.dll")]
        public static extern int SetBkMode(IntPtr hdc, int iBkMode);

        /// <summary>
        /// System.Drawing.Size has the same two-int layout as the Win32 SIZE it receives.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetTextExtentPoint32(IntPtr hdc, string lpString, int c, out Size lpSize);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern bool TextOut(IntPtr hdc, int nXStart, int nYStart, string lpString, int cbString);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode)]
        public static extern bool GetTextMetrics(IntPtr hdc, out TEXTMETRIC lptm);

        /// <summary>LOGBRUSH of ExtCreatePen.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct LOGBRUSH
        {
            public uint lbStyle;
            public uint lbColor;
            /// <summary>
            /// Pointer-sized, as the Win32 field is.
            /// </summary>
            public UIntPtr lbHatch;
        }

        /// <summary>TEXTMETRICW of GetTextMetrics.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct TEXTMETRIC
        {
            public int tmHeight;
            public int tmAscent;
            public int tmDescent;
            public int tmInternalLeading;
            public int tmExternalLeading;
            public int tmAveCharWidth;
            public int tmMaxCharWidth;
            public int tmWeight;
            public int tmOverhang;
            public int tmDigitizedAspectX;
            public int tmDigitizedAspectY;
            /// <summary>
            /// With the Unicode char set these four are 16-bit WCHAR fields; the field order must
            /// stay as in TEXTMETRICW for the marshalling to match.
            /// </summary>
            public char tmFirstChar;
            public char tmLastChar;
            public char tmDefaultChar;
            public char tmBreakChar;
            public byte tmItalic;
            public byte tmUnderlined;
            public byte tmStruckOut;
            public byte tmPitchAndFamily;
            public byte tmCharSet;
        }

        /// <summary>The handles one cache holds and the painters of the device contexts in use.</summary>
        private sealed class HandleCache<TKey, TPainter> where TPainter : CachedPainter
        {
            /// <summary>
            /// Handles maps an object's properties to its GDI handle; Painters maps a device
            /// context handle to its painter.
            /// </summary>
            public readonly Dictionary<TKey, IntPtr> Handles = new Dictionary<TKey, IntPtr>();
            public readonly Dictionary<IntPtr, TPainter> Painters = new Dictionary<IntPtr, TPainter>();
            private readonly Func<IntPtr, TPainter> newPainter_;

            public HandleCache(Func<IntPtr, TPainter> newPainter)
            {
                newPainter_ = newPainter;
            }

            public IntPtr Get(TKey key, Func<TKey, IntPtr> create)
            {
                lock (Handles)
                {
                    // Creation runs inside the lock, so concurrent callers with one key get one
                    // handle; a zero handle from a failed create is stored and returned like any
                    // other.
                    if (!Handles.TryGetValue(key, out var handle))
                    {
                        handle = create(key);
                        Handles[key] = handle;
                    }
                    return handle;
                }
            }

            public TPainter GetPainter(IntPtr hdc)
            {
                // A zero device context gets no painter, and nothing is recorded.
                if (hdc == IntPtr.Zero)
                {
                    return null;
                }
                lock (Painters)
                {
                    if (!Painters.TryGetValue(hdc, out var painter))
                    {
                        painter = newPainter_(hdc);
                        Painters[hdc] = painter;
                    }
                    return painter;
                }
            }

            public void EndUseHdc(IntPtr hdc)
            {
                TPainter painter;
                lock (Painters)
                {
                    // An unknown context is ignored; the painter is restored outside the lock,
                    // once the dictionary no longer holds it.
                    if (!Painters.TryGetValue(hdc, out painter))
                    {
                        return;
                    }
                    Painters.Remove(hdc);
                }
                painter.RestoreOriginal();
            }

            public void Release()
            {
                // Painters are restored first, so each cached object is out of its context before
                // DeleteObject runs on it; zero handles are skipped.
                lock (Painters)
                {
                    foreach (var painter in Painters.Values)
                    {
                        painter.RestoreOriginal();
                    }
                    Painters.Clear();
                }
                lock (Handles)
                {
                    foreach (var handle in Handles.Values)
                    {
                        if (handle != IntPtr.Zero)
                        {
                            DeleteObject(handle);
                        }
                    }
                    Handles.Clear();
                }
            }
        }

        /// <summary>What a painter shares: its device context and the object it replaced first.</summary>
        public abstract class CachedPainter
        {
            public readonly IntPtr hdc;
            private IntPtr original_;

            protected CachedPainter(IntPtr hdc)
            {
                this.hdc = hdc;
            }

            /// <summary>
            /// Only the first displaced object is kept, since later selections displace objects
            /// this painter selected itself, which belong to the cache.
            /// </summary>
            protected void Select(IntPtr handle)
            {
                var old = SelectObject(hdc, handle);
                if (original_ == IntPtr.Zero)
                {
                    original_ = old;
                }
            }

            internal void RestoreOriginal()
            {
                // Resets after restoring, so a second call does nothing.
                if (original_ != IntPtr.Zero)
                {
                    SelectObject(hdc, original_);
                    original_ = IntPtr.Zero;
                }
            }
        }

        public static class PenCached
        {
            /// <summary>Line kinds, in the order of the drawing definitions' line types.</summary>
            public enum LineType
            {
                /// <summary>
                /// Solid to Null match the Win32 pen styles PS_SOLID to PS_NULL; Solid_NoneCap
                /// never reaches CreatePen as a style because its key always takes the flat-cap
                /// path.
                /// </summary>
                Solid = 0,
                Dash = 1,
                Dot = 2,
                DashDot = 3,
                DashDotDot = 4,
                Null = 5,
                Solid_NoneCap = 6,
            }

            public sealed class Pen
            {
                /// <summary>
                /// Never stored in pens_, so a painter whose selectedPen is Dummy always selects on
                /// its next SelectPen.
                /// </summary>
                public static readonly Pen Dummy = new Pen(IntPtr.Zero);
                public readonly IntPtr Handle;

                internal Pen(IntPtr handle)
                {
                    Handle = handle;
                }
            }

            public sealed class Painter : CachedPainter
            {
                /// <summary>
                /// Compared by reference against the cached Pen to skip a repeat SelectObject.
                /// </summary>
                public Pen selectedPen;

                internal Painter(IntPtr hdc) : base(hdc)
                {
                }

                public void SelectPen(int thickness, uint color, LineType lineType, bool disableCap)
                {
                    // Colour is cut to its low 24 RGB bits, so 0xFF0000FF and 0x000000FF share one
                    // pen; Solid_NoneCap always sets the flat-cap flag.
                    var key = (thickness, color & 0xFF_FF_FF, lineType, disableCap || lineType == LineType.Solid_NoneCap);
                    var handle = cache_.Get(key, CreatePenHandle);
                    Pen pen;
                    lock (pens_)
                    {
                        // A new Pen is made when none is stored or its handle differs from the
                        // cached one, so each Pen object stands for the handle now in the cache.
                        if (!pens_.TryGetValue(key, out pen) || pen.Handle != handle)
                        {
                            pen = new Pen(handle);
                            pens_[key] = pen;
                        }
                    }
                    if (pen != selectedPen)
                    {
                        Select(handle);
                        selectedPen = pen;
                    }
                }

                public void DrawLine(int x1, int y1, int x2, int y2)
                {
                    // Draws with the selected pen; GDI's LineTo stops short of the end point
                    // itself.
                    MoveToEx(hdc, x1, y1, IntPtr.Zero);
                    LineTo(hdc, x2, y2);
                }
            }

            private static readonly HandleCache<(int, uint, LineType, bool), Painter> cache_ =
                new HandleCache<(int, uint, LineType, bool), Painter>(hdc => new Painter(hdc));
            private static readonly Dictionary<(int, uint, LineType, bool), Pen> pens_ = new Dictionary<(int, uint, LineType, bool), Pen>();

            private static IntPtr CreatePenHandle((int thickness, uint color, LineType lineType, bool flatCap) key)
            {
                const int PS_NULL = 5, PS_SOLID = 0, PS_GEOMETRIC = 0x00010000, PS_ENDCAP_FLAT = 0x00000200;
                // A null pen draws nothing, so thickness and colour are not passed on.
                if (key.lineType == LineType.Null)
                {
                    return CreatePen(PS_NULL, 0, 0);
                }
                // A flat-cap pen is a geometric solid pen whatever the line type, at least 1 unit
                // wide: thickness 0 becomes 1.
                if (key.flatCap)
                {
                    var brush = new LOGBRUSH { lbStyle = 0, lbColor = key.color };
                    return ExtCreatePen(PS_GEOMETRIC | PS_ENDCAP_FLAT | PS_SOLID, System.Math.Max(1, key.thickness), ref brush, 0, null);
                }
                // The cosmetic styles (dash, dot, …) have the same numbers as the line types.
                return CreatePen((int)key.lineType, key.thickness, key.color);
            }

            public static Painter GetPainter(IntPtr hdc) => cache_.GetPainter(hdc);
            public static void BeginUseHdc(IntPtr hdc) => cache_.GetPainter(hdc);
            public static void EndUseHdc(IntPtr hdc) => cache_.EndUseHdc(hdc);
            /// <summary>
            /// Counts handles of this kind only, and once the count exceeds the limit the whole
            /// cache is released, not just the excess: with a limit of 100 and 101 handles cached,
            /// all 101 are deleted.
            /// </summary>
            public static void ReleaseIfOver(int count)
            {
                if (cache_.Handles.Count > count)
                {
                    Release();
                }
            }
            public static void Release()
            {
                cache_.Release();
                lock (pens_)
                {
                    pens_.Clear();
                }
            }
        }

        public static class BrushCached
        {
            /// <summary>Fill kinds, in the order of the drawing definitions' filled types.</summary>
            public enum FilledType
            {
                /// <summary>
                /// Crystal has no hatch case in CreateBrushHandle, so like Fill it gets a solid
                /// brush.
                /// </summary>
                Fill = 0,
                Null = 1,
                Horizontal = 2,
                Vertical = 3,
                Cross = 4,
                DiagCross = 5,
                Bdiagonal = 6,
                Fdiagonal = 7,
                Crystal = 8,
            }

            public sealed class Brush
            {
                public static readonly Brush Dummy = new Brush(IntPtr.Zero);
                public readonly IntPtr Handle;

                internal Brush(IntPtr handle)
                {
                    Handle = handle;
                }
            }

            public sealed class Painter : CachedPainter
            {
                public Brush selectedBrush;

                internal Painter(IntPtr hdc) : base(hdc)
                {
                }

                public void SelectBrush(uint color, FilledType filledType)
                {
                    // Colour is cut to its low 24 RGB bits, as for pens.
                    var key = (color & 0xFF_FF_FF, filledType);
                    var handle = cache_.Get(key, CreateBrushHandle);
                    Brush brush;
                    lock (brushes_)
                    {
                        if (!brushes_.TryGetValue(key, out brush) || brush.Handle != handle)
                        {
                            brush = new Brush(handle);
                            brushes_[key] = brush;
                        }
                    }
                    if (brush != selectedBrush)
                    {
                        Select(handle);
                        selectedBrush = brush;
                    }
                }

                /// <summary>Selects the brush with its pattern aligned to (originX, originY).</summary>
                public void SelectBrush(uint color, FilledType filledType, int originX, int originY)
                {
                    // The origin is set even when the same brush is already selected and
                    // SelectObject is skipped.
                    SetBrushOrgEx(hdc, originX, originY, IntPtr.Zero);
                    SelectBrush(color, filledType);
                }

                /// <summary>Selects the brush and leaves the pattern origin as it is.</summary>
                public void SelectBrushNotSetBrushOrg(uint color, FilledType filledType)
                {
                    SelectBrush(color, filledType);
                }
            }

            private static readonly HandleCache<(uint, FilledType), Painter> cache_ =
                new HandleCache<(uint, FilledType), Painter>(hdc => new Painter(hdc));
            private static readonly Dictionary<(uint, FilledType), Brush> brushes_ = new Dictionary<(uint, FilledType), Brush>();

            private static IntPtr CreateBrushHandle((uint color, FilledType filledType) key)
            {
                const int NULL_BRUSH = 5;
                const int HS_HORIZONTAL = 0, HS_VERTICAL = 1, HS_FDIAGONAL = 2, HS_BDIAGONAL = 3, HS_CROSS = 4, HS_DIAGCROSS = 5;
                switch (key.filledType)
                {
                    // The stock null brush fills nothing, so the colour plays no part.
                    case FilledType.Null: return GetStockObject((StockObjects)NULL_BRUSH);
                    case FilledType.Horizontal: return CreateHatchBrush(HS_HORIZONTAL, key.color);
                    case FilledType.Vertical: return CreateHatchBrush(HS_VERTICAL, key.color);
                    case FilledType.Cross: return CreateHatchBrush(HS_CROSS, key.color);
                    case FilledType.DiagCross: return CreateHatchBrush(HS_DIAGCROSS, key.color);
                    case FilledType.Bdiagonal: return CreateHatchBrush(HS_BDIAGONAL, key.color);
                    case FilledType.Fdiagonal: return CreateHatchBrush(HS_FDIAGONAL, key.color);
                    // Fill and Crystal both end here.
                    default: return CreateSolidBrush(key.color);
                }
            }

            public static Painter GetPainter(IntPtr hdc) => cache_.GetPainter(hdc);
            public static void BeginUseHdc(IntPtr hdc) => cache_.GetPainter(hdc);
            public static void EndUseHdc(IntPtr hdc) => cache_.EndUseHdc(hdc);
            public static void ReleaseIfOver(int count)
            {
                if (cache_.Handles.Count > count)
                {
                    Release();
                }
            }
            public static void Release()
            {
                cache_.Release();
                lock (brushes_)
                {
                    brushes_.Clear();
                }
            }
        }

        public static class FontCached
        {
            public sealed class Font
            {
                /// <summary>
                /// One Font object per handle, kept in fonts_, so painters can compare fonts by
                /// reference.
                /// </summary>
                public readonly IntPtr Handle;

                internal Font(IntPtr handle)
                {
                    Handle = handle;
                }
            }

            public sealed class Painter : CachedPainter
            {
                public Font selectedFont;

                internal Painter(IntPtr hdc) : base(hdc)
                {
                }

                /// <summary>Selects the font (size in pixels of the em, angle in degrees) and sets the text colour.</summary>
                public void SelectFont(string fontName, int size, bool bold, bool italic, bool underline, bool strikeout,
                    double angle, uint color)
                {
                    var font = GetFont(fontName, size, bold, italic, underline, strikeout, angle);
                    // Only the font selection is skipped when unchanged; background mode and text
                    // colour are set on every call.
                    if (font != selectedFont)
                    {
                        Select(font.Handle);
                        selectedFont = font;
                    }
                    // TRANSPARENT leaves the background behind the glyphs unpainted.
                    const int TRANSPARENT = 1;
                    SetBkMode(hdc, TRANSPARENT);
                    SetTextColor(hdc, color & 0xFF_FF_FF);
                }

                /// <summary>
                /// The extent of the text in the selected font; for a null or empty text, the font's line height
                /// (with the external leading when asked).
                /// </summary>
                public Size GetSize(string text, bool withExternalLeading)
                {
                    if (string.IsNullOrEmpty(text))
                    {
                        // With tmHeight 16 and tmExternalLeading 2, the result is (0, 18) with
                        // leading and (0, 16) without.
                        GetTextMetrics(hdc, out var tm);
                        return new Size(0, tm.tmHeight + (withExternalLeading ? tm.tmExternalLeading : 0));
                    }
                    GetTextExtentPoint32(hdc, text, text.Length, out var size);
                    return size;
                }
            }

            /// <summary>
            /// The key holds every font property, the angle as a double, so only exactly equal
            /// angles share a font.
            /// </summary>
            private static readonly HandleCache<(string, int, bool, bool, bool, bool, double), Painter> cache_ =
                new HandleCache<(string, int, bool, bool, bool, bool, double), Painter>(hdc => new Painter(hdc));
            private static readonly Dictionary<IntPtr, Font> fonts_ = new Dictionary<IntPtr, Font>();

            /// <summary>The cached font of these properties (size in pixels of the em, angle in degrees).</summary>
            public static Font GetFont(string fontName, int size, bool bold, bool italic, bool underline, bool strikeout, double angle)
            {
                var handle = cache_.Get((fontName, size, bold, italic, underline, strikeout, angle), key =>
                {
                    const int FW_NORMAL = 400, FW_BOLD = 700, DEFAULT_CHARSET = 1;
                    // Escapement and orientation are in tenths of a degree: 45.0 becomes 450,
                    // 12.34 becomes 123.
                    int escapement = (int)System.Math.Round(angle * 10.0);
                    // A negative height asks GDI for the character (em) height rather than the
                    // cell height; width 0 lets GDI pick a matching width.
                    return CreateFont(-size, 0, escapement, escapement, bold ? FW_BOLD : FW_NORMAL,
                        italic ? 1u : 0u, underline ? 1u : 0u, strikeout ? 1u : 0u, DEFAULT_CHARSET, 0, 0, 0, 0, fontName);
                });
                lock (fonts_)
                {
                    if (!fonts_.TryGetValue(handle, out var font))
                    {
                        font = new Font(handle);
                        fonts_[handle] = font;
                    }
                    return font;
                }
            }

            /// <summary>Measures the text in a font of these properties on a memory device context of the screen.</summary>
            public static SizeF GetSize_inEmptyDC(string text, string fontName, int size, bool bold, bool italic,
                bool underline, bool strikeout, double angle)
            {
                // A memory device context compatible with the screen, deleted in the finally
                // block.
                var hdc = CreateCompatibleDC(IntPtr.Zero);
                try
                {
                    var old = SelectObject(hdc, GetFont(fontName, size, bold, italic, underline, strikeout, angle).Handle);
                    // Stays (0, 0) for null or empty text, unlike Painter.GetSize, which returns
                    // the line height.
                    Size result = default;
                    if (!string.IsNullOrEmpty(text))
                    {
                        GetTextExtentPoint32(hdc, text, text.Length, out result);
                    }
                    // Puts the old font back before DeleteDC so the cached font is not left
                    // selected in a context being destroyed.
                    SelectObject(hdc, old);
                    return new SizeF(result.Width, result.Height);
                }
                finally
                {
                    DeleteDC(hdc);
                }
            }

            public static Painter GetPainter(IntPtr hdc) => cache_.GetPainter(hdc);
            /// <summary>
            /// Only creates the painter ahead of use; the painter is discarded here.
            /// </summary>
            public static void BeginUseHdc(IntPtr hdc) => cache_.GetPainter(hdc);
            public static void EndUseHdc(IntPtr hdc) => cache_.EndUseHdc(hdc);
            public static void ReleaseIfOver(int count)
            {
                if (cache_.Handles.Count > count)
                {
                    Release();
                }
            }
            public static void Release()
            {
                // Deletes the font handles before dropping the Font wrappers that refer to them.
                cache_.Release();
                lock (fonts_)
                {
                    fonts_.Clear();
                }
            }
        }
    }
}
