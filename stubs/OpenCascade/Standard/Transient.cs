// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Standard
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Transient : OpenCascade.Handle
    {
        protected internal Transient(IntPtr h) : base(h)
        {
        }
    }
}
