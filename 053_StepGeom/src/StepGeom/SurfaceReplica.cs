/*
 * Wraps a native STEP surface-replica entity over P/Invoke to OCasToDotNet.dll. The constructor
 * creates the native object and stores its pointer in handle. Init then sets either the name alone
 * or the name, parent surface and 3D transformation together, while SetTransformation and
 * Transformation write and read the transformation afterwards. Native SEH faults and access
 * violations are rethrown as OpenCascade.Exception.
 */
using System.Runtime.InteropServices;

namespace StepGeom {
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class SurfaceReplica : Surface {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceReplica_Create_0();
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceReplica_Init_1(System.IntPtr handle, System.IntPtr aName);
        
        /// <summary>
        /// The parent surface and transformation cross as raw native pointers, with null becoming
        /// IntPtr.Zero.
        /// </summary>
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceReplica_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aParentSurface, System.IntPtr aTransformation);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceReplica_SetTransformation_5(System.IntPtr handle, System.IntPtr aTransformation);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceReplica_Transformation_6(System.IntPtr handle);
        
        internal SurfaceReplica(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// Creation is done in the body so that a native fault can be converted; the base holds
        /// IntPtr.Zero until handle is assigned.
        /// </summary>
        public SurfaceReplica() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_SurfaceReplica_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                StepGeom_SurfaceReplica_Init_1(handle, aName==null? System.IntPtr.Zero: aName.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Writes all three fields in one native call; this class has no separate setter for the
        /// parent surface, so this overload is the only place it is set.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.Surface aParentSurface, StepGeom.CartesianTransformationOperator3d aTransformation) {
            try {
                StepGeom_SurfaceReplica_Init_2(handle, aName==null? System.IntPtr.Zero: aName.handle, aParentSurface==null? System.IntPtr.Zero: aParentSurface.handle, aTransformation==null? System.IntPtr.Zero: aTransformation.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces the transformation by pointer, and null is sent as IntPtr.Zero.
        /// </summary>
        public virtual void SetTransformation(StepGeom.CartesianTransformationOperator3d aTransformation) {
            try {
                StepGeom_SurfaceReplica_SetTransformation_5(handle, aTransformation==null? System.IntPtr.Zero: aTransformation.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepGeom.CartesianTransformationOperator3d Transformation() {
            try {
                // The as cast returns null when the wrapped pointer is not a
                // CartesianTransformationOperator3d.
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceReplica_Transformation_6(handle))) as StepGeom.CartesianTransformationOperator3d;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
