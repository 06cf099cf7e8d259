// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IGESData
{
    [SuppressUnmanagedCodeSecurity]
    public partial class SpecificModule : MMgt.TShared
    {
        internal SpecificModule(IntPtr h) : base(h)
        {
        }
    }
}
