using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// The single-copy start of the programs (Start.Main of 055, 087, 088, 093): the earlier copy of this program
    /// and bringing its window forward.
    /// </summary>
    public static partial class USER32
    {
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hwnd, int nCmdShow);

        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hwnd);

        const int SW_RESTORE = 9;

        /// <summary>
        /// Another running process of the same name started from the same file as the current one, or null.
        /// </summary>
        public static Process GetPreviousProcess()
        {
            var current = Process.GetCurrentProcess();
            var path = current.MainModule?.FileName;
            return Process.GetProcessesByName(current.ProcessName)
                .Where(process => process.Id != current.Id)
                .FirstOrDefault(process =>
                {
                    try
                    {
                        return string.Equals(process.MainModule?.FileName, path, StringComparison.OrdinalIgnoreCase);
                    }
                    catch (Exception)
                    {
                        // Another user's process can't be read: it is not this user's copy.
                        return false;
                    }
                });
        }

        /// <summary>
        /// Restores the window when minimized and brings it to the front.
        /// </summary>
        public static void WakeupWindow(IntPtr hwnd)
        {
            if (hwnd == IntPtr.Zero)
                return;
            if (IsIconic(hwnd))
                ShowWindowAsync(hwnd, SW_RESTORE);
            SetForegroundWindow(hwnd);
        }
    }
}
