/*
 * Wraps a native B-spline surface-with-knots object from OCasToDotNet.dll so managed code can
 * create one, fill it with a single Init call or field by field, and read its knot data back. Each
 * public method hands the inherited handle and its arguments to a matching P/Invoke entry point.
 * Managed wrapper arguments become raw pointers through the OpenCascade.Handle casts, and returned
 * pointers are wrapped again with OpenCascade.Handle.Create. In every method shown, SEHException
 * and AccessViolationException from the native call are caught and rethrown as
 * OpenCascade.Exception. The handle must be set by a constructor before any other member is
 * called.
 */
using System;
using System.Runtime.InteropServices;
namespace StepGeom {
    /// <summary>
    /// On the class, and again on each import, this attribute asks the runtime to skip its
    /// unmanaged-code permission check on calls made through these imports.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class BSplineSurfaceWithKnots : BSplineSurface {
        /// <summary>
        /// EntryPoint overrides the managed method name, so each string must match the exported
        /// symbol exactly, numeric suffix included. Create returns a pointer to a newly allocated
        /// native object.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnots_Create_0();

        /// <summary>
        /// The three Logical flags and the surface form are marshalled as 4-byte integers
        /// (UnmanagedType.I4), so the native side receives each enum's underlying int value.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_Init_1(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect);

        /// <summary>
        /// Init_2 takes the same leading arguments as Init_1, then the four knot arrays and the
        /// knot spec. Since every array is an IntPtr, swapping the U and V arguments here or in the
        /// managed overload would still marshal without error but would store the arrays under the
        /// wrong direction.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_Init_2(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aUMultiplicities, IntPtr aVMultiplicities, IntPtr aUKnots, IntPtr aVKnots, [MarshalAs(UnmanagedType.I4)] StepGeom.KnotType aKnotSpec);

        /// <summary>
        /// Takes the array as a raw pointer; the managed overload below does the conversion from
        /// the wrapper type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_SetUMultiplicities_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_SetUMultiplicities_3(IntPtr handle, IntPtr aUMultiplicities);

        /// <summary>
        /// Returns a raw pointer; UMultiplicities wraps it in a managed HArray1OfInteger.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_UMultiplicities_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnots_UMultiplicities_4(IntPtr handle);

        /// <summary>
        /// Reads one element by index; num goes to the native side unchanged, with no range check
        /// on the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_UMultiplicitiesValue_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_UMultiplicitiesValue_5(IntPtr handle, int num);

        /// <summary>
        /// Returns the element count, which callers can use to bound loops over
        /// UMultiplicitiesValue.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_NbUMultiplicities_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_NbUMultiplicities_6(IntPtr handle);

        /// <summary>
        /// Mirrors the U setter for the V direction; the four multiplicity imports for V follow the
        /// same pattern as those for U.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_SetVMultiplicities_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_SetVMultiplicities_7(IntPtr handle, IntPtr aVMultiplicities);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_VMultiplicities_8")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnots_VMultiplicities_8(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_VMultiplicitiesValue_9")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_VMultiplicitiesValue_9(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_NbVMultiplicities_10")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_NbVMultiplicities_10(IntPtr handle);

        /// <summary>
        /// Knots are doubles and multiplicities are ints, so the knot value imports return double
        /// while the multiplicity ones return int.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_SetUKnots_11")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_SetUKnots_11(IntPtr handle, IntPtr aUKnots);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_UKnots_12")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnots_UKnots_12(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_UKnotsValue_13")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern double StepGeom_BSplineSurfaceWithKnots_UKnotsValue_13(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_NbUKnots_14")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_NbUKnots_14(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_SetVKnots_15")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_SetVKnots_15(IntPtr handle, IntPtr aVKnots);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_VKnots_16")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnots_VKnots_16(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_VKnotsValue_17")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern double StepGeom_BSplineSurfaceWithKnots_VKnotsValue_17(IntPtr handle, int num);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_NbVKnots_18")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern int StepGeom_BSplineSurfaceWithKnots_NbVKnots_18(IntPtr handle);

        /// <summary>
        /// The knot spec crosses the boundary as a 4-byte integer, the same way as in Init_2.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_SetKnotSpec_19")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern void StepGeom_BSplineSurfaceWithKnots_SetKnotSpec_19(IntPtr handle, [MarshalAs(UnmanagedType.I4)] StepGeom.KnotType aKnotSpec);

