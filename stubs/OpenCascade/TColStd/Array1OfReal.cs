// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TColStd
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfReal : MMgt.TShared
    {
        protected internal Array1OfReal(IntPtr h) : base(h)
        {
        }
    }
}
