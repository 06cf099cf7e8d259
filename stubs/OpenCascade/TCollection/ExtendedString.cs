// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TCollection
{
    [SuppressUnmanagedCodeSecurity]
    public partial class ExtendedString : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TCollection_ExtendedString_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TCollection_ExtendedString_Create_0([MarshalAs(UnmanagedType.LPWStr)] string astring);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TCollection_ExtendedString_Length_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int TCollection_ExtendedString_Length_1(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "TCollection_ExtendedString_Value_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern char TCollection_ExtendedString_Value_2(IntPtr handle, int where);

        protected internal ExtendedString(IntPtr h) : base(h)
        {
        }

        public ExtendedString(string astring) : base(IntPtr.Zero)
        {
            try
            {
                handle = TCollection_ExtendedString_Create_0(astring);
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

        public virtual int Length()
        {
            try
            {
                int _ret = TCollection_ExtendedString_Length_1(handle);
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

        public virtual char Value(int where)
        {
            try
            {
                char _ret = TCollection_ExtendedString_Value_2(handle, where);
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
