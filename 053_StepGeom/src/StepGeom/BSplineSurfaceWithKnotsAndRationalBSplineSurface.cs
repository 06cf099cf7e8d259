/*
 * Wraps a native STEP B-spline surface that carries U and V knot data together with rational
 * weights, and exposes it to .NET by forwarding every call through P/Invoke into OCasToDotNet.dll.
 * The native object's pointer lives in the inherited handle field: the public constructor asks the
 * native side to allocate one, and the internal constructor adopts a pointer that already exists.
 * Each Init overload, setter and getter passes that handle first, so an instance must be
 * constructed before any other call. Getters that return collections or component entities wrap
 * the returned pointer through OpenCascade.Handle.Create and downcast it with as. Scalar getters
 * return the native value directly. Each public member turns SEHException and
 * AccessViolationException raised during its native call into OpenCascade.Exception, so callers
 * only ever catch that one type.
 */
namespace StepGeom {
    using System;
    using System.Runtime.InteropServices;
    using StepData;
    using OpenCascade;
    using TCollection;
    using TColStd;
    /// <summary>
    /// On the .NET Framework this attribute skips the runtime stack walk for unmanaged-code
    /// permission, both here and on each import, so calls into the native library do not check the
    /// callers' permissions at the boundary.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class BSplineSurfaceWithKnotsAndRationalBSplineSurface : BSplineSurface {
        /// <summary>
        /// Allocates a fresh native object and returns its pointer. The public constructor stores
        /// that pointer in handle, and every other import below takes it as its first argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Create_0"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Create_0();
        /// <summary>
        /// MarshalAs(UnmanagedType.I4) sends each of the three enum parameters as a 32-bit integer,
        /// so an enum member whose numeric value is 2 crosses the boundary as the int 2. The native
        /// side must therefore use the same numbering as the managed enums.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect);
        /// <summary>
        /// Takes the same leading arguments as Init_1, followed by pointers to two component
        /// entities. P/Invoke binds arguments by position, not by name, so this order must match
        /// the native export exactly.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aBSplineSurfaceWithKnots, IntPtr aRationalBSplineSurface);
        /// <summary>
        /// After the shared leading arguments come the U and V multiplicity arrays, the U and V
        /// knot arrays, the knot specification as a 32-bit integer, and the two-dimensional weight
        /// array. Swapping two pointer arguments of the same type would still compile but would
        /// hand the wrong array to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(IntPtr handle, IntPtr aName, int aUDegree, int aVDegree, IntPtr aControlPointsList, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepGeom.BSplineSurfaceForm aSurfaceForm, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aUClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aVClosed, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepData.Logical aSelfIntersect, IntPtr aUMultiplicities, IntPtr aVMultiplicities, IntPtr aUKnots, IntPtr aVKnots, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepGeom.KnotType aKnotSpec, IntPtr aWeightsData);
        /// <summary>
        /// Stores a knotted-surface component pointer in the native object. The matching getter
        /// import below returns a raw pointer that the managed method then wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetBSplineSurfaceWithKnots_4"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetBSplineSurfaceWithKnots_4(IntPtr handle, IntPtr aBSplineSurfaceWithKnots);
        /// <summary>
        /// Returns a raw pointer, not a managed object. Turning it into a typed wrapper is left to
        /// the public BSplineSurfaceWithKnots method.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_BSplineSurfaceWithKnots_5"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_BSplineSurfaceWithKnots_5(IntPtr handle);
        /// <summary>
        /// Stores a rational-surface component pointer in the native object, mirroring the setter
        /// import for the knotted component.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetRationalBSplineSurface_6"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetRationalBSplineSurface_6(IntPtr handle, IntPtr aRationalBSplineSurface);
        /// <summary>
        /// Returns a raw pointer that the public RationalBSplineSurface method wraps and downcasts.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_RationalBSplineSurface_7"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_RationalBSplineSurface_7(IntPtr handle);
        /// <summary>
        /// First of four U-multiplicity imports: a whole-array setter, a whole-array getter, a
        /// single-entry reader and a count.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8(IntPtr handle, IntPtr aUMultiplicities);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9(IntPtr handle);
        /// <summary>
        /// Returns one integer entry across the boundary without building a managed array, so
        /// reading a single value costs one native call and no wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(IntPtr handle, int num);
        /// <summary>
        /// The count reported here comes from the native side and is the bound a caller would use
        /// when looping over UMultiplicitiesValue.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11(IntPtr handle);
        /// <summary>
        /// The V-multiplicity imports mirror the U group one for one, with the same signatures.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12(IntPtr handle, IntPtr aVMultiplicities);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13(IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14(IntPtr handle, int num);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15(IntPtr handle);
        /// <summary>
        /// Knot arrays follow the multiplicity pattern, but the single-entry reader returns a
        /// double, not an int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16(IntPtr handle, IntPtr aUKnots);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17(IntPtr handle);
        /// <summary>
        /// A single knot value comes back as a native double, which maps directly to the managed
        /// double without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(IntPtr handle, int num);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(IntPtr handle);
        /// <summary>
        /// The V-knot imports mirror the U-knot imports with identical signatures.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20(IntPtr handle, IntPtr aVKnots);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21(IntPtr handle);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22(IntPtr handle, int num);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23(IntPtr handle);
        /// <summary>
        /// The enum is sent as a 32-bit integer, as in the Init imports.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24(IntPtr handle, [System.Runtime.InteropServices.MarshalAs(UnmanagedType.I4)] StepGeom.KnotType aKnotSpec);
        /// <summary>
        /// This return has no MarshalAs attribute, so the enum comes back as its underlying integer
        /// type and is reinterpreted directly as a KnotType value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern StepGeom.KnotType StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(IntPtr handle);
        /// <summary>
        /// The weight data is a two-dimensional array passed as a single pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26(IntPtr handle, IntPtr aWeightsData);
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27(IntPtr handle);
        /// <summary>
        /// Reads one weight by a pair of indices. num1 runs along the dimension counted by
        /// NbWeightsDataI and num2 along the one counted by NbWeightsDataJ.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern double StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(IntPtr handle, int num1, int num2);
        /// <summary>
        /// Size of the first dimension of the weight grid, as reported by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29(IntPtr handle);
        /// <summary>
        /// Size of the second dimension of the weight grid, as reported by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint="StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30(IntPtr handle);
        /// <summary>
        /// Adopts an existing native pointer without allocating anything, so handle holds h from
        /// the start. Only code inside this assembly can reach this constructor.
        /// </summary>
        internal BSplineSurfaceWithKnotsAndRationalBSplineSurface(IntPtr h) : 
                base(h) {
        }
        /// <summary>
        /// Creates a new native object. The base constructor first receives IntPtr.Zero, so handle
        /// stays zero until the native allocation returns.
        /// </summary>
        public BSplineSurfaceWithKnotsAndRationalBSplineSurface() : 
                base(System.IntPtr.Zero) {
            // If the native allocation throws, the constructor does not complete, so no instance
            // with a zero handle reaches the caller.
            try {
                // The returned pointer becomes the identity that every later native call on this
                // instance passes back.
                this.handle = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Create_0();
            }
            catch (SEHException e) {
                // SEHException is the runtime's wrapper for a structured exception raised in
                // native code. Here it becomes an OpenCascade.Exception with no message, and the
                // same translation appears in every public member below.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                // An access violation in the native call is rethrown as an OpenCascade.Exception
                // with a fixed message, so callers can tell it apart from the message-less
                // structured-exception case.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Sets only the base surface attributes: the name, the U and V degrees, the
        /// two-dimensional control-point grid, the surface form and the three logical flags.
        /// Nothing about knots or weights is passed.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
            try {
                // The managed name and control-point objects are passed where IntPtr parameters
                // are expected, so their conversion to native pointers is applied at this call.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_1(this.handle, aName, aUDegree, aVDegree, aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
            }
            catch (SEHException e) {
                // Same translation as in the constructor: a native structured exception surfaces
                // as a message-less OpenCascade.Exception.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Takes the eight base attributes plus two ready-made component entities. This lets knot
        /// data and rational data be built as separate objects and attached together in one call.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, StepGeom.BSplineSurfaceWithKnots aBSplineSurfaceWithKnots, StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
            try {
                // Both component objects are converted to pointers and handed over in the order
                // the Init_2 import declares.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_2(this.handle, aName, aUDegree, aVDegree, aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, aBSplineSurfaceWithKnots, aRationalBSplineSurface);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Takes the eight base attributes plus every knot and weight array as flat arguments. This
        /// method does not compare array lengths or check the weight grid's shape against the
        /// control-point grid. Any such checking, and any error it raises, happens in native code
        /// and surfaces as OpenCascade.Exception.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aName, int aUDegree, int aVDegree, StepGeom.HArray2OfCartesianPoint aControlPointsList, StepGeom.BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray1OfInteger aUMultiplicities, TColStd.HArray1OfInteger aVMultiplicities, TColStd.HArray1OfReal aUKnots, TColStd.HArray1OfReal aVKnots, StepGeom.KnotType aKnotSpec, TColStd.HArray2OfReal aWeightsData) {
            try {
                // The knot specification is sent as a 32-bit integer, and the arrays travel as
                // native pointers.
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_Init_3(this.handle, aName, aUDegree, aVDegree, aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, aUMultiplicities, aVMultiplicities, aUKnots, aVKnots, aKnotSpec, aWeightsData);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces the knotted-surface component with the given object by forwarding only its
        /// pointer.
        /// </summary>
        public virtual void SetBSplineSurfaceWithKnots(StepGeom.BSplineSurfaceWithKnots aBSplineSurfaceWithKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetBSplineSurfaceWithKnots_4(this.handle, aBSplineSurfaceWithKnots);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the knotted-surface component as a managed wrapper.
        /// </summary>
        public virtual StepGeom.BSplineSurfaceWithKnots BSplineSurfaceWithKnots() {
            try {
                // OpenCascade.Handle.Create builds a managed object from the native pointer. The
                // as cast yields null instead of throwing when that object is not a
                // BSplineSurfaceWithKnots, so callers should check the result for null.
                StepGeom.BSplineSurfaceWithKnots __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_BSplineSurfaceWithKnots_5(this.handle)) as StepGeom.BSplineSurfaceWithKnots;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Replaces the rational-surface component, mirroring SetBSplineSurfaceWithKnots.
        /// </summary>
        public virtual void SetRationalBSplineSurface(StepGeom.RationalBSplineSurface aRationalBSplineSurface) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetRationalBSplineSurface_6(this.handle, aRationalBSplineSurface);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the rational-surface component as a managed wrapper.
        /// </summary>
        public virtual StepGeom.RationalBSplineSurface RationalBSplineSurface() {
            try {
                // As with the knotted component, an object of any other type becomes null through
                // the as cast instead of raising InvalidCastException.
                StepGeom.RationalBSplineSurface __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_RationalBSplineSurface_7(this.handle)) as StepGeom.RationalBSplineSurface;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Hands the whole U-multiplicity array to the native object as one pointer.
        /// </summary>
        public virtual void SetUMultiplicities(TColStd.HArray1OfInteger aUMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUMultiplicities_8(this.handle, aUMultiplicities);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the U-multiplicity array as a managed wrapper.
        /// </summary>
        public virtual TColStd.HArray1OfInteger UMultiplicities() {
            try {
                // Wraps the returned pointer and downcasts it. A wrapper that is not an
                // HArray1OfInteger comes back as null.
                TColStd.HArray1OfInteger __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicities_9(this.handle)) as TColStd.HArray1OfInteger;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads one U multiplicity through a single native call. The meaning and range of num are
        /// decided on the native side, and an out-of-range index is reported only through whatever
        /// exception the native call raises.
        /// </summary>
        public virtual int UMultiplicitiesValue(int num) {
            try {
                // The int crosses the boundary directly, and no collection wrapper is created.
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UMultiplicitiesValue_10(this.handle, num);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns how many U multiplicities the native object holds. Use this as the loop bound
        /// with UMultiplicitiesValue instead of fetching the whole array.
        /// </summary>
        public virtual int NbUMultiplicities() {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUMultiplicities_11(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Hands the whole V-multiplicity array to the native object, matching SetUMultiplicities.
        /// </summary>
        public virtual void SetVMultiplicities(TColStd.HArray1OfInteger aVMultiplicities) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVMultiplicities_12(this.handle, aVMultiplicities);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the V-multiplicity array, wrapped and downcast the same way as UMultiplicities.
        /// </summary>
        public virtual TColStd.HArray1OfInteger VMultiplicities() {
            try {
                // Yields null when the wrapper created from the pointer is not an
                // HArray1OfInteger.
                TColStd.HArray1OfInteger __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicities_13(this.handle)) as TColStd.HArray1OfInteger;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads one V multiplicity through a single native call, as UMultiplicitiesValue does for
        /// U.
        /// </summary>
        public virtual int VMultiplicitiesValue(int num) {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VMultiplicitiesValue_14(this.handle, num);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the native count of V multiplicities, the loop bound for VMultiplicitiesValue.
        /// </summary>
        public virtual int NbVMultiplicities() {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVMultiplicities_15(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Hands the whole U-knot array of doubles to the native object as one pointer.
        /// </summary>
        public virtual void SetUKnots(TColStd.HArray1OfReal aUKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetUKnots_16(this.handle, aUKnots);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the U-knot array as a managed wrapper.
        /// </summary>
        public virtual TColStd.HArray1OfReal UKnots() {
            try {
                // The as cast to HArray1OfReal gives null for a wrapper of any other type.
                TColStd.HArray1OfReal __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnots_17(this.handle)) as TColStd.HArray1OfReal;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads one U knot value as a double through a single native call, without building a
        /// wrapper.
        /// </summary>
        public virtual double UKnotsValue(int num) {
            try {
                double __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_UKnotsValue_18(this.handle, num);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the native count of U knots, the loop bound for UKnotsValue.
        /// </summary>
        public virtual int NbUKnots() {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbUKnots_19(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Hands the whole V-knot array to the native object, matching SetUKnots.
        /// </summary>
        public virtual void SetVKnots(TColStd.HArray1OfReal aVKnots) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetVKnots_20(this.handle, aVKnots);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the V-knot array, wrapped and downcast as in UKnots.
        /// </summary>
        public virtual TColStd.HArray1OfReal VKnots() {
            try {
                // Yields null when the wrapper created from the pointer is not an HArray1OfReal.
                TColStd.HArray1OfReal __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnots_21(this.handle)) as TColStd.HArray1OfReal;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads one V knot value as a double through a single native call.
        /// </summary>
        public virtual double VKnotsValue(int num) {
            try {
                double __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_VKnotsValue_22(this.handle, num);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the native count of V knots, the loop bound for VKnotsValue.
        /// </summary>
        public virtual int NbVKnots() {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbVKnots_23(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Stores the knot specification, sent as a 32-bit integer.
        /// </summary>
        public virtual void SetKnotSpec(StepGeom.KnotType aKnotSpec) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetKnotSpec_24(this.handle, aKnotSpec);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads the knot specification back. No wrapper is involved because an enum crosses the
        /// boundary by value.
        /// </summary>
        public virtual StepGeom.KnotType KnotSpec() {
            try {
                // Whatever integer the native side returns is cast to KnotType as is, so a value
                // with no named member still comes back without an error.
                StepGeom.KnotType __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_KnotSpec_25(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Hands the two-dimensional weight array to the native object as one pointer.
        /// </summary>
        public virtual void SetWeightsData(TColStd.HArray2OfReal aWeightsData) {
            try {
                StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_SetWeightsData_26(this.handle, aWeightsData);
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the weight grid as a managed wrapper.
        /// </summary>
        public virtual TColStd.HArray2OfReal WeightsData() {
            try {
                // The as cast to HArray2OfReal gives null for a wrapper of any other type.
                TColStd.HArray2OfReal __ret = OpenCascade.Handle.Create(StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsData_27(this.handle)) as TColStd.HArray2OfReal;
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Reads one weight at the index pair (num1, num2) through a single native call. For
        /// example, looping num1 over NbWeightsDataI and num2 over NbWeightsDataJ visits every
        /// entry without fetching the whole grid.
        /// </summary>
        public virtual double WeightsDataValue(int num1, int num2) {
            try {
                // Both indices go to native code unchanged, so any bounds handling happens there.
                double __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_WeightsDataValue_28(this.handle, num1, num2);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the size of the weight grid's first dimension, the range that num1 of
        /// WeightsDataValue walks.
        /// </summary>
        public virtual int NbWeightsDataI() {
            try {
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataI_29(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        /// <summary>
        /// Returns the size of the weight grid's second dimension, the range that num2 of
        /// WeightsDataValue walks.
        /// </summary>
        public virtual int NbWeightsDataJ() {
            try {
                // Together with NbWeightsDataI, this gives the grid's shape as reported by the
                // native side.
                int __ret = StepGeom_BSplineSurfaceWithKnotsAndRationalBSplineSurface_NbWeightsDataJ_30(this.handle);
                return __ret;
            }
            catch (SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
