using System;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// The main frame's title bar (087) shows the window's system menu at the cursor and keeps a restored window on its
    /// monitor's work area.
    /// </summary>
    public static partial class USER32
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool IsWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, [MarshalAs(UnmanagedType.Bool)] bool bRevert);

        [DllImport("user32.dll")]
        public static extern uint TrackPopupMenuEx(IntPtr hmenu, uint fuFlags, int x, int y, IntPtr hwnd, IntPtr lptpm);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetMonitorInfo(IntPtr hmonitor, [In, Out] Structures.MONITORINFO info);
    }

    /// <summary>
    /// TrackPopupMenuEx flags.
    /// </summary>
    [Flags]
    public enum TPM : uint
    {
        LEFTALIGN = 0x0000,
        RETURNCMD = 0x0100,
    }
}

namespace Renrano.Win32.Structures
{
    /// <summary>
    /// The Win32 MONITORINFO (a class, filled in place by GetMonitorInfo).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class MONITORINFO
    {
        public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
        public RECT rcMonitor;
        public RECT rcWork;
        public uint dwFlags;
    }
}
