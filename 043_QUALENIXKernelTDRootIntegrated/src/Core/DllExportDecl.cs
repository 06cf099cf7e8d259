using System;
using System.Runtime.InteropServices;

namespace QUALENIX
{
    /// <summary>
    /// The argument block that the glue classes hand by reference to the native library when they
    /// register their exception callbacks. The native side owns its content; managed code only
    /// keeps the one instance alive for as long as the registration lasts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DllExportDecl
    {
        public IntPtr Reserved;
    }

    /// <summary>
    /// An exception raised inside the native library, carried as the pointer the library passes to
    /// the custom exception callback.
    /// </summary>
    public class DllException : Exception
    {
        public DllException(IntPtr nativeException)
        {
            NativeException = nativeException;
        }

        public IntPtr NativeException { get; }
    }
}
