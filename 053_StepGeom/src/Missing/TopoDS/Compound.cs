// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Compound : TopoDS.Shape
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_Compound_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopoDS_Compound_Create_0();

        internal Compound(IntPtr h) : base(h)
        {
        }

        public Compound() : base(IntPtr.Zero)
        {
            try
            {
                handle = TopoDS_Compound_Create_0();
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
