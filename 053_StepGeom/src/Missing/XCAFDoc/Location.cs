// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace XCAFDoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Location : TDF.Attribute
    {
        /// <summary>
        /// Wraps a native document attribute that stores a TopLoc.Location. The public constructor
        /// creates the native object and keeps its pointer in the inherited handle. Set and Get
        /// then pass that handle to native code along with the location's native pointer,
        /// converting between wrapper and pointer through OpenCascade.Handle. GetID is static and
        /// returns a GUID wrapper that needs no instance. Every call maps SEHException and
        /// AccessViolationException to OpenCascade.Exception, so a native failure never reaches
        /// callers as a raw runtime fault.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Location_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Location_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Location_GetID_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Location_GetID_1();
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Location_Set_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void XCAFDoc_Location_Set_2(IntPtr handle, IntPtr loc);
        [DllImport("OCasToDotNet.dll", EntryPoint = "XCAFDoc_Location_Get_3")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr XCAFDoc_Location_Get_3(IntPtr handle);

        internal Location(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base first receives IntPtr.Zero, because the native object can only be made after
        /// base construction has finished. The body then stores the real pointer in handle. If the
        /// native create throws, the exception is rethrown and no object reaches the caller.
        /// </summary>
        public Location() : base(IntPtr.Zero)
        {
            try
            {
                handle = XCAFDoc_Location_Create_0();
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

        public static Standard.GUID GetID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(XCAFDoc_Location_GetID_1()) as Standard.GUID;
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
        /// loc becomes its native pointer through the explicit conversion to OpenCascade.Handle and
        /// then to IntPtr. Set depends on a constructor having filled handle.
        /// </summary>
        public virtual void Set(TopLoc.Location loc)
        {
            try
            {
                XCAFDoc_Location_Set_2(handle, (IntPtr)(OpenCascade.Handle)loc);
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

        public virtual TopLoc.Location Get()
        {
            try
            {
                // The as cast returns null, not an exception, when Handle.Create builds a wrapper
                // that is not a TopLoc.Location.
                TopLoc.Location _ret = OpenCascade.Handle.Create(XCAFDoc_Location_Get_3(handle)) as TopLoc.Location;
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
