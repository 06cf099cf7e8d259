// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class ColorTool : TDF.Attribute
    {
        /// <summary>
        /// Returns the pointer of a new native color tool.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ColorTool_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ColorTool_Create_0();
        /// <summary>
        /// Takes a color pointer and returns the pointer of the label that holds that color;
        /// AddColor wraps that label.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ColorTool_AddColor_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_ColorTool_AddColor_1(IntPtr handle, IntPtr col);
        /// <summary>
        /// The ColorType goes across as a 32-bit integer through the I4 marshalling.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_ColorTool_SetColor_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XCAFDoc_ColorTool_SetColor_2(IntPtr handle, IntPtr L, IntPtr colorL, [MarshalAs(UnmanagedType.I4)] XCAFDoc.ColorType type);

        /// <summary>
        /// Wraps an existing native tool pointer.
        /// </summary>
        internal ColorTool(IntPtr h) : base(h)
        {
        }

        public ColorTool() : base(IntPtr.Zero)
        {
            try
            {
                handle = XCAFDoc_ColorTool_Create_0();
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The color is stored under its own label, which is returned so that SetColor can link
        /// shapes to it. The result is wrapped through Handle.Create and cast to Label.
        /// </summary>
        public virtual TDF.Label AddColor(Quantity.Color col)
        {
            try
            {
                TDF.Label _ret = OpenCascade.Handle.Create(XCAFDoc_ColorTool_AddColor_1(handle, (IntPtr)(OpenCascade.Handle)col)) as TDF.Label;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void SetColor(TDF.Label L, TDF.Label colorL, XCAFDoc.ColorType type)
        {
            try
            {
                // Links label L to the color label colorL for the given color type. Order matters:
                // the first label receives the color and the second holds it. A typical sequence
                // is AddColor to get colorL, then SetColor(shapeLabel, colorL, type).
                XCAFDoc_ColorTool_SetColor_2(handle, (IntPtr)(OpenCascade.Handle)L, (IntPtr)(OpenCascade.Handle)colorL, type);
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
