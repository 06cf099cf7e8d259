// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TopoDS
{
    [SuppressUnmanagedCodeSecurity]
    public partial class General : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TopoDS_General_Face_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TopoDS_General_Face_0(IntPtr S);

        internal General(IntPtr h) : base(h)
        {
        }

        public static TopoDS.Face Face(TopoDS.Shape S)
        {
            try
            {
                TopoDS.Face _ret = OpenCascade.Handle.Create(TopoDS_General_Face_0((IntPtr)(OpenCascade.Handle)S)) as TopoDS.Face;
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
