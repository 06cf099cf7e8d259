// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ChFiDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class SecArray1 : MMgt.TShared
    {
        internal SecArray1(IntPtr h) : base(h)
        {
        }
    }
}
