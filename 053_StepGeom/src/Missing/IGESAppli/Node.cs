// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IGESAppli
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Node : MMgt.TShared
    {
        internal Node(IntPtr h) : base(h)
        {
        }
    }
}
