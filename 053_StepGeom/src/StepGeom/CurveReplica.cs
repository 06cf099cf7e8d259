/*
 * Wraps a native curve replica that stores a name, a parent curve and a Cartesian transformation
 * operator. Managed code creates it, then calls one of the two Init overloads, either with the
 * name only or with all three values. The transformation can later be read or replaced on its own.
 * Each method forwards the handle to OCasToDotNet.dll and rethrows SEH faults and access
 * violations as OpenCascade.Exception.
 */
namespace StepGeom {
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class CurveReplica : Curve {
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_CurveReplica_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepGeom_CurveReplica_Create_0();
        /// <summary>
        /// Each managed Init overload has its own native entry point, and the number of arguments
        /// decides which one runs.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_CurveReplica_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepGeom_CurveReplica_Init_1(IntPtr handle, IntPtr aName);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_CurveReplica_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepGeom_CurveReplica_Init_2(IntPtr handle, IntPtr aName, IntPtr aParentCurve, IntPtr aTransformation);
        /// <summary>
        /// The transformation setter and getter exchange the operator as a raw native pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_CurveReplica_SetTransformation_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepGeom_CurveReplica_SetTransformation_5(IntPtr handle, IntPtr aTransformation);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_CurveReplica_Transformation_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepGeom_CurveReplica_Transformation_6(IntPtr handle);

        /// <summary>
        /// Wraps a pointer that already exists natively, without calling create.
        /// </summary>
        internal CurveReplica(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Starts from IntPtr.Zero and stores the pointer returned by native create; a fault there
        /// leaves no constructed object.
        /// </summary>
        public CurveReplica() : base(System.IntPtr.Zero) {
            try {
                handle = StepGeom_CurveReplica_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets only the name; the parent curve and transformation are not passed in this call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                StepGeom_CurveReplica_Init_1(handle, aName);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets the name, parent curve and transformation together, each passed as its native
        /// handle.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.Curve aParentCurve, StepGeom.CartesianTransformationOperator aTransformation) {
            try {
                StepGeom_CurveReplica_Init_2(handle, aName, aParentCurve, aTransformation);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the transformation by handing the operator over by its handle.
        /// </summary>
        public virtual void SetTransformation(StepGeom.CartesianTransformationOperator aTransformation) {
            try {
                StepGeom_CurveReplica_SetTransformation_5(handle, aTransformation);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepGeom.CartesianTransformationOperator Transformation() {
            try {
                // The as-cast returns null if the wrapper built for the returned pointer is not a
                // CartesianTransformationOperator.
                StepGeom.CartesianTransformationOperator result = OpenCascade.Handle.Create(StepGeom_CurveReplica_Transformation_6(handle)) as StepGeom.CartesianTransformationOperator;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
