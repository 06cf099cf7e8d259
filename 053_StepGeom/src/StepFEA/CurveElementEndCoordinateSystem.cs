/*
 * Wraps a native select value that can stand for one of several coordinate-system entity kinds,
 * built on StepData.SelectType. CaseNum passes an entity to native code and returns the integer it
 * computes for that entity. The three typed accessors each ask native code for the current value
 * as one specific kind and wrap the pointer through OpenCascade.Handle.Create. Because each
 * accessor ends in an as cast, asking for a kind that the wrapper does not match yields null
 * rather than an exception. Native faults are rethrown as OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class CurveElementEndCoordinateSystem : StepData.SelectType {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndCoordinateSystem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_CurveElementEndCoordinateSystem_Create_0();
        /// <summary>
        /// Takes the select's own pointer plus the entity pointer, and returns a plain int.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndCoordinateSystem_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern int StepFEA_CurveElementEndCoordinateSystem_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndCoordinateSystem_FeaAxis2Placement3d_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_CurveElementEndCoordinateSystem_FeaAxis2Placement3d_2(System.IntPtr handle);
        /// <summary>
        /// The long entry-point string is split across two source lines, but it is still a single
        /// attribute argument that must match the export name exactly.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndCoordinateSystem_AlignedCurve3dElementCoordinateSystem_3"
                )]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_CurveElementEndCoordinateSystem_AlignedCurve3dElementCoordinateSystem_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_CurveElementEndCoordinateSystem_ParametricCurve3dElementCoordinateSystem_4"
                )]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_CurveElementEndCoordinateSystem_ParametricCurve3dElementCoordinateSystem_4(System.IntPtr handle);
        
        /// <summary>
        /// Adopts an existing native pointer as is; it is internal to this assembly.
        /// </summary>
        internal CurveElementEndCoordinateSystem(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Creates the native select object and stores its pointer in place of the zero passed to
        /// the base.
        /// </summary>
        public CurveElementEndCoordinateSystem() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepFEA_CurveElementEndCoordinateSystem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The entity is reduced to its native pointer by the explicit IntPtr cast. The returned
        /// integer is not interpreted in managed code; it comes straight from native code.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int tmp = StepFEA_CurveElementEndCoordinateSystem_CaseNum_1(this.handle, ((System.IntPtr)(ent)));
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
        /// Returns a wrapper for the native pointer. The as cast gives null when the wrapper built
        /// by OpenCascade.Handle.Create is not a FeaAxis2Placement3d, so callers should check for
        /// null before use.
        /// </summary>
        public virtual FeaAxis2Placement3d FeaAxis2Placement3d() {
            try {
                FeaAxis2Placement3d tmp = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_FeaAxis2Placement3d_2(this.handle)) as FeaAxis2Placement3d;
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
        /// Same path as FeaAxis2Placement3d(), differing only in the native export called and the
        /// type in the as cast; a mismatch gives null.
        /// </summary>
        public virtual AlignedCurve3dElementCoordinateSystem AlignedCurve3dElementCoordinateSystem() {
            try {
                AlignedCurve3dElementCoordinateSystem tmp = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_AlignedCurve3dElementCoordinateSystem_3(this.handle)) as AlignedCurve3dElementCoordinateSystem;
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
        /// Likewise gives null through the as cast whenever the created wrapper is not a
        /// ParametricCurve3dElementCoordinateSystem.
        /// </summary>
        public virtual ParametricCurve3dElementCoordinateSystem ParametricCurve3dElementCoordinateSystem() {
            try {
                ParametricCurve3dElementCoordinateSystem tmp = OpenCascade.Handle.Create(StepFEA_CurveElementEndCoordinateSystem_ParametricCurve3dElementCoordinateSystem_4(this.handle)) as ParametricCurve3dElementCoordinateSystem;
                return tmp;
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
