// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepAP214
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Array1OfOrganizationItem : MMgt.TShared
    {
        internal Array1OfOrganizationItem(IntPtr h) : base(h)
        {
        }
    }
}
