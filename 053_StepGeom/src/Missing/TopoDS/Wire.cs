// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Wire : TopoDS.Shape
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Wire_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopoDS_Wire_Create_0();

        internal Wire(IntPtr h) : base(h)
        {
        }

        public Wire() : base(IntPtr.Zero)
        {
            try
            {
                handle = TopoDS_Wire_Create_0();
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
