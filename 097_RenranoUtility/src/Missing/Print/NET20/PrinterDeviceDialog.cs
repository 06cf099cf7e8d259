/*
 * Calls the winspool DocumentProperties function twice per ShowDialog: first with no buffers to
 * learn the DEVMODE size, then with the prompt flag to show the driver dialog, copying DEVMODE
 * bytes between managed arrays and unmanaged buffers. The printer handle opened by the first
 * ShowDialog is reused by later calls until Dispose closes it.
 */
using System;
using System.Runtime.InteropServices;

namespace Renrano.Utility.Print.NET20
{
    /// <summary>
    /// The printer driver's own settings dialog for one printer. BeforeDevMode, when set, is the
    /// DEVMODE the dialog starts from; after OK, AfterDevMode holds the DEVMODE chosen.
    /// </summary>
    public sealed class PrinterDeviceDialog : IDisposable
    {
        const int DM_OUT_BUFFER = 2;
        const int DM_IN_PROMPT = 4;
        const int DM_IN_BUFFER = 8;
        const int IDOK = 1;

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string printerName, out IntPtr printer, IntPtr defaults);

        [DllImport("winspool.drv", SetLastError = true)]
        static extern bool ClosePrinter(IntPtr printer);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int DocumentProperties(IntPtr hwnd, IntPtr printer, string deviceName, IntPtr devModeOutput, IntPtr devModeInput, int mode);

        readonly string printerName;
        IntPtr printer;

        public PrinterDeviceDialog(string printerName)
        {
            this.printerName = printerName;
        }

        public byte[] BeforeDevMode { get; set; }

        public byte[] AfterDevMode { get; private set; }

        /// <summary>
        /// Shows the dialog: true for OK, false for Cancel, null when the printer could not be
        /// opened.
        /// </summary>
        public bool? ShowDialog()
        {
            // Opens the printer only while no handle is held; on failure the handle stays zero and
            // the next call tries again.
            if (printer == IntPtr.Zero && !OpenPrinter(printerName, out printer, IntPtr.Zero)) return null;
            // Mode 0 with no buffers returns the DEVMODE size in bytes, or a value below 1 on
            // failure.
            var size = DocumentProperties(IntPtr.Zero, printer, printerName, IntPtr.Zero, IntPtr.Zero, 0);
            if (size <= 0) return null;
            var output = Marshal.AllocHGlobal(size);
            var input = IntPtr.Zero;
            try
            {
                var mode = DM_IN_PROMPT | DM_OUT_BUFFER;
                if (BeforeDevMode != null)
                {
                    // The input buffer is at least the driver's size even when BeforeDevMode is
                    // shorter.
                    input = Marshal.AllocHGlobal(System.Math.Max(size, BeforeDevMode.Length));
                    Marshal.Copy(BeforeDevMode, 0, input, BeforeDevMode.Length);
                    mode |= DM_IN_BUFFER;
                }
                var result = DocumentProperties(IntPtr.Zero, printer, printerName, output, input, mode);
                // A negative result is an error; any result other than IDOK, such as Cancel,
                // leaves AfterDevMode as it was.
                if (result < 0) return null;
                if (result != IDOK) return false;
                AfterDevMode = new byte[size];
                Marshal.Copy(output, AfterDevMode, 0, size);
                return true;
            }
            finally
            {
                // Both buffers are freed on every path, the early returns included.
                Marshal.FreeHGlobal(output);
                if (input != IntPtr.Zero) Marshal.FreeHGlobal(input);
            }
        }

        public void Dispose()
        {
            if (printer != IntPtr.Zero) ClosePrinter(printer);
            printer = IntPtr.Zero;
        }
    }
}
