/*
 * Wraps native STEP B-spline curve entities for .NET by forwarding every call through P/Invoke to
 * OCasToDotNet.dll, with the native object pointer kept in the inherited handle field. The public
 * constructor asks the native side to create an object and stores its pointer. After that, Init
 * and the Set methods write the curve's name, degree, control points, form, closure flag and
 * self-intersection flag, and the matching getters read them back. Every call turns native SEH
 * faults and access violations into OpenCascade.Exception, and object results are rewrapped
 * through OpenCascade.Handle.Create. UniformCurve reuses all of this and differs only in which
 * native creator it calls.
 */
using System.Runtime.InteropServices;

namespace StepGeom {
    /// <summary>
    /// Drops the runtime security stack walk for this class's unmanaged calls, so each P/Invoke
    /// goes straight to the native library.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class BSplineCurve : BoundedCurve {
        /// <summary>
        /// Each extern below names one native entry point, and all of them take the native object
        /// pointer as their first argument, so handle must hold a created object before any of them
        /// is called.
        /// </summary>
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_BSplineCurve_Create_0();
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_Init_1(System.IntPtr handle, System.IntPtr aName);
        
        /// <summary>
        /// Enum and Logical arguments are marshalled as 4-byte integers, so the managed enum values
        /// must line up with the native ones; object arguments travel as raw pointers.
        /// </summary>
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_Init_2(System.IntPtr handle, System.IntPtr aName, int aDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineCurveForm aCurveForm, [MarshalAs (UnmanagedType.I4)] StepData.Logical aClosedCurve, [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_SetDegree_3(System.IntPtr handle, int aDegree);
        
        [DllImport("OCasToDotNet.dll")] extern static int StepGeom_BSplineCurve_Degree_4(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_SetControlPointsList_5(System.IntPtr handle, System.IntPtr aControlPointsList);
        
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_BSplineCurve_ControlPointsList_6(System.IntPtr handle);
        
        /// <summary>
        /// The element index is passed through exactly as given; no bounds check happens on the
        /// managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_BSplineCurve_ControlPointsListValue_7(System.IntPtr handle, int num);
        
        [DllImport("OCasToDotNet.dll")] extern static int StepGeom_BSplineCurve_NbControlPointsList_8(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_SetCurveForm_9(System.IntPtr handle, [MarshalAs (UnmanagedType.I4)] BSplineCurveForm aCurveForm);
        
        [DllImport("OCasToDotNet.dll")] extern static BSplineCurveForm StepGeom_BSplineCurve_CurveForm_10(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_SetClosedCurve_11(System.IntPtr handle, [MarshalAs (UnmanagedType.I4)] StepData.Logical aClosedCurve);
        
        [DllImport("OCasToDotNet.dll")] extern static StepData.Logical StepGeom_BSplineCurve_ClosedCurve_12(System.IntPtr handle);
        
        [DllImport("OCasToDotNet.dll")] extern static void StepGeom_BSplineCurve_SetSelfIntersect_13(System.IntPtr handle, [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect);
        
        [DllImport("OCasToDotNet.dll")] extern static StepData.Logical StepGeom_BSplineCurve_SelfIntersect_14(System.IntPtr handle);
        
        /// <summary>
        /// Wraps a native pointer that already exists without creating anything, so results
        /// returned from native code can become managed objects.
        /// </summary>
        internal BSplineCurve(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// The base receives IntPtr.Zero first because the native object is created inside the
        /// body, where its faults can be caught; handle is then overwritten with the real pointer.
        /// </summary>
        public BSplineCurve() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_BSplineCurve_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                // A structured exception raised in native code surfaces as SEHException and is
                // rethrown as the library's own exception type, so callers only need to catch one
                // type for native failures.
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                // Access violations get the same treatment but carry a message naming their cause.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Sets only the name; no other field is passed to the native call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName) {
            try {
                // A null name is sent as IntPtr.Zero, and a non-null one as the pointer of its
                // native string.
                StepGeom_BSplineCurve_Init_1(handle, aName==null? System.IntPtr.Zero: aName.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Fills every field in one native call. Each managed object argument is reduced to its
        /// handle, or to IntPtr.Zero when null, while the degree and the three enum-typed values
        /// pass by value.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aDegree, StepGeom.HArray1OfCartesianPoint aControlPointsList, StepGeom.BSplineCurveForm aCurveForm, StepData.Logical aClosedCurve, StepData.Logical aSelfIntersect) {
            try {
                StepGeom_BSplineCurve_Init_2(handle, aName==null? System.IntPtr.Zero: aName.handle, aDegree, aControlPointsList==null? System.IntPtr.Zero: aControlPointsList.handle, aCurveForm, aClosedCurve, aSelfIntersect);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual void SetDegree(int aDegree) {
            try {
                StepGeom_BSplineCurve_SetDegree_3(handle, aDegree);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The value is read and returned inside the try block, so native faults during the read
        /// are converted too.
        /// </summary>
        public virtual int Degree() {
            try {
                int ret_val = StepGeom_BSplineCurve_Degree_4(handle);
                return ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Passes only the array's native pointer, and a null array is sent as IntPtr.Zero.
        /// </summary>
        public virtual void SetControlPointsList(StepGeom.HArray1OfCartesianPoint aControlPointsList) {
            try {
                StepGeom_BSplineCurve_SetControlPointsList_5(handle, aControlPointsList==null? System.IntPtr.Zero: aControlPointsList.handle);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepGeom.HArray1OfCartesianPoint ControlPointsList() {
            try {
                // Handle.Create wraps the returned pointer, and the as cast gives null whenever
                // that wrapper is not an HArray1OfCartesianPoint, so callers should test the
                // result for null.
                return ( OpenCascade.Handle.Create(StepGeom_BSplineCurve_ControlPointsList_6(handle))) as StepGeom.HArray1OfCartesianPoint;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// num reaches native code unchecked; if native code faults on it, the fault comes back as
        /// OpenCascade.Exception, and a wrapper of another type comes back as null through the as
        /// cast.
        /// </summary>
        public virtual StepGeom.CartesianPoint ControlPointsListValue(int num) {
            try {
                return ( OpenCascade.Handle.Create(StepGeom_BSplineCurve_ControlPointsListValue_7(handle, num)))as StepGeom.CartesianPoint;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the count reported by the native object, which lets callers walk the points with
        /// ControlPointsListValue without building the array wrapper.
        /// </summary>
        public virtual int NbControlPointsList() {
            try {
                int ret_val = StepGeom_BSplineCurve_NbControlPointsList_8(handle);
                return ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The form travels as its 4-byte integer value.
        /// </summary>
        public virtual void SetCurveForm(StepGeom.BSplineCurveForm aCurveForm) {
            try {
                StepGeom_BSplineCurve_SetCurveForm_9(handle, aCurveForm);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// The native return value is taken directly as a BSplineCurveForm, with no managed range
        /// check.
        /// </summary>
        public virtual StepGeom.BSplineCurveForm CurveForm() {
            try {
                 StepGeom.BSplineCurveForm ret_val = StepGeom_BSplineCurve_CurveForm_10(handle);
                return  ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Logical is passed as a 4-byte integer, matching the other Logical-typed calls.
        /// </summary>
        public virtual void SetClosedCurve(StepData.Logical aClosedCurve) {
            try {
                StepGeom_BSplineCurve_SetClosedCurve_11(handle, aClosedCurve);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the closed-curve Logical exactly as the native side reports it.
        /// </summary>
        public virtual StepData.Logical ClosedCurve() {
            try {
                 StepData.Logical ret_val = StepGeom_BSplineCurve_ClosedCurve_12(handle);
                return  ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as SetClosedCurve, but for the self-intersection flag.
        /// </summary>
        public virtual void SetSelfIntersect(StepData.Logical aSelfIntersect) {
            try {
                StepGeom_BSplineCurve_SetSelfIntersect_13(handle, aSelfIntersect);
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual StepData.Logical SelfIntersect() {
            try {
                 StepData.Logical ret_val = StepGeom_BSplineCurve_SelfIntersect_14(handle);
                return  ret_val;
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
    [System.Security.SuppressUnmanagedCodeSecurity] 
    public class UniformCurve : BSplineCurve {
        [DllImport("OCasToDotNet.dll")] extern static System.IntPtr StepGeom_UniformCurve_Create_0();
        
        /// <summary>
        /// Wraps an existing native pointer and passes it up through BSplineCurve to the base.
        /// </summary>
        internal UniformCurve(System.IntPtr h) : base(h) {}
        
        /// <summary>
        /// base(IntPtr.Zero) selects BSplineCurve's internal constructor, so the B-spline creator
        /// is never called and only one native object is made.
        /// </summary>
        public UniformCurve() : base (System.IntPtr.Zero) {
            try {
                handle = StepGeom_UniformCurve_Create_0();
            }catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            } catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
