// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TDataStd
{
    [SuppressUnmanagedCodeSecurity]
    public partial class UAttribute : TDF.Attribute
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TDataStd_UAttribute_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TDataStd_UAttribute_Create_0();

        internal UAttribute(IntPtr h) : base(h)
        {
        }

        public UAttribute() : base(IntPtr.Zero)
        {
            try
            {
                handle = TDataStd_UAttribute_Create_0();
            }
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
