/*
 * Declares the user32 calls and types for measuring and drawing formatted text: a caller gets a
 * device context with GetDC, prepares a DRAWTEXTPARAMS with Init, calls DrawTextEx with combined
 * format flags, then returns the context with ReleaseDC.
 */
using System;
using System.Runtime.InteropServices;
using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// The user32.dll device-context and formatted-text entry points the drawing engines (Renrano.Drawing.Ex.CSharp) call.
    /// </summary>
    public static partial class USER32
    {
        /// <summary>DrawText / DrawTextEx format flags.</summary>
        [Flags]
        public enum DrawTextFormat : uint
        {
            /// <summary>
            /// DT_TOP and DT_LEFT are zero, so a format with no vertical or horizontal alignment
            /// flag gets these.
            /// </summary>
            DT_TOP = 0x00000000,
            DT_LEFT = 0x00000000,
            DT_CENTER = 0x00000001,
            DT_RIGHT = 0x00000002,
            DT_VCENTER = 0x00000004,
            DT_BOTTOM = 0x00000008,
            DT_WORDBREAK = 0x00000010,
            DT_SINGLELINE = 0x00000020,
            /// <summary>
            /// With DT_CALCRECT, DrawTextEx draws nothing and resizes lprc to fit the text.
            /// </summary>
            DT_CALCRECT = 0x00000400,
            DT_NOPREFIX = 0x00000800,
        }

        /// <summary>DRAWTEXTPARAMS of DrawTextEx.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DRAWTEXTPARAMS
        {
            public uint cbSize;
            public int iTabLength;
            public int iLeftMargin;
            public int iRightMargin;
            /// <summary>
            /// DrawTextEx fills this with the number of characters it handled.
            /// </summary>
            public uint uiLengthDrawn;

            /// <summary>Sets the size field, as DrawTextEx asks, and clears the margins and tab length.</summary>
            public void Init()
            {
                // DrawTextEx needs cbSize to equal the struct's size.
                cbSize = (uint)Marshal.SizeOf(typeof(DRAWTEXTPARAMS));
                iTabLength = 0;
                iLeftMargin = 0;
                iRightMargin = 0;
                uiLengthDrawn = 0;
            }
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// Each context from GetDC is given back here with the same window handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int DrawTextEx(IntPtr hdc, string lpchText, int cchText, ref RECT lprc, DrawTextFormat dwDTFormat,
            ref DRAWTEXTPARAMS lpDTParams);
    }
}
