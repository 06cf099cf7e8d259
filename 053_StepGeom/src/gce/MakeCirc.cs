/*
 * Builds a gp.Circ through native construction routines in OCasToDotNet.dll, with one constructor
 * for each way of defining the circle. Those ways are an axis system and a radius, an existing
 * circle with a distance or a point, three points, a centre with a normal, a plane or an axis
 * point plus a radius, or an axis and a radius. Each constructor stores the native builder's
 * pointer in the inherited handle field, and Value and Operator later pass that handle back to
 * fetch the result. Points, directions and axes go by ref, while gp.Circ and gp.Pln are passed as
 * pointers via an OpenCascade.Handle cast.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;

namespace gce {
    /// <summary>
    /// SuppressUnmanagedCodeSecurity on the class and on every import skips the runtime's per-call
    /// security stack walk for these native transitions.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class MakeCirc : Root {
        /// <summary>
        /// Geometric inputs such as gp.Ax2 are passed by ref, which is why each public constructor
        /// taking them also requires a ref argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_0(ref gp.Ax2 A2, Double Radius);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_1"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_1(IntPtr Circ, Double Dist);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_2"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_2(IntPtr Circ, ref gp.Pnt Point);

        /// <summary>
        /// No check on the three points is made on the managed side; they go straight to the native
        /// routine.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_3"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_3(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_4"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_4(ref gp.Pnt Center, ref gp.Dir Norm, Double Radius);

        /// <summary>
        /// Plane is the only pointer among by-ref arguments here, matching the gp.Pln cast in its
        /// constructor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_5"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_5(ref gp.Pnt Center, IntPtr Plane, Double Radius);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_6"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_6(ref gp.Pnt Center, ref gp.Pnt Ptaxis, Double Radius);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Create_7"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Create_7(ref gp.Ax1 Axis, Double Radius);

        /// <summary>
        /// Value and Operator bind to separate exports but are wrapped identically on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Value_8"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Value_8(IntPtr handle);

        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="gce_MakeCirc_Operator_9"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr gce_MakeCirc_Operator_9(IntPtr handle);

        /// <summary>
        /// Wraps a native pointer that already exists without creating a new builder; internal
        /// access limits it to this assembly.
        /// </summary>
        internal MakeCirc(IntPtr h) : base(h)
        {
        }

        /// <summary>
        /// The base receives IntPtr.Zero because the native pointer only exists after the creation
        /// call in the body returns; a fault there propagates and no builder object is produced.
        /// </summary>
        public MakeCirc(ref gp.Ax2 A2, double Radius) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_0(ref A2, Radius);
            }
            catch (SEHException) {
                // The SEHException is not captured, so callers get an OpenCascade.Exception
                // carrying no native detail.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                // AccessViolationException is mapped to an OpenCascade.Exception with a fixed
                // message, so callers only need to catch one exception type.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The Handle cast turns Circ into the pointer the import expects, while Dist is passed by
        /// value.
        /// </summary>
        public MakeCirc(gp.Circ Circ, double Dist) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_1((OpenCascade.Handle)Circ, Dist);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeCirc(gp.Circ Circ, ref gp.Pnt Point) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_2((OpenCascade.Handle)Circ, ref Point);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// All three points are passed by ref and forwarded unchanged; nothing on the managed side
        /// validates them before the native call.
        /// </summary>
        public MakeCirc(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_3(ref P1, ref P2, ref P3);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeCirc(ref gp.Pnt Center, ref gp.Dir Norm, double Radius) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_4(ref Center, ref Norm, Radius);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Mixes by-ref Center with a pointer obtained from the Plane cast and a by-value Radius.
        /// </summary>
        public MakeCirc(ref gp.Pnt Center, gp.Pln Plane, double Radius) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_5(ref Center, (OpenCascade.Handle)Plane, Radius);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public MakeCirc(ref gp.Pnt Center, ref gp.Pnt Ptaxis, double Radius) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_6(ref Center, ref Ptaxis, Radius);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same pattern as the other constructors, using an axis in place of a centre and a normal.
        /// </summary>
        public MakeCirc(ref gp.Ax1 Axis, double Radius) : base(System.IntPtr.Zero)
        {
            try {
                handle = gce_MakeCirc_Create_7(ref Axis, Radius);
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Handle.Create wraps the returned pointer, and the as cast yields null, not an exception,
        /// if that wrapper is not a gp.Circ.
        /// </summary>
        public virtual gp.Circ Value()
        {
            try {
                OpenCascade.Handle result;
                result = Handle.Create(gce_MakeCirc_Value_8(handle));
                return result as gp.Circ;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Same wrapping and cast as Value; only the native entry point differs.
        /// </summary>
        public virtual gp.Circ Operator()
        {
            try {
                OpenCascade.Handle result;
                result = Handle.Create(gce_MakeCirc_Operator_9(handle));
                return result as gp.Circ;
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
