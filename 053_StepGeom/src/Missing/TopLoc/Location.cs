// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopLoc
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Location : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopLoc_Location_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopLoc_Location_Create_0();

        internal Location(IntPtr h) : base(h)
        {
        }

        public Location() : base(IntPtr.Zero)
        {
            try
            {
                handle = TopLoc_Location_Create_0();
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
