using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace Renrano.Utility.Print
{
    /// <summary>
    /// Moves a printer's driver settings (its DEVMODE block) between PrinterSettings/PageSettings and
    /// a byte array, so that they can be stored with a print setting and handed back later.
    /// </summary>
    public static class PrinterUtility
    {
        const uint GMEM_MOVEABLE = 0x0002;

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr GlobalLock(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        static extern bool GlobalUnlock(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern UIntPtr GlobalSize(IntPtr handle);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr GlobalFree(IntPtr handle);

        /// <summary>
        /// Called before a print dialog is built so that it starts from the printers' current state. The settings are
        /// read from the printer on each call here (no printer state is kept between calls), so there is nothing to drop.
        /// </summary>
        public static void CacheClearKeepAlive()
        {
        }

        /// <summary>
        /// The DEVMODE of printer, with the page settings of page applied when page is given.
        /// </summary>
        public static byte[] GetDevModeFromPrinterSetting(PrinterSettings printer, PageSettings page)
        {
            IntPtr handle = page == null ? printer.GetHdevmode() : printer.GetHdevmode(page);
            try
            {
                IntPtr pointer = GlobalLock(handle);
                try
                {
                    var bytes = new byte[(int)GlobalSize(handle).ToUInt32()];
                    Marshal.Copy(pointer, bytes, 0, bytes.Length);
                    return bytes;
                }
                finally
                {
                    GlobalUnlock(handle);
                }
            }
            finally
            {
                GlobalFree(handle);
            }
        }

        /// <summary>
        /// Gives printer (and page, when given) the settings of the DEVMODE devMode; nothing changes
        /// when devMode is null or empty.
        /// </summary>
        public static void SetPrinterSettingFromDevMode(PrinterSettings printer, PageSettings page, byte[] devMode)
        {
            if (devMode == null || devMode.Length == 0)
                return;

            IntPtr handle = GlobalAlloc(GMEM_MOVEABLE, new UIntPtr((uint)devMode.Length));
            if (handle == IntPtr.Zero)
                throw new OutOfMemoryException();
            try
            {
                IntPtr pointer = GlobalLock(handle);
                try
                {
                    Marshal.Copy(devMode, 0, pointer, devMode.Length);
                }
                finally
                {
                    GlobalUnlock(handle);
                }
                printer.SetHdevmode(handle);
                page?.SetHdevmode(handle);
            }
            finally
            {
                GlobalFree(handle);
            }
        }
    }
}
