// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Poly
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Triangle : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "Poly_Triangle_Value_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int Poly_Triangle_Value_0(IntPtr handle, int Index);

        internal Triangle(IntPtr h) : base(h)
        {
        }

        public virtual int Value(int Index)
        {
            try
            {
                int _ret = Poly_Triangle_Value_0(handle, Index);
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
