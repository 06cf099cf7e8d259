// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.

using System;
using System.Runtime.InteropServices;
using System.Security;

namespace TNaming
{
    [SuppressUnmanagedCodeSecurity]
    public partial class Builder : MMgt.TShared
    {
        [DllImport("OCasToDotNet.dll", EntryPoint = "TNaming_Builder_Create_0")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr TNaming_Builder_Create_0(IntPtr aLabel);
        /// <summary>
        /// Takes the builder's own pointer and a shape pointer and returns nothing, so any result
        /// stays on the native side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "TNaming_Builder_Generated_1")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void TNaming_Builder_Generated_1(IntPtr handle, IntPtr newShape);

        /// <summary>
        /// Wraps an existing native builder pointer.
        /// </summary>
        internal Builder(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// A label enters the builder only here, so the shapes later given to Generated are
        /// recorded against this label. The handle is set only after the native create call
        /// succeeds.
        /// </summary>
        public Builder(TDF.Label aLabel) : base(IntPtr.Zero)
        {
            try
            {
                handle = TNaming_Builder_Create_0((IntPtr)(OpenCascade.Handle)aLabel);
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

        public virtual void Generated(TopoDS.Shape newShape)
        {
            try
            {
                // Passes the new shape's native pointer; a native failure is translated below like
                // every other call in this class.
                TNaming_Builder_Generated_1(handle, (IntPtr)(OpenCascade.Handle)newShape);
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
