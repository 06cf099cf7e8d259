/*
 * Wraps a native FEA representation item whose one extra field is a FeaAxis2Placement3d coordinate
 * system. After the parameterless constructor creates the native object, Init sets the name and
 * coordinate system together, and SetCoordinateSystem replaces the coordinate system alone.
 * CoordinateSystem reads the pointer back from native code and wraps it anew on each call. Native
 * faults are rethrown as OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class AlignedSurface3dElementCoordinateSystem : FeaRepresentationItem {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_AlignedSurface3dElementCoordinateSystem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_AlignedSurface3dElementCoordinateSystem_Create_0();
        /// <summary>
        /// Both the name and the coordinate system cross as raw native pointers, after the callers
        /// have converted the managed wrappers.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_AlignedSurface3dElementCoordinateSystem_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_AlignedSurface3dElementCoordinateSystem_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, System.IntPtr aCoordinateSystem);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_AlignedSurface3dElementCoordinateSystem_CoordinateSystem_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_AlignedSurface3dElementCoordinateSystem_CoordinateSystem_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_AlignedSurface3dElementCoordinateSystem_SetCoordinateSystem_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_AlignedSurface3dElementCoordinateSystem_SetCoordinateSystem_3(System.IntPtr handle, System.IntPtr CoordinateSystem);
        
        /// <summary>
        /// Adopts an existing native pointer as is; being internal, it serves only code in this
        /// assembly.
        /// </summary>
        internal AlignedSurface3dElementCoordinateSystem(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The pointer from Create_0 replaces the zero pointer handed to the base. If the call
        /// faults, no instance is returned.
        /// </summary>
        public AlignedSurface3dElementCoordinateSystem() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepFEA_AlignedSurface3dElementCoordinateSystem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sets the name field, which belongs to the representation item, and the coordinate system
        /// in one native call. Each wrapper is reduced to its native pointer by the explicit IntPtr
        /// cast.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, FeaAxis2Placement3d aCoordinateSystem) {
            try {
                StepFEA_AlignedSurface3dElementCoordinateSystem_Init_1(this.handle, ((System.IntPtr)(aRepresentationItem_Name)), ((System.IntPtr)(aCoordinateSystem)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Each call builds a new wrapper through OpenCascade.Handle.Create. The as cast yields
        /// null if that wrapper is not a FeaAxis2Placement3d, so two calls may return distinct
        /// managed objects for the same native placement.
        /// </summary>
        public virtual FeaAxis2Placement3d CoordinateSystem() {
            try {
                FeaAxis2Placement3d tmp = OpenCascade.Handle.Create(StepFEA_AlignedSurface3dElementCoordinateSystem_CoordinateSystem_2(this.handle)) as FeaAxis2Placement3d;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes only the native pointer, so later changes to the placement are seen through
        /// native code rather than through this wrapper.
        /// </summary>
        public virtual void SetCoordinateSystem(FeaAxis2Placement3d CoordinateSystem) {
            try {
                StepFEA_AlignedSurface3dElementCoordinateSystem_SetCoordinateSystem_3(this.handle, ((System.IntPtr)(CoordinateSystem)));
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
