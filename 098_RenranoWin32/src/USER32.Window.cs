using System;
using System.Runtime.InteropServices;
using Renrano.Win32.Structures;

namespace Renrano.Win32
{
    /// <summary>
    /// user32.dll entry points of the window classes (cursor, window under it, message sending, work areas).
    /// </summary>
    public static partial class USER32
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetCursorPos(ref POINT point);

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(POINT point);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        static extern IntPtr MonitorFromRect(ref RECT rect, MonitorOptions flags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool GetMonitorInfo(IntPtr hmonitor, ref MONITORINFO info);

        [StructLayout(LayoutKind.Sequential)]
        struct MONITORINFO
        {
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            public uint dwFlags;
        }

        /// <summary>
        /// The top-left corner that puts the window rectangle inside the work area of the monitor it
        /// lies on (or the nearest one): moved left/up when it sticks out to the right/bottom, then
        /// right/down onto the area's left/top edge. Null when no monitor answers.
        /// </summary>
        public static POINT? AdjustWarkAreaWindowPos(System.Windows.Rect window)
        {
            var rect = new RECT
            {
                left = (int)window.Left,
                top = (int)window.Top,
                right = (int)window.Right,
                bottom = (int)window.Bottom,
            };
            var monitor = MonitorFromRect(ref rect, MonitorOptions.MONITOR_DEFAULTTONEAREST);
            var info = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
            if (monitor == IntPtr.Zero || !GetMonitorInfo(monitor, ref info))
            {
                return null;
            }
            int width = rect.right - rect.left;
            int height = rect.bottom - rect.top;
            int x = Math.Max(info.rcWork.left, Math.Min(rect.left, info.rcWork.right - width));
            int y = Math.Max(info.rcWork.top, Math.Min(rect.top, info.rcWork.bottom - height));
            return new POINT(x, y);
        }
    }
}
