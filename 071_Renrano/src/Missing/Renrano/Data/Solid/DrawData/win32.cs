using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Renrano.Data.Solid.DrawData
{
    using Font = System.Drawing.Font;

    /// <summary>
    /// GetGlyphOutline formats (GGO_* of wingdi.h); the AntiAliasFormat values are the bitmap ones.
    /// </summary>
    public enum GetGlyphOutlineFormat : uint
    {
        METRICS = 0,
        BITMAP = 1,
        NATIVE = 2,
        BEZIER = 3,
        GRAY2_BITMAP = 4,
        GRAY4_BITMAP = 5,
        GRAY8_BITMAP = 6,
        GLYPH_INDEX = 0x0080,
        UNHINTED = 0x0100,
    }

    /// <summary>
    /// The TTPOLYGONHEADER that starts each contour of a GGO_NATIVE outline.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TTPOLYGONHEADER
    {
        public int countBuffer;
        public uint type;
        public POINTFX start;
    }

    /// <summary>
    /// The TTPOLYCURVEHEADER of a GGO_NATIVE outline (without its point array, which follows it).
    /// type 1 is a polyline (TT_PRIM_LINE), 2 a quadratic spline (TT_PRIM_QSPLINE).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TTPOLYCURVEHEADER
    {
        public ushort type;
        public ushort countPFX;
    }

    /// <summary>
    /// The winmm JOYINFO.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct JoyInfo
    {
        public int xPos;
        public int yPos;
        public int zPos;
        public JoysticButton buttons;
    }

    /// <summary>
    /// The Windows calls of the 3D view: GDI (device context, fonts, glyph outlines, pixel formats) and the winmm
    /// joystick functions.
    /// </summary>
    public static class win32
    {
        public const uint JOYSTICKID1 = 0;
        public const uint JOYSTICKID2 = 1;

        /// <summary>Results of the winmm calls (MMSYSERR_* and JOYERR_*).</summary>
        public enum MmError : int
        {
            NoError = 0,
            Error = 1,
            BadDeviceID = 2,
            NotEnabled = 3,
            Allocated = 4,
            InvalidHandle = 5,
            NoDriver = 6,
            NoMem = 7,
            NotSupported = 8,
            BadErrNum = 9,
            InvalidFlag = 10,
            InvalidParam = 11,
            JoyParms = 165,
            JoyNoCanDo = 166,
            JoyUnplugged = 167,
        }

        /// <summary>Window messages that a captured joystick sends (MM_JOY*).</summary>
        public enum JoysticEventMessage : int
        {
            Joy1Move = 0x3A0,
            Joy2Move = 0x3A1,
            Joy1ZMove = 0x3A2,
            Joy2ZMove = 0x3A3,
            Joy1ButtonDown = 0x3B5,
            Joy2ButtonDown = 0x3B6,
            Joy1ButtonUp = 0x3B7,
            Joy2ButtonUp = 0x3B8,
        }

        #region GDI

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);

        [DllImport("gdi32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetGlyphOutlineW", SetLastError = true)]
        public static extern uint GetGlyphOutline(IntPtr hdc, uint uChar, GetGlyphOutlineFormat uFormat, out Glyphmetrics lpgm, uint cbBuffer, IntPtr lpvBuffer, ref MAT2 lpmat2);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern int ChoosePixelFormat(IntPtr hdc, [In] PixelFormatDescriptor ppfd);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern int DescribePixelFormat(IntPtr hdc, int iPixelFormat, uint nBytes, [In, Out] PixelFormatDescriptor ppfd);

        [DllImport("gdi32.dll", SetLastError = true)]
        public static extern bool SetPixelFormat(IntPtr hdc, int format, [In] PixelFormatDescriptor ppfd);

        /// <summary>
        /// Metrics of one character drawn with the font and transform (GGO_METRICS).
        /// </summary>
        public static void GetGlyphMetrics(IntPtr hDC, char character, Font font, ref MAT2 mat2, ref Glyphmetrics metrics)
        {
            IntPtr hFont = font.ToHfont();
            IntPtr oldFont = SelectObject(hDC, hFont);
            try
            {
                GetGlyphOutline(hDC, character, GetGlyphOutlineFormat.METRICS, out metrics, 0, IntPtr.Zero, ref mat2);
            }
            finally
            {
                SelectObject(hDC, oldFont);
                DeleteObject(hFont);
            }
        }

        /// <summary>
        /// The glyph bitmap of one character in the anti-alias format, with its metrics. Rows are DWORD aligned: for
        /// AntiAliasFormat.None (1 bit a pixel) size.Width counts bits, else bytes (one a pixel).
        /// A character without a bitmap (white space) gives null.
        /// </summary>
        public static byte[] GetGlyphImage(IntPtr hDC, char character, Font font, AntiAliasFormat format, MAT2 mat2, out Metrics metrics, out Size size)
        {
            IntPtr hFont = font.ToHfont();
            IntPtr oldFont = SelectObject(hDC, hFont);
            try
            {
                GetGlyphOutlineFormat ggo = (GetGlyphOutlineFormat)format;
                Glyphmetrics gm;
                uint bytes = GetGlyphOutline(hDC, character, ggo, out gm, 0, IntPtr.Zero, ref mat2);
                metrics = gm.ToMetrics();
                int width = format == AntiAliasFormat.None
                    ? (gm.blackBoxX + 31) / 32 * 32
                    : (gm.blackBoxX + 3) / 4 * 4;
                size = new Size(width, gm.blackBoxY);
                if (bytes == 0 || bytes == uint.MaxValue)
                {
                    return null;
                }

                byte[] image = new byte[bytes];
                GCHandle handle = GCHandle.Alloc(image, GCHandleType.Pinned);
                try
                {
                    if (GetGlyphOutline(hDC, character, ggo, out gm, bytes, handle.AddrOfPinnedObject(), ref mat2) == uint.MaxValue)
                    {
                        return null;
                    }
                }
                finally
                {
                    handle.Free();
                }
                return image;
            }
            finally
            {
                SelectObject(hDC, oldFont);
                DeleteObject(hFont);
            }
        }

        #endregion

        #region Joystick (winmm)

        [DllImport("winmm.dll", EntryPoint = "joyGetNumDevs")]
        public static extern int JoyGetNumDevs();

        [DllImport("winmm.dll", EntryPoint = "joyGetPos")]
        public static extern MmError JoyGetPos(uint uJoyID, ref JoyInfo pji);

        [DllImport("winmm.dll", EntryPoint = "joyGetPosEx")]
        public static extern MmError JoyGetPosEx(uint uJoyID, ref JoyInfoEx pji);

        [DllImport("winmm.dll", EntryPoint = "joyGetDevCapsA", CharSet = CharSet.Ansi)]
        public static extern MmError JoyGetDevCaps(uint uJoyID, ref JoyCaps pjc, int cbjc);

        [DllImport("winmm.dll", EntryPoint = "joyGetThreshold")]
        public static extern MmError JoyGetThreshold(uint uJoyID, ref uint puThreshold);

        [DllImport("winmm.dll", EntryPoint = "joySetCapture")]
        public static extern MmError JoySetCapture(IntPtr hwnd, uint uJoyID, int uPeriod, bool fChanged);

        [DllImport("winmm.dll", EntryPoint = "joyReleaseCapture")]
        public static extern MmError JoyReleaseCapture(uint uJoyID);

        #endregion
    }
}
