using System.Windows;
using Renrano.Utility;

namespace Renrano.UI
{
    internal static class Window_DpiScaleFactor_
    {
        /// <summary>
        /// Device pixels per WPF unit of the window's monitor, X and Y (1.5 at 144 DPI): PopupWindow divides the cursor's
        /// device position by it to place itself.
        /// </summary>
        public static Vector GetDpiScaleFactor(this System.Windows.Window window)
        {
            var dpi = PerMonitorDpiService.GetSystemDpi(window);
            return new Vector((double)dpi.X / Dpi.Default.X, (double)dpi.Y / Dpi.Default.Y);
        }
    }
}
