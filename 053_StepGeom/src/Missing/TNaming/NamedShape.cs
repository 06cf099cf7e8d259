// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TNaming
{
    [SuppressUnmanagedCodeSecurity]
    public partial class NamedShape : TDF.Attribute
    {
        /// <summary>
        /// Creates a native named-shape attribute and returns its pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TNaming_NamedShape_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TNaming_NamedShape_Create_0();
        /// <summary>
        /// Takes no handle, so the GUID cannot depend on any one instance, which is why GetID is
        /// static.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TNaming_NamedShape_GetID_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TNaming_NamedShape_GetID_1();
        [DllImport("OCasToDotNet.dll", EntryPoint = "TNaming_NamedShape_Get_2")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TNaming_NamedShape_Get_2(IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer.
        /// </summary>
        internal NamedShape(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base starts at a zero pointer, and the native create result then fills the inherited
        /// handle.
        /// </summary>
        public NamedShape() : base(IntPtr.Zero)
        {
            try
            {
                handle = TNaming_NamedShape_Create_0();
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

        /// <summary>
        /// The returned GUID is the key to pass to Label.FindAttribute when looking up this kind of
        /// attribute on a label. The pointer is wrapped through Handle.Create and cast to GUID.
        /// </summary>
        public static Standard.GUID GetID()
        {
            try
            {
                Standard.GUID _ret = OpenCascade.Handle.Create(TNaming_NamedShape_GetID_1()) as Standard.GUID;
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

        public virtual TopoDS.Shape Get()
        {
            try
            {
                // The shape pointer is wrapped through Handle.Create, and the as cast yields null
                // if the object made is not a TopoDS.Shape. Each call goes back to native code.
                TopoDS.Shape _ret = OpenCascade.Handle.Create(TNaming_NamedShape_Get_2(handle)) as TopoDS.Shape;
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
