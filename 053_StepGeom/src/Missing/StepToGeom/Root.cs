// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepToGeom
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Root : MMgt.TShared
    {
        internal Root(IntPtr h) : base(h)
        {
        }
    }
}
