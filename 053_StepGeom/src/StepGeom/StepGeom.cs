/*
 * Exposes STEP geometry entities that live in OCasToDotNet.dll as managed classes: each object
 * keeps only a native pointer in the inherited handle field, and every method passes that pointer
 * and its arguments to a matching exported function. The public parameterless constructors first
 * give the base IntPtr.Zero and then store the pointer returned by their own native Create entry.
 * The internal IntPtr constructors instead take a pointer that already exists. Object arguments
 * become pointers through an explicit conversion to OpenCascade.Handle, and object results come
 * back through Handle.Create and an as-cast. Every native call turns SEHException and
 * AccessViolationException into OpenCascade.Exception.
 */
using System;
using MMgt;
using TColgp;
using TCollection;
using StepData;
using TColStd;
using System.Runtime.InteropServices;
using OpenCascade;
namespace StepGeom {
    /// <summary>
    ///Representation of STEP entity UniformSurfaceAndRationalBSplineSurface </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class UniformSurfaceAndRationalBSplineSurface : StepGeom.BSplineSurface {
        /// <summary>
        /// Returns the native pointer that the public parameterless constructor stores in handle;
        /// no other member here calls it.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_UniformSurfaceAndRationalBSplineSurface_Create_0();

        /// <summary>
        /// Init_1 carries only the inherited B-spline surface arguments; the three enum parameters
        /// are marshalled as 32-bit integers, so the native side receives their numeric enum
        /// values.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_1(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect);

        /// <summary>
        /// Init_2 has Init_1's argument list plus two pointers, for the uniform part and the
        /// rational part, after the self-intersect flag; P/Invoke binds by position, so this order
        /// must match the native export exactly.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_2(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aUniformSurface, IntPtr aRationalBSplineSurface);

        /// <summary>
        /// Init_3 has the same leading arguments as Init_1 but ends with a single pointer to a
        /// two-dimensional real array instead of the two part objects.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_3(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aWeightsData);

        /// <summary>
        /// Each setter below takes the entity pointer and one argument pointer and returns nothing.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_SetUniformSurface_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_SetUniformSurface_4(IntPtr handle, IntPtr aUniformSurface);

        /// <summary>
        /// Getters return a raw IntPtr; the public wrapper still has to turn it into a managed
        /// object through Handle.Create.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_UniformSurface_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_UniformSurfaceAndRationalBSplineSurface_UniformSurface_5(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6(IntPtr handle, IntPtr aRationalBSplineSurface);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_UniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_SetWeightsData_8")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void StepGeom_UniformSurfaceAndRationalBSplineSurface_SetWeightsData_8(IntPtr handle, IntPtr aWeightsData);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsData_9")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsData_9(IntPtr handle);

        /// <summary>
        /// Returns a double directly, so the public method builds no wrapper object; the two
        /// indexes are passed through unchanged.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern double StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10(IntPtr handle, int num1, int num2);

        /// <summary>
        /// Returns a plain int count, fetched from native code on every call rather than cached in
        /// managed code.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11(IntPtr handle);

        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12(IntPtr handle);

        /// <summary>
        /// Wraps a pointer that already exists without calling the native Create entry; subclasses
        /// reach it through base(IntPtr.Zero) from their own public constructors.
        /// </summary>
        internal UniformSurfaceAndRationalBSplineSurface (IntPtr h) : base(h) {
      
        }

