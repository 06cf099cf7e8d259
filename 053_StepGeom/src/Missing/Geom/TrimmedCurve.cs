// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Geom
{
    [SuppressUnmanagedCodeSecurity]
    public partial class TrimmedCurve : Curve
    {
        internal TrimmedCurve(IntPtr h) : base(h)
        {
        }
    }
}
