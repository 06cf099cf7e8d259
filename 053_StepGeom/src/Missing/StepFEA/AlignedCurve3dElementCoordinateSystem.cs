// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepFEA
{
    [SuppressUnmanagedCodeSecurity]
    public partial class AlignedCurve3dElementCoordinateSystem : MMgt.TShared
    {
        internal AlignedCurve3dElementCoordinateSystem(IntPtr h) : base(h)
        {
        }
    }
}
