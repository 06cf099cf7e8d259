// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Color : TDF.Attribute
    {
        /// <summary>
        /// Returns the pointer of a new native color attribute.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Color_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Color_Create_0();
        /// <summary>
        /// A static entry point with no handle, since the GUID identifies the kind of attribute
        /// rather than one instance.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Color_GetID_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Color_GetID_1();
        /// <summary>
        /// Returns a pointer that GetColor wraps as a Quantity.Color.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Color_GetColor_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Color_GetColor_2(IntPtr handle);
        /// <summary>
        /// The three components go across by value as doubles, and no range is enforced on this
        /// side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Color_Set_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XCAFDoc_Color_Set_3(IntPtr handle, double R, double G, double B);

        internal Color(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// Creates the native attribute; the inherited handle is zero until that call returns.
        /// </summary>
        public Color() : base(IntPtr.Zero)
        {
            try
            {
                handle = XCAFDoc_Color_Create_0();
            }
            catch (SEHException)
            {
                // Native SEH failures are reported as OpenCascade.Exception without a message.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Pass this GUID to Label.FindAttribute to find a color attribute on a label.
        /// </summary>
        public static Standard.GUID GetID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_Color_GetID_1()) as Standard.GUID;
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

        public virtual Quantity.Color GetColor()
        {
            try
            {
                // Reads the stored color from native code and wraps it through Handle.Create. The
                // as cast yields null if the object made is not a Quantity.Color.
                Quantity.Color _ret = OpenCascade.Handle.Create(XCAFDoc_Color_GetColor_2(handle)) as Quantity.Color;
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

        public virtual void Set(double R, double G, double B)
        {
            try
            {
                // Writes R, G and B into the native attribute in that order; for example, Set(1,
                // 0, 0) stores full red with no green or blue.
                XCAFDoc_Color_Set_3(handle, R, G, B);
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
