// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColgp
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfVec : MMgt.TShared
    {
        internal Array1OfVec(IntPtr h) : base(h)
        {
        }
    }
}
