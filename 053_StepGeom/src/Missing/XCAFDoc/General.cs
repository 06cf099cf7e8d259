// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class General : MMgt.TShared
    {
        /// <summary>
        /// Returns three native GUIDs wrapped as Standard.GUID, and only one of the three lookups
        /// takes an argument, a ColorType. Each public static method calls its native entry point
        /// and wraps the returned pointer through OpenCascade.Handle.Create. The result is then
        /// cast with as, so a wrapper of another type comes back as null instead of throwing.
        /// Native faults that surface as SEHException or AccessViolationException are rethrown as
        /// OpenCascade.Exception, which is therefore the one exception type callers need to catch.
        /// No instance state is used. The internal constructor only wraps an existing native
        /// pointer, and code outside the assembly cannot call it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_General_ColorRefGUID_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_General_ColorRefGUID_0([MarshalAs(UnmanagedType.I4)] XCAFDoc.ColorType type);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_General_AssemblyGUID_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_General_AssemblyGUID_1();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_General_ShapeRefGUID_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_General_ShapeRefGUID_2();

        internal General(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The enum crosses to native code as a 32-bit integer because of
        /// MarshalAs(UnmanagedType.I4), so the native side receives ColorType's underlying numeric
        /// value.
        /// </summary>
        public static Standard.GUID ColorRefGUID(XCAFDoc.ColorType type)
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_General_ColorRefGUID_0(type)) as Standard.GUID;
                return _ret;
            }
            catch (SEHException)
            {
                // The SEHException itself is not passed on, so callers receive a bare
                // OpenCascade.Exception with no inner exception.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public static Standard.GUID AssemblyGUID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_General_AssemblyGUID_1()) as Standard.GUID;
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

        public static Standard.GUID ShapeRefGUID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_General_ShapeRefGUID_2()) as Standard.GUID;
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
    }
}
