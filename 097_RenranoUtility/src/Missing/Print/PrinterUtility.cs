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

        /// <summary>
        /// The size in inches (portrait, width below height) of a paper named as a frame names its paper ("A4", "B3",
        /// "Letter", ...; ISO A, JIS B and the US sizes); null for a name that is no known paper.
        /// </summary>
        public static System.Windows.Size? GetPaperSize(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return null;
            var key = name.Trim().ToUpperInvariant();
            double w, h;
            switch (key)
            {
                case "A0": w = 841; h = 1189; break;
                case "A1": w = 594; h = 841; break;
                case "A2": w = 420; h = 594; break;
                case "A3": w = 297; h = 420; break;
                case "A4": w = 210; h = 297; break;
                case "A5": w = 148; h = 210; break;
                case "B0": w = 1030; h = 1456; break;
                case "B1": w = 728; h = 1030; break;
                case "B2": w = 515; h = 728; break;
                case "B3": w = 364; h = 515; break;
                case "B4": w = 257; h = 364; break;
                case "B5": w = 182; h = 257; break;
                case "LETTER": return new System.Windows.Size(8.5, 11);
                case "LEGAL": return new System.Windows.Size(8.5, 14);
                case "TABLOID":
                case "LEDGER": return new System.Windows.Size(11, 17);
                default: return null;
            }
            return new System.Windows.Size(w / 25.4, h / 25.4);
        }
    }
}
