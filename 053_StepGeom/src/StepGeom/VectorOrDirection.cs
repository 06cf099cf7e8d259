/*
 * Wraps a native StepGeom VectorOrDirection built on StepData.SelectType. CaseNum asks the native
 * side to classify an entity, and the Vector and Direction accessors fetch the selected value as
 * one type or the other. Results come back as native pointers that OpenCascade.Handle.Create
 * wraps, and native faults are rethrown as OpenCascade.Exception.
 */
namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class VectorOrDirection: StepData.SelectType {
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_VectorOrDirection_Create_0")]
        extern static nint StepGeom_VectorOrDirection_Create_0();
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_VectorOrDirection_CaseNum_1")]
        extern static int StepGeom_VectorOrDirection_CaseNum_1(nint handle, nint ent);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_VectorOrDirection_Vector_2")]
        extern static nint StepGeom_VectorOrDirection_Vector_2(nint handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_VectorOrDirection_Direction_3")]
        extern static nint StepGeom_VectorOrDirection_Direction_3(nint handle);

        internal VectorOrDirection(nint h) : base(h) {}
        /// <summary>
        /// Creates an empty native select value; the base holds IntPtr.Zero until the creation call
        /// returns a pointer.
        /// </summary>
        public VectorOrDirection() : base(System.IntPtr.Zero) {
            try {
                this.handle = StepGeom_VectorOrDirection_Create_0();
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The entity goes over as its native pointer, and the case number computed by the native
        /// select type is returned as is; nothing on the managed side gives meaning to particular
        /// numbers.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int ret_val = StepGeom_VectorOrDirection_CaseNum_1(this.handle, (nint)(OpenCascade.Handle)ent);
                return ret_val;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// The as cast turns any wrapper that is not a StepGeom.Vector into null, so callers must
        /// check the result before use.
        /// </summary>
        public virtual StepGeom.Vector Vector() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepGeom_VectorOrDirection_Vector_2(this.handle));
                return _ret_val as StepGeom.Vector;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Mirrors Vector for the other accessor: a wrapper that is not a StepGeom.Direction
        /// becomes null instead of raising InvalidCastException.
        /// </summary>
        public virtual StepGeom.Direction Direction() {
            try {
                OpenCascade.Handle _ret_val = OpenCascade.Handle.Create(StepGeom_VectorOrDirection_Direction_3(this.handle));
                return _ret_val as StepGeom.Direction;
            } catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
