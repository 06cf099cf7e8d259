// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDF
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Attribute : MMgt.TShared
    {
        /// <summary>
        /// Each export takes or returns raw pointers. Create takes no arguments.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Attribute_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Attribute_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Attribute_Label_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Attribute_Label_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDF_Attribute_ID_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDF_Attribute_ID_2(IntPtr handle);

        /// <summary>
        /// Wraps an existing native attribute pointer without calling the kernel.
        /// </summary>
        internal Attribute(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base is given IntPtr.Zero, and the handle is set from the native create call.
        /// </summary>
        public Attribute() : base(IntPtr.Zero)
        {
            try
            {
                // If this call throws, the handle remains IntPtr.Zero.
                handle = TDF_Attribute_Create_0();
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
        /// Returns the label the attribute is attached to as a new TDF.Label wrapper on every call.
        /// </summary>
        public virtual TDF.Label Label()
        {
            try
            {
                // The as cast yields null when Create produces something other than a TDF.Label.
                TDF.Label _ret = OpenCascade.Handle.Create(TDF_Attribute_Label_1(handle)) as TDF.Label;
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

        /// <summary>
        /// Returns the attribute's type identifier wrapped in Standard.GUID. A new wrapper is built
        /// on every call.
        /// </summary>
        public virtual Standard.GUID ID()
        {
            try
            {
                // The result is null if Create does not produce a Standard.GUID.
                Standard.GUID _ret = OpenCascade.Handle.Create(TDF_Attribute_ID_2(handle)) as Standard.GUID;
                return _ret;
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                // Access violations from the kernel become OpenCascade.Exception with a fixed
                // message.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
