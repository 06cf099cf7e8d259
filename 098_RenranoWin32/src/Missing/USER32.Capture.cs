using System;
using System.Runtime.InteropServices;

namespace Renrano.Win32
{
    /// <summary>
    /// Mouse capture: the drawing documents (090) take the capture back while a button is still held.
    /// </summary>
    public static partial class USER32
    {
        [DllImport("user32.dll")]
        public static extern IntPtr GetCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SetCapture(IntPtr hWnd);
    }
}
