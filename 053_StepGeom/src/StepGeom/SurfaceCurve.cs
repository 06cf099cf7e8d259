/*
 * Wraps native STEP surface-curve entities and a select type for surface boundaries, forwarding
 * each call through P/Invoke to OCasToDotNet.dll with the native pointer kept in the inherited
 * handle field. SurfaceCurve's constructor creates the native object. Init or the setters then
 * fill in the name, 3D curve, associated geometry and master representation, and the getters read
 * them back through OpenCascade.Handle.Create. SurfaceCurveAndBoundedCurve and SeamCurve reuse
 * that interface with their own native creators, and the former adds a bounded-curve accessor.
 * SurfaceBoundary derives from StepData.SelectType and exposes CaseNum plus two typed accessors,
 * and native SEH faults and access violations are rethrown as OpenCascade.Exception throughout.
 */
using System.Runtime.InteropServices;

namespace StepGeom {
    /// <summary>
    /// Skips the runtime security stack walk on unmanaged calls made from this class.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class SurfaceCurve : Curve {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceCurve_Create_0();
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceCurve_Init_1(System.IntPtr handle, System.IntPtr aName);
        
        /// <summary>
        /// The master representation is marshalled as a 4-byte integer, and the three object
        /// arguments go across as raw native pointers.
        /// </summary>
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceCurve_Init_2(System.IntPtr handle, System.IntPtr aName, System.IntPtr aCurve3d, System.IntPtr aAssociatedGeometry, [MarshalAs (UnmanagedType.I4)] PreferredSurfaceCurveRepresentation aMasterRepresentation);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceCurve_SetAssociatedGeometry_5(System.IntPtr handle, System.IntPtr aAssociatedGeometry);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceCurve_AssociatedGeometry_6(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceCurve_AssociatedGeometryValue_7(System.IntPtr handle, int num);
        
        [DllImport("OCasToDotNet.dll")] extern static int StepGeom_SurfaceCurve_NbAssociatedGeometry_8(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_SurfaceCurve_SetMasterRepresentation_9(System.IntPtr handle, [MarshalAs (UnmanagedType.I4)] PreferredSurfaceCurveRepresentation aMasterRepresentation);
        
        [DllImport("OCasToDotNet.dll")] extern static PreferredSurfaceCurveRepresentation StepGeom_SurfaceCurve_MasterRepresentation_10(System.IntPtr handle);
        
        /// <summary>
        /// Wraps an existing native pointer; the subclasses below chain to it so that only their
        /// own creator runs.
        /// </summary>
        internal SurfaceCurve(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// Passing IntPtr.Zero first lets creation happen in the body, where native faults can be
        /// caught and converted; handle is then replaced by the new pointer.
        /// </summary>
        public SurfaceCurve() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_SurfaceCurve_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sets only the name field.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                StepGeom_SurfaceCurve_Init_1(handle, aName==null? System.IntPtr.Zero: aName.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Writes all fields in one native call, and each null object argument is sent as
        /// IntPtr.Zero.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, StepGeom.Curve aCurve3d, StepGeom.HArray1OfPcurveOrSurface aAssociatedGeometry, StepGeom.PreferredSurfaceCurveRepresentation aMasterRepresentation) {
            try {
                // The argument order must match the native signature: handle, name, 3D curve,
                // geometry array, then the enum.
                StepGeom_SurfaceCurve_Init_2(handle, aName==null? System.IntPtr.Zero: aName.handle, aCurve3d==null? System.IntPtr.Zero: aCurve3d.handle, aAssociatedGeometry==null? System.IntPtr.Zero: aAssociatedGeometry.handle, aMasterRepresentation);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Replaces the associated-geometry array by pointer; null is sent as IntPtr.Zero.
        /// </summary>
        public virtual void SetAssociatedGeometry(StepGeom.HArray1OfPcurveOrSurface aAssociatedGeometry) {
            try {
                StepGeom_SurfaceCurve_SetAssociatedGeometry_5(handle, aAssociatedGeometry==null? System.IntPtr.Zero: aAssociatedGeometry.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepGeom.HArray1OfPcurveOrSurface AssociatedGeometry() {
            try {
                // The as cast yields null if the wrapper made by Handle.Create is not an
                // HArray1OfPcurveOrSurface.
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceCurve_AssociatedGeometry_6(handle))) as StepGeom.HArray1OfPcurveOrSurface;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// num is handed to native code unchecked, so use NbAssociatedGeometry to know how many
        /// entries exist before asking for one.
        /// </summary>
        public virtual StepGeom.PcurveOrSurface AssociatedGeometryValue(int num) {
            try {
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceCurve_AssociatedGeometryValue_7(handle, num)))as StepGeom.PcurveOrSurface;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the entry count reported natively, which can be read without building the array
        /// wrapper.
        /// </summary>
        public virtual int NbAssociatedGeometry() {
            try {
                int ret_val = StepGeom_SurfaceCurve_NbAssociatedGeometry_8(handle);
                return ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The enum is sent as a 4-byte integer.
        /// </summary>
        public virtual void SetMasterRepresentation(StepGeom.PreferredSurfaceCurveRepresentation aMasterRepresentation) {
            try {
                StepGeom_SurfaceCurve_SetMasterRepresentation_9(handle, aMasterRepresentation);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepGeom.PreferredSurfaceCurveRepresentation MasterRepresentation() {
            try {
                 // The native return value is taken directly as the enum type, with no managed
                 // range check.
                 StepGeom.PreferredSurfaceCurveRepresentation ret_val = StepGeom_SurfaceCurve_MasterRepresentation_10(handle);
                return  ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class SurfaceCurveAndBoundedCurve : SurfaceCurve {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceCurveAndBoundedCurve_Create_0();
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceCurveAndBoundedCurve_BoundedCurve_1(System.IntPtr handle);
        
        internal SurfaceCurveAndBoundedCurve(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// base(IntPtr.Zero) resolves to SurfaceCurve's internal constructor, so
        /// StepGeom_SurfaceCurve_Create_0 is not called and only this class's creator runs.
        /// </summary>
        public SurfaceCurveAndBoundedCurve() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_SurfaceCurveAndBoundedCurve_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Wraps the pointer returned by the native BoundedCurve accessor, and the cast gives null
        /// when that wrapper is not a StepGeom.BoundedCurve.
        /// </summary>
        public virtual StepGeom.BoundedCurve BoundedCurve() {
            try {
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceCurveAndBoundedCurve_BoundedCurve_1(handle))) as StepGeom.BoundedCurve;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class SurfaceBoundary : StepData.SelectType {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceBoundary_Create_0();
        
        [DllImport("OCasToDotNet.dll")] extern static int StepGeom_SurfaceBoundary_CaseNum_1(System.IntPtr handle, System.IntPtr ent);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceBoundary_BoundaryCurve_2(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SurfaceBoundary_DegeneratePcurve_3(System.IntPtr handle);
        
        internal SurfaceBoundary(System.IntPtr h) : base(h) {}
        
        public SurfaceBoundary() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_SurfaceBoundary_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes the entity's native pointer, or IntPtr.Zero for null, and returns the native
        /// integer unchanged; what each number means is decided on the native side.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int ret_val = StepGeom_SurfaceBoundary_CaseNum_1(handle, ent==null? System.IntPtr.Zero: ent.handle);
                return ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The as cast returns null when the wrapper built from the native pointer is not a
        /// BoundaryCurve, so check the result before use.
        /// </summary>
        public virtual StepGeom.BoundaryCurve BoundaryCurve() {
            try {
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceBoundary_BoundaryCurve_2(handle))) as StepGeom.BoundaryCurve;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Same pattern as BoundaryCurve: the result is null whenever the wrapped object is not a
        /// DegeneratePcurve.
        /// </summary>
        public virtual StepGeom.DegeneratePcurve DegeneratePcurve() {
            try {
                return ( OpenCascade.Handle.Create(StepGeom_SurfaceBoundary_DegeneratePcurve_3(handle))) as StepGeom.DegeneratePcurve;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class SeamCurve : SurfaceCurve {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_SeamCurve_Create_0();
        
        internal SeamCurve(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// Chains to SurfaceCurve's internal constructor with IntPtr.Zero, so only the seam creator
        /// is called.
        /// </summary>
        public SeamCurve() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_SeamCurve_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