        /// <summary>
        /// No MarshalAs is given on this return, so the enum is marshalled by its underlying type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BSplineSurfaceWithKnots_KnotSpec_20")]
        [System.Security.SuppressUnmanagedCodeSecurity]        
        private static extern StepGeom.KnotType StepGeom_BSplineSurfaceWithKnots_KnotSpec_20(IntPtr handle);

        /// <summary>
        /// Wraps an existing native pointer instead of allocating a new object; base(h) stores it
        /// as the handle.
        /// </summary>
        internal BSplineSurfaceWithKnots(IntPtr h) : base (h) {}
    
        /// <summary>
        /// base(IntPtr.Zero) runs first, and the handle is only assigned once Create returns. If
        /// Create fails, the constructor throws, so no half-built instance reaches the caller.
        /// </summary>
        public BSplineSurfaceWithKnots () : base (IntPtr.Zero) {
            try {
                handle = StepGeom_BSplineSurfaceWithKnots_Create_0();
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// This overload sets only the fields shared with a plain B-spline surface. It passes no
        /// multiplicities, knots or knot spec; those go through the longer overload or the setters
        /// below.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
            try {
                // Each wrapper argument is first cast to OpenCascade.Handle and then to IntPtr to
                // get the raw native pointer. The degrees and enums are passed by value.
                StepGeom_BSplineSurfaceWithKnots_Init_1(handle, (IntPtr) (OpenCascade.Handle) aName, aUDegree, aVDegree, (IntPtr) (OpenCascade.Handle) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets every field in one native call. By standard B-spline rules, the multiplicities in
        /// one direction sum to the number of control points in that direction plus the degree plus
        /// one. For example, with degree 3 and 5 points in U, the sum is 9, as in 4,1,4 over knots
        /// 0, 0.5, 1.
        /// </summary>
        public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray1OfInteger aUMultiplicities, TColStd.HArray1OfInteger aVMultiplicities, TColStd.HArray1OfReal aUKnots, TColStd.HArray1OfReal aVKnots, StepGeom.KnotType aKnotSpec) {
            try {
                // The argument order matches the Init_2 import exactly, with U multiplicities, V
                // multiplicities, U knots and V knots in that sequence.
                StepGeom_BSplineSurfaceWithKnots_Init_2(handle, (IntPtr) (OpenCascade.Handle) aName, aUDegree, aVDegree, (IntPtr) (OpenCascade.Handle) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (IntPtr) (OpenCascade.Handle) aUMultiplicities, (IntPtr) (OpenCascade.Handle) aVMultiplicities, (IntPtr) (OpenCascade.Handle) aUKnots, (IntPtr) (OpenCascade.Handle) aVKnots, aKnotSpec);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces only the U multiplicities. Keeping them consistent with the U knots and the
        /// control points is left to the caller, since no check is made here.
        /// </summary>
        public virtual void SetUMultiplicities (TColStd.HArray1OfInteger aUMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnots_SetUMultiplicities_3(handle, (IntPtr) (OpenCascade.Handle) aUMultiplicities);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the whole U multiplicity array as a managed wrapper rather than copying the
        /// values out.
        /// </summary>
        public virtual TColStd.HArray1OfInteger UMultiplicities () {
            try {
                // Casting to object first lets the as operator compile whatever Create returns. as
                // gives null rather than throwing if the wrapper is not an HArray1OfInteger.
                TColStd.HArray1OfInteger retValue = (object) OpenCascade.Handle.Create (StepGeom_BSplineSurfaceWithKnots_UMultiplicities_4(handle)) as TColStd.HArray1OfInteger;
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads a single multiplicity without wrapping the whole array, which avoids creating a
        /// managed wrapper object for each lookup.
        /// </summary>
        public virtual int UMultiplicitiesValue (int num) {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_UMultiplicitiesValue_5(handle, num);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Count of U multiplicities. In a consistent surface this equals NbUKnots, because each
        /// distinct knot has one multiplicity.
        /// </summary>
        public virtual int NbUMultiplicities () {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_NbUMultiplicities_6(handle);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// V counterpart of SetUMultiplicities; it has the same caller-side consistency duty, here
        /// with the V knots.
        /// </summary>
        public virtual void SetVMultiplicities (TColStd.HArray1OfInteger aVMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnots_SetVMultiplicities_7(handle, (IntPtr) (OpenCascade.Handle) aVMultiplicities);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wrapped through the same object-then-as cast, so a wrapper of another type comes back as
        /// null.
        /// </summary>
        public virtual TColStd.HArray1OfInteger VMultiplicities () {
            try {
                TColStd.HArray1OfInteger retValue = (object) OpenCascade.Handle.Create (StepGeom_BSplineSurfaceWithKnots_VMultiplicities_8(handle)) as TColStd.HArray1OfInteger;
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Single V multiplicity by index, with num passed straight to the native side.
        /// </summary>
        public virtual int VMultiplicitiesValue (int num) {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_VMultiplicitiesValue_9(handle, num);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Count of V multiplicities; it should match NbVKnots for the same reason it does in U.
        /// </summary>
        public virtual int NbVMultiplicities () {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_NbVMultiplicities_10(handle);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces the U knot values. Per B-spline rules they should be non-decreasing, for
        /// example 0, 0.5, 1, but no such check is made here.
        /// </summary>
        public virtual void SetUKnots (TColStd.HArray1OfReal aUKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnots_SetUKnots_11(handle, (IntPtr) (OpenCascade.Handle) aUKnots);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the native U knot pointer as an HArray1OfReal, giving null if the wrapper has
        /// another type.
        /// </summary>
        public virtual TColStd.HArray1OfReal UKnots () {
            try {
                TColStd.HArray1OfReal retValue = (object) OpenCascade.Handle.Create (StepGeom_BSplineSurfaceWithKnots_UKnots_12(handle)) as TColStd.HArray1OfReal;
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Single U knot value by index, returned as a double straight from the native call.
        /// </summary>
        public virtual double UKnotsValue (int num) {
            try {
                double retValue = StepGeom_BSplineSurfaceWithKnots_UKnotsValue_13(handle, num);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Count of distinct U knots stored, not the expanded length. With knots 0, 0.5, 1 and
        /// multiplicities 4,1,4, this returns 3, not 9.
        /// </summary>
        public virtual int NbUKnots () {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_NbUKnots_14(handle);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// V counterpart of SetUKnots; the same ordering expectation applies.
        /// </summary>
        public virtual void SetVKnots (TColStd.HArray1OfReal aVKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnots_SetVKnots_15(handle, (IntPtr) (OpenCascade.Handle) aVKnots);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Wraps the native V knot pointer as an HArray1OfReal through the same object-then-as
        /// cast.
        /// </summary>
        public virtual TColStd.HArray1OfReal VKnots () {
            try {
                TColStd.HArray1OfReal retValue = (object) OpenCascade.Handle.Create (StepGeom_BSplineSurfaceWithKnots_VKnots_16(handle)) as TColStd.HArray1OfReal;
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Single V knot value by index, returned as a double.
        /// </summary>
        public virtual double VKnotsValue (int num) {
            try {
                double retValue = StepGeom_BSplineSurfaceWithKnots_VKnotsValue_17(handle, num);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Count of distinct V knots; pair it with NbVMultiplicities when looping over both arrays
        /// together.
        /// </summary>
        public virtual int NbVKnots () {
            try {
                int retValue = StepGeom_BSplineSurfaceWithKnots_NbVKnots_18(handle);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Replaces only the knot spec; the knot and multiplicity arrays are left untouched by this
        /// call.
        /// </summary>
        public virtual void SetKnotSpec (StepGeom.KnotType aKnotSpec) {
            try {
                StepGeom_BSplineSurfaceWithKnots_SetKnotSpec_19(handle, aKnotSpec);
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Reads back the knot spec from the native object; the same two native failure kinds
        /// become OpenCascade.Exception.
        /// </summary>
        public virtual StepGeom.KnotType KnotSpec () {
            try {
                StepGeom.KnotType retValue = StepGeom_BSplineSurfaceWithKnots_KnotSpec_20(handle);
                return retValue;
            } catch (SEHException) {
                throw new OpenCascade.Exception ();
            } catch (AccessViolationException) {
                throw new OpenCascade.Exception ("Access violation in OpenCascade");
            }
        }

    }
}
