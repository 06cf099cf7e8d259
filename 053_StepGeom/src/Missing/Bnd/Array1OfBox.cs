// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Bnd
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfBox : MMgt.TShared
    {
        internal Array1OfBox(IntPtr h) : base(h)
        {
        }
    }
}