        /// <summary>
        ///Empty constructor </summary>
        public UniformSurfaceAndRationalBSplineSurface () : base(IntPtr.Zero) {
            // The base constructor ran with IntPtr.Zero, so the object has no native entity until
            // this assignment succeeds; if Create fails, the exception leaves the constructor and
            // no instance is returned.
            try {
                this.handle = StepGeom_UniformSurfaceAndRationalBSplineSurface_Create_0();
            }
            catch (SEHException) {
                // A native structured exception arrives as SEHException and is replaced by an
                // OpenCascade.Exception that has no message, so callers handle one exception type.
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                // A memory fault in native code is reported with a fixed message instead of the
                // runtime's own exception type.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        ///Initialize ALL fields (own and inherited) </summary>
        /// <param name="HAsciiString"> aName</param>
        /// <param name="int"> aUDegree</param>
        /// <param name="int"> aVDegree</param>
        /// <param name="HArray2OfCartesianPoint"> aControlPointsList</param>
        /// <param name="BSplineSurfaceForm"> aSurfaceForm</param>
        /// <param name="Logical"> aUClosed</param>
        /// <param name="Logical"> aVClosed</param>
        /// <param name="Logical"> aSelfIntersect</param>
        public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
			// Needs a handle set by the public constructor; each object argument is converted to
			// its native pointer before the call.
			try {
                // The degrees go through as plain ints, and no managed check compares them with
                // the size of the control point array.
                StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
			}
			catch (SEHException) {
				// The same translation as in the constructor: the caller never sees SEHException
				// from this call.
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Initialize ALL fields (own and inherited) plus uniform-and-rational-b-spline-surface fields </summary>
        /// <param name="HAsciiString"> aName</param>
        /// <param name="int"> aUDegree</param>
        /// <param name="int"> aVDegree</param>
        /// <param name="HArray2OfCartesianPoint"> aControlPointsList</param>
        /// <param name="BSplineSurfaceForm"> aSurfaceForm</param>
        /// <param name="Logical"> aUClosed</param>
        /// <param name="Logical"> aVClosed</param>
        /// <param name="Logical"> aSelfIntersect</param>
        /// <param name="UniformSurface"> aUniformSurface</param>
        /// <param name="RationalBSplineSurface"> aRationalBSplineSurface</param>
        public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, StepGeom.UniformSurface aUniformSurface, StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
			// Use this overload when the uniform and rational parts already exist as separate
			// objects; their pointers travel in the last two positions.
			try {
                StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (IntPtr)(OpenCascade.Handle)aUniformSurface, (IntPtr)(OpenCascade.Handle)aRationalBSplineSurface);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Initialize ALL fields (own and inherited) plus uniform-and-rational-b-spline-surface fields using WeightsData </summary>
        /// <param name="HAsciiString"> aName</param>
        /// <param name="int"> aUDegree</param>
        /// <param name="int"> aVDegree</param>
        /// <param name="HArray2OfCartesianPoint"> aControlPointsList</param>
        /// <param name="BSplineSurfaceForm"> aSurfaceForm</param>
        /// <param name="Logical"> aUClosed</param>
        /// <param name="Logical"> aVClosed</param>
        /// <param name="Logical"> aSelfIntersect</param>
        /// <param name="HArray2OfReal"> aWeightsData</param>
        public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray2OfReal aWeightsData) {
			// Use this overload to give the weights directly as an HArray2OfReal instead of a
			// RationalBSplineSurface object.
			try {
                StepGeom_UniformSurfaceAndRationalBSplineSurface_Init_3(handle, (IntPtr)(OpenCascade.Handle)aName, aUDegree, aVDegree, (IntPtr)(OpenCascade.Handle)aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (IntPtr)(OpenCascade.Handle)aWeightsData);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field UniformSurface </summary>
        /// <param name="UniformSurface"> aUniformSurface</param>
        public virtual void SetUniformSurface (StepGeom.UniformSurface aUniformSurface) {
			// Only the one pointer is passed, so the other Init arguments need not be given again.
			try {
                StepGeom_UniformSurfaceAndRationalBSplineSurface_SetUniformSurface_4(handle, (IntPtr)(OpenCascade.Handle)aUniformSurface);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///returns field UniformSurface </summary>
        /// <returns>StepGeom.UniformSurface</returns>
        public virtual StepGeom.UniformSurface UniformSurface () {
			try {
				// The native pointer is wrapped by Handle.Create and cast with as; if the
				// resulting object is not a UniformSurface, the method returns null instead of
				// throwing.
				StepGeom.UniformSurface __retres = Handle.Create (StepGeom_UniformSurfaceAndRationalBSplineSurface_UniformSurface_5(handle)) as StepGeom.UniformSurface;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field RationalBSplineSurface </summary>
        /// <param name="RationalBSplineSurface"> aRationalBSplineSurface</param>
        public virtual void SetRationalBSplineSurface (StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
			try {
                // Same single-pointer pattern as SetUniformSurface, for the rational part.
                StepGeom_UniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6(handle, (IntPtr)(OpenCascade.Handle)aRationalBSplineSurface);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///returns field RationalBSplineSurface </summary>
        /// <returns>StepGeom.RationalBSplineSurface</returns>
        public virtual StepGeom.RationalBSplineSurface RationalBSplineSurface () {
			try {
				// Same wrap-and-cast as UniformSurface: a wrapper of any other type comes back as
				// null.
				StepGeom.RationalBSplineSurface __retres = Handle.Create (StepGeom_UniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7(handle)) as StepGeom.RationalBSplineSurface;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///set field WeightsData </summary>
        /// <param name="HArray2OfReal"> aWeightsData</param>
        public virtual void SetWeightsData (TColStd.HArray2OfReal aWeightsData) {
			try {
                // The array reaches native code as the pointer obtained through the
                // OpenCascade.Handle conversion.
                StepGeom_UniformSurfaceAndRationalBSplineSurface_SetWeightsData_8(handle, (IntPtr)(OpenCascade.Handle)aWeightsData);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///returns field WeightsData </summary>
        /// <returns>TColStd.HArray2OfReal</returns>
        public virtual TColStd.HArray2OfReal WeightsData () {
			try {
				// Use this to get the whole weights array as an object; WeightsDataValue reads one
				// element without creating a wrapper.
				TColStd.HArray2OfReal __retres = Handle.Create (StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsData_9(handle)) as TColStd.HArray2OfReal;
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///Returns a WeightsData of given rank. </summary>
        /// <param name="int"> num1</param>
        /// <param name="int"> num2</param>
        /// <returns>double</returns>
        public virtual double WeightsDataValue (int num1, int num2) {
			// Both indexes go to native code as given; no managed bounds check against
			// NbWeightsDataI or NbWeightsDataJ is made, and a native fault on a bad index surfaces
			// as OpenCascade.Exception.
			try {
				double __retres = StepGeom_UniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10(handle, num1, num2);
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///returns the number of WeightsData I dimensions. </summary>
        /// <returns>int</returns>
        public virtual int NbWeightsDataI () {
			// Use together with NbWeightsDataJ to size loops over WeightsDataValue: for example, I
			// = 3 and J = 4 give twelve values in all.
			try {
				int __retres = StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11(handle);
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

        /// <summary>
        ///return the number of WeightsData J dimensions. </summary>
        /// <returns>int</returns>
        public virtual int NbWeightsDataJ () {
			try {
				// The count comes back as a raw int, with no Handle.Create step.
				int __retres = StepGeom_UniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12(handle);
				return __retres;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
        }

    } // UniformSurfaceAndRationalBSplineSurface
} // StepGeom
namespace StepGeom {
    /// <summary>
    ///Representation of STEP entity Curve </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class Curve : StepGeom.GeometricRepresentationItem {
        /// <summary>
        /// Create is the only native entry this class binds; every other member comes from
        /// GeometricRepresentationItem.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_Curve_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_Curve_Create_0();

        /// <summary>
        /// Subclass constructors chain here with IntPtr.Zero, so Curve's own Create is not called
        /// when a subclass is built.
        /// </summary>
        internal Curve (IntPtr h) : base(h) {
      
        }

        /// <summary>
        ///Empty constructor </summary>
        public Curve () : base(IntPtr.Zero) {
            try {
                // The handle comes from the Curve factory, so a plain Curve built here is a native
                // Curve entity.
                this.handle = StepGeom_Curve_Create_0();
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    } // Curve
} // StepGeom
namespace StepGeom {
    /// <summary>
    ///Representation of STEP entity BoundedCurve </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class BoundedCurve : StepGeom.Curve {
        /// <summary>
        /// BoundedCurve binds its own Create entry instead of reusing Curve's.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_BoundedCurve_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr StepGeom_BoundedCurve_Create_0();

        internal BoundedCurve (IntPtr h) : base(h) {
      
        }

        /// <summary>
        ///Empty constructor </summary>
        public BoundedCurve () : base(IntPtr.Zero) {
            // base(IntPtr.Zero) resolves to Curve's internal IntPtr constructor, not Curve(), so
            // only the BoundedCurve factory below runs and the object gets exactly one native
            // entity.
            try {
                this.handle = StepGeom_BoundedCurve_Create_0();
            }
            catch (SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

    } // BoundedCurve
} // StepGeom
