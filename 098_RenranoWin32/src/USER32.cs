using System;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// user32.dll (and the per-monitor DPI query of shcore.dll) entry points this program calls.
    /// </summary>
    public static partial class USER32
    {
        /// <summary>
        /// MonitorFromWindow fallbacks.
        /// </summary>
        public enum MonitorOptions : uint
        {
            MONITOR_DEFAULTTONULL = 0,
            MONITOR_DEFAULTTOPRIMARY = 1,
            MONITOR_DEFAULTTONEAREST = 2,
        }

        /// <summary>
        /// GetDpiForMonitor kinds; Default is the effective DPI.
        /// </summary>
        public enum MonitorDpiType
        {
            Effective = 0,
            Angular = 1,
            Raw = 2,
            Default = Effective,
        }

        [DllImport("user32.dll")]
        public static extern IntPtr MonitorFromWindow(IntPtr hwnd, MonitorOptions flags);

        [DllImport("shcore.dll")]
        public static extern int GetDpiForMonitor(IntPtr hmonitor, MonitorDpiType dpiType, out uint dpiX, out uint dpiY);
    }
}
