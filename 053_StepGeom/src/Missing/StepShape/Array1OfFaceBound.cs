// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepShape
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfFaceBound : MMgt.TShared
    {
        internal Array1OfFaceBound(IntPtr h) : base(h)
        {
        }
    }
}
