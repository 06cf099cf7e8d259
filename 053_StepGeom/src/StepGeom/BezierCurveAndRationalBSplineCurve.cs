/*
 * Wraps a native STEP geometry entity that pairs a Bezier curve with a rational B-spline curve,
 * reaching it through P/Invoke entry points in OCasToDotNet.dll. Each managed member passes the
 * inherited handle field and its arguments to exactly one native function, and converts native SEH
 * faults or access violations into OpenCascade.Exception. A handle comes from the public
 * constructor, which allocates a new native object, or from the internal one, which adopts an
 * existing pointer. An Init overload then passes the field values, and the Set/getter pairs
 * replace or read the Bezier part, the rational part and the weights afterwards, with getters
 * rewrapping returned pointers through OpenCascade.Handle.Create.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace StepGeom {
  /// <summary>
  /// Where code access security applies, this attribute removes the security stack walk that would
  /// otherwise run before every native call declared below.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class BezierCurveAndRationalBSplineCurve : BSplineCurve {
    /// <summary>
    /// Returns the pointer of a newly allocated native entity; the public constructor stores it as
    /// this wrapper's handle.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_Create_0")]
    extern static System.IntPtr StepGeom_BezierCurveAndRationalBSplineCurve_Create_0 ();
    /// <summary>
    /// Each enum argument is marshalled as a 32-bit integer (I4), so native code receives its
    /// underlying int value; the three Init imports share these first seven parameters and differ
    /// only in their trailing extras.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_Init_1")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_Init_1 (System.IntPtr handle, 
         System.IntPtr aName, int aDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineCurveForm aCurveForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aClosedCurve, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_Init_2")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_Init_2 (System.IntPtr handle, 
         System.IntPtr aName, int aDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineCurveForm aCurveForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aClosedCurve, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aBezierCurve, 
         System.IntPtr aRationalBSplineCurve);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_Init_3")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_Init_3 (System.IntPtr handle, 
         System.IntPtr aName, int aDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineCurveForm aCurveForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aClosedCurve, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aWeightsData);
    /// <summary>
    /// The setter imports take the entity pointer plus a part pointer; the matching getter imports
    /// return raw pointers that the managed methods must wrap before handing them out.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_SetBezierCurve_4")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_SetBezierCurve_4 (System.IntPtr handle, System.IntPtr aBezierCurve);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_BezierCurve_5")]
    extern static System.IntPtr StepGeom_BezierCurveAndRationalBSplineCurve_BezierCurve_5 (System.IntPtr handle);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6 (System.IntPtr handle, System.IntPtr aRationalBSplineCurve);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_RationalBSplineCurve_7")]
    extern static System.IntPtr StepGeom_BezierCurveAndRationalBSplineCurve_RationalBSplineCurve_7 (System.IntPtr handle);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_SetWeightsData_8")]
    extern static void StepGeom_BezierCurveAndRationalBSplineCurve_SetWeightsData_8 (System.IntPtr handle, System.IntPtr aWeightsData);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_WeightsData_9")]
    extern static System.IntPtr StepGeom_BezierCurveAndRationalBSplineCurve_WeightsData_9 (System.IntPtr handle);
    /// <summary>
    /// The index is a plain int passed by value, so no managed bounds check happens on the way
    /// through.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_WeightsDataValue_10")]
    extern static double StepGeom_BezierCurveAndRationalBSplineCurve_WeightsDataValue_10 (System.IntPtr handle, int num);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_BezierCurveAndRationalBSplineCurve_NbWeightsData_11")]
    extern static int StepGeom_BezierCurveAndRationalBSplineCurve_NbWeightsData_11 (System.IntPtr handle);
    /// <summary>
    /// Adopts a native pointer that already exists without allocating anything; being internal,
    /// only code in this assembly can wrap a raw pointer this way.
    /// </summary>
    internal BezierCurveAndRationalBSplineCurve(System.IntPtr h) : base(h) {}
    /// <summary>
    /// The base constructor runs first with IntPtr.Zero, and only then is the native object created
    /// and its pointer stored; if creation throws, the exception leaves the constructor, so no
    /// caller ever receives a wrapper still holding the zero handle.
    /// </summary>
    public BezierCurveAndRationalBSplineCurve() : base(System.IntPtr.Zero) {
      try {
        handle = StepGeom_BezierCurveAndRationalBSplineCurve_Create_0 ();
      } catch (System.Runtime.InteropServices.SEHException) {
        // A structured native exception becomes an OpenCascade.Exception with no message;
        // exception types other than these two pass through unchanged.
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        // Access violations become an OpenCascade.Exception with a fixed message, which keeps them
        // apart from the message-less SEH case above.
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Forwards only the six B-spline fields: each wrapper argument is turned into a native pointer
    /// by its explicit IntPtr conversion, and the three enums go across as ints.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aDegree, HArray1OfCartesianPoint aControlPointsList, BSplineCurveForm aCurveForm, StepData.Logical aClosedCurve, StepData.Logical aSelfIntersect) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_Init_1 (handle, (System.IntPtr) aName, aDegree, (System.IntPtr) aControlPointsList, aCurveForm, aClosedCurve, aSelfIntersect);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Takes the same six fields as the overload above plus the Bezier and rational parts, each
    /// converted to a pointer and passed in the same order as the native signature.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aDegree, HArray1OfCartesianPoint aControlPointsList, 
                                     BSplineCurveForm aCurveForm, StepData.Logical aClosedCurve, 
                                     StepData.Logical aSelfIntersect, BezierCurve aBezierCurve, 
                                     RationalBSplineCurve aRationalBSplineCurve) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_Init_2 (handle, (System.IntPtr) aName, aDegree, (System.IntPtr) aControlPointsList, aCurveForm, aClosedCurve, aSelfIntersect, (System.IntPtr) aBezierCurve, (System.IntPtr) aRationalBSplineCurve);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Takes the same six fields plus a weights array, converted to a pointer like the other
    /// wrapper arguments.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aDegree, HArray1OfCartesianPoint aControlPointsList, 
                                     BSplineCurveForm aCurveForm, StepData.Logical aClosedCurve, 
                                     StepData.Logical aSelfIntersect, TColStd.HArray1OfReal aWeightsData) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_Init_3 (handle, (System.IntPtr) aName, aDegree, (System.IntPtr) aControlPointsList, aCurveForm, aClosedCurve, aSelfIntersect, (System.IntPtr) aWeightsData);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces the Bezier part; nothing is returned, so a failure in native code shows up only as
    /// one of the two mapped exceptions.
    /// </summary>
    public virtual void SetBezierCurve (BezierCurve aBezierCurve) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_SetBezierCurve_4 (handle, (System.IntPtr) aBezierCurve);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Handle.Create wraps the returned pointer, and the as cast yields null instead of throwing
    /// when the resulting object is not a BezierCurve.
    /// </summary>
    public virtual BezierCurve BezierCurve () {
      try {
        BezierCurve __retres = OpenCascade.Handle.Create (StepGeom_BezierCurveAndRationalBSplineCurve_BezierCurve_5 (handle)) as BezierCurve;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces the rational part in the same way SetBezierCurve replaces the Bezier part.
    /// </summary>
    public virtual void SetRationalBSplineCurve (RationalBSplineCurve aRationalBSplineCurve) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_SetRationalBSplineCurve_6 (handle, (System.IntPtr) aRationalBSplineCurve);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Rewraps the native rational part; as with BezierCurve, a wrapper of another type comes back
    /// as null rather than as a cast error.
    /// </summary>
    public virtual RationalBSplineCurve RationalBSplineCurve () {
      try {
        RationalBSplineCurve __retres = OpenCascade.Handle.Create (StepGeom_BezierCurveAndRationalBSplineCurve_RationalBSplineCurve_7 (handle)) as RationalBSplineCurve;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Hands the weights array to native code as a pointer; no length check against the control
    /// points happens on this side.
    /// </summary>
    public virtual void SetWeightsData (TColStd.HArray1OfReal aWeightsData) {
      try {
        StepGeom_BezierCurveAndRationalBSplineCurve_SetWeightsData_8 (handle, (System.IntPtr) aWeightsData);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Nothing is cached here: every call asks native code for the pointer again and wraps it
    /// through Handle.Create, with null on a type mismatch.
    /// </summary>
    public virtual TColStd.HArray1OfReal WeightsData () {
      try {
        TColStd.HArray1OfReal __retres = OpenCascade.Handle.Create (StepGeom_BezierCurveAndRationalBSplineCurve_WeightsData_9 (handle)) as TColStd.HArray1OfReal;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// num reaches native code unchecked, so its valid range is whatever the native weights array
    /// accepts; NbWeightsData supplies the count to stay within.
    /// </summary>
    public virtual double WeightsDataValue (int num) {
      try {
        double __retres = StepGeom_BezierCurveAndRationalBSplineCurve_WeightsDataValue_10 (handle, num);
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Returns the weight count directly from native code on every call, so it reflects the latest
    /// SetWeightsData or Init.
    /// </summary>
    public virtual int NbWeightsData () {
      try {
        int __retres = StepGeom_BezierCurveAndRationalBSplineCurve_NbWeightsData_11 (handle);
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
