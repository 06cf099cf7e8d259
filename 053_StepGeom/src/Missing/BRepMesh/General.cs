// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepMesh
{
    [SuppressUnmanagedCodeSecurity]
    public partial class General : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "BRepMesh_General_Mesh_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepMesh_General_Mesh_0(IntPtr S, double d);

        internal General(IntPtr h) : base(h)
        {
        }

        public static void Mesh(TopoDS.Shape S, double d)
        {
            try
            {
                BRepMesh_General_Mesh_0((IntPtr)(OpenCascade.Handle)S, d);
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
