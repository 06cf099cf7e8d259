/*
 * Wraps a native composite-curve handle object from OCasToDotNet.dll through P/Invoke: each
 * constructor calls a native Create function and stores the returned pointer in the inherited
 * handle field, and Set and ChangeCurve then pass that handle back to native code. Every call
 * turns SEHException and AccessViolationException from the native side into OpenCascade.Exception,
 * which does not keep the original exception as its inner exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepAdaptor
{
    [SuppressUnmanagedCodeSecurity]
    public class HCompCurve : OpenCascade.Handle
    {
        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepAdaptor_HCompCurve_Create_0();

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepAdaptor_HCompCurve_Create_1(IntPtr C);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void BRepAdaptor_HCompCurve_Set_2(
            IntPtr handle,
            IntPtr C);

        [DllImport("OCasToDotNet.dll")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr BRepAdaptor_HCompCurve_ChangeCurve_5(
            IntPtr handle);

        /// <summary>
        /// Adopts an existing native pointer as handle without calling any Create function.
        /// </summary>
        internal HCompCurve(IntPtr h) : base(h) { }

        public HCompCurve() : base(IntPtr.Zero)
        {
            try
            {
                handle = BRepAdaptor_HCompCurve_Create_0();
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
        /// The CompCurve argument becomes its native pointer through an explicit cast; the base
        /// first gets IntPtr.Zero, so handle stays zero until the native call returns.
        /// </summary>
        public HCompCurve(BRepAdaptor.CompCurve C) : base(IntPtr.Zero)
        {
            try {
            handle = BRepAdaptor_HCompCurve_Create_1((IntPtr)C);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual void Set(BRepAdaptor.CompCurve C)
        {
            try {
            BRepAdaptor_HCompCurve_Set_2(handle, (IntPtr)C);}
            catch (SEHException)
            {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException)
            {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual BRepAdaptor.CompCurve ChangeCurve()
        {
            BRepAdaptor.CompCurve __ret;
            try {
            // Handle.Create builds a managed wrapper for the returned pointer; the as cast yields
            // null rather than throwing if that wrapper is not a CompCurve.
            __ret = OpenCascade.Handle.Create(BRepAdaptor_HCompCurve_ChangeCurve_5(handle)) as BRepAdaptor.CompCurve;
            return __ret;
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
