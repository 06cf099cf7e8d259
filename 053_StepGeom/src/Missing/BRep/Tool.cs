// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRep
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Tool : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRep_Tool_Triangulation_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRep_Tool_Triangulation_0(IntPtr F, IntPtr L);

        internal Tool(IntPtr h) : base(h)
        {
        }

        public static Poly.Triangulation Triangulation(TopoDS.Face F, TopLoc.Location L)
        {
            try
            {
                Poly.Triangulation _ret = OpenCascade.Handle.Create(BRep_Tool_Triangulation_0((IntPtr)(OpenCascade.Handle)F, (IntPtr)(OpenCascade.Handle)L)) as Poly.Triangulation;
                return _ret;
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
