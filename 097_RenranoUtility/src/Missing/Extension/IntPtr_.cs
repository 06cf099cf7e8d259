using System;
using System.Runtime.InteropServices;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Window handle helpers.
    /// </summary>
    public static class IntPtr_
    {
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_RESTORE = 9;

        /// <summary>
        /// Brings the window to the front, restoring it first when it is minimized. False for no
        /// window (a zero handle) or when the system refuses.
        /// </summary>
        public static bool SetForceForegroundWindow(this IntPtr hWnd)
        {
            if (hWnd == IntPtr.Zero) return false;
            if (IsIconic(hWnd)) ShowWindow(hWnd, SW_RESTORE);
            return SetForegroundWindow(hWnd);
        }
    }
}
