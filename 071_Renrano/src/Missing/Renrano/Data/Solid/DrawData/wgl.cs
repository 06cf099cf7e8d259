/*
 * Binds the Windows OpenGL platform calls and gdi32's SwapBuffers as static P/Invoke methods, and
 * adds managed wrappers for extension functions that are resolved by name on each call. Extension
 * addresses belong to the context current on the calling thread, so the wrappers work only after
 * MakeCurrent has succeeded, and none of them caches a pointer. Each wrapper turns a missing
 * function into false, 0 or an empty string instead of an exception. Callers therefore check the
 * return value to learn whether the extension is present.
 */
using System;
using System.Runtime.InteropServices;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// The WGL calls of the 3D view (opengl32 / gdi32), with the extension entry points (WGL_ARB_pixel_format,
    /// WGL_EXT_swap_control, WGL_ARB/EXT_extensions_string) looked up through wglGetProcAddress in the current context.
    /// </summary>
    public static class wgl
    {
        /// <summary>
        /// SetLastError lets callers read Marshal.GetLastWin32Error after a failed call. A zero
        /// handle means no context was created.
        /// </summary>
        [DllImport("opengl32.dll", EntryPoint = "wglCreateContext", SetLastError = true)]
        public static extern IntPtr CreateContext(IntPtr hdc);

        [DllImport("opengl32.dll", EntryPoint = "wglDeleteContext", SetLastError = true)]
        public static extern bool DeleteContext(IntPtr hglrc);

        [DllImport("opengl32.dll", EntryPoint = "wglCopyContext", SetLastError = true)]
        public static extern bool CopyContext(IntPtr hglrcSrc, IntPtr hglrcDst, int mask);

        /// <summary>
        /// Returns the native BOOL as an int, nonzero on success. Passing zero handles releases the
        /// thread's current context.
        /// </summary>
        [DllImport("opengl32.dll", EntryPoint = "wglMakeCurrent", SetLastError = true)]
        public static extern int MakeCurrent(IntPtr hdc, IntPtr hglrc);

        [DllImport("opengl32.dll", EntryPoint = "wglShareLists", SetLastError = true)]
        public static extern bool ShareLists(IntPtr hglrc1, IntPtr hglrc2);

        [DllImport("opengl32.dll", EntryPoint = "wglGetCurrentContext")]
        public static extern IntPtr GetCurrentContext();

        [DllImport("opengl32.dll", EntryPoint = "wglGetCurrentDC")]
        public static extern IntPtr GetCurrentDC();

        /// <summary>
        /// Builds count display lists starting at listBase, one per glyph starting at first, from
        /// the font selected into hdc.
        /// </summary>
        [DllImport("opengl32.dll", EntryPoint = "wglUseFontBitmapsW", SetLastError = true)]
        public static extern bool UseFontBitmaps(IntPtr hdc, uint first, uint count, uint listBase);

        [DllImport("opengl32.dll", EntryPoint = "wglUseFontOutlinesW", SetLastError = true)]
        public static extern bool UseFontOutlines(IntPtr hdc, int first, int count, uint listBase, float deviation, float extrusion, OutlineFontFormat format, ref GlyphMetricsFloat lpgmf);

        [DllImport("gdi32.dll", EntryPoint = "SwapBuffers", SetLastError = true)]
        public static extern bool SwapBuffers(IntPtr hdc);

        [DllImport("opengl32.dll", EntryPoint = "wglGetProcAddress", CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(string name);

        /// <summary>
        /// Winapi selects the platform's default calling convention, which is stdcall on 32-bit
        /// Windows and is what the WGL entry points use.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate bool ChoosePixelFormatARBProc(IntPtr hdc, int[] piAttribIList, float[] pfAttribFList, uint nMaxFormats, [Out] int[] piFormats, out uint nNumFormats);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate bool GetPixelFormatAttribivARBProc(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int[] piAttributes, [Out] int[] piValues);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate bool SwapIntervalEXTProc(int interval);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate int GetSwapIntervalEXTProc();

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate IntPtr GetExtensionsStringARBProc(IntPtr hdc);

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        private delegate IntPtr GetExtensionsStringEXTProc();

        /// <summary>The extension function of the current context, or null where the driver lacks it.</summary>
        private static T GetExtension<T>(string name) where T : class
        {
            IntPtr address = GetProcAddress(name);
            // Example: a returned 0 or 2 falls within -1..3 and yields null, while a real function
            // address lies far above that range.
            long value = address.ToInt64();
            // wglGetProcAddress may answer 1, 2, 3 or -1 instead of NULL for a missing function.
            if (value >= -1 && value <= 3)
            {
                return null;
            }
            // A new delegate is built on every call, so each wrapper call repeats the name lookup.
            return Marshal.GetDelegateForFunctionPointer(address, typeof(T)) as T;
        }

        public static bool ChoosePixelFormatARB(IntPtr hdc, int[] attribIList, float[] attribFList, uint maxFormats, int[] formats, out uint numFormats)
        {
            // Set first so the out value is defined even when the extension is missing and the
            // driver is never called.
            numFormats = 0;
            var proc = GetExtension<ChoosePixelFormatARBProc>("wglChoosePixelFormatARB");
            // Short-circuits to false both when the function is absent and when the driver call
            // itself fails; the caller cannot tell the two cases apart.
            return proc != null && proc(hdc, attribIList, attribFList, maxFormats, formats, out numFormats);
        }

        public static bool GetPixelFormatAttribivARB(IntPtr hdc, int pixelFormat, int layerPlane, uint attributeCount, int[] attributes, int[] values)
        {
            var proc = GetExtension<GetPixelFormatAttribivARBProc>("wglGetPixelFormatAttribivARB");
            return proc != null && proc(hdc, pixelFormat, layerPlane, attributeCount, attributes, values);
        }

        public static bool SwapIntervalEXT(int interval)
        {
            var proc = GetExtension<SwapIntervalEXTProc>("wglSwapIntervalEXT");
            return proc != null && proc(interval);
        }

        /// <summary>The swap interval in force; 0 where WGL_EXT_swap_control is missing.</summary>
        public static int GetSwapIntervalEXT()
        {
            var proc = GetExtension<GetSwapIntervalEXTProc>("wglGetSwapIntervalEXT");
            // 0 also serves as the no-extension answer, so it cannot be told apart from a real
            // interval of 0.
            return proc != null ? proc() : 0;
        }

        /// <summary>The WGL extension names of the device context, separated by spaces; empty where none can be read.</summary>
        public static string GetExtensionsStringEXT(IntPtr hdc)
        {
            IntPtr text = IntPtr.Zero;
            // The ARB form is tried first and takes the device context. The EXT form is the
            // fallback and takes no argument.
            var arb = GetExtension<GetExtensionsStringARBProc>("wglGetExtensionsStringARB");
            if (arb != null)
            {
                text = arb(hdc);
            }
            else
            {
                var ext = GetExtension<GetExtensionsStringEXTProc>("wglGetExtensionsStringEXT");
                if (ext != null)
                {
                    text = ext();
                }
            }
            // The driver's text is read as ANSI and copied into a managed string; the native
            // buffer is not freed here.
            return text == IntPtr.Zero ? string.Empty : Marshal.PtrToStringAnsi(text);
        }
    }
}
