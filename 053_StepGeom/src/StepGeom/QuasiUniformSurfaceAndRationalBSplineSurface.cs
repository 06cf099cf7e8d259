/*
 * Wraps a native STEP surface entity that pairs a quasi-uniform surface with a rational B-spline
 * surface, through P/Invoke entry points in OCasToDotNet.dll. Every managed method forwards the
 * inherited handle and its arguments to one native function and maps SEHException and
 * AccessViolationException to OpenCascade.Exception. The public constructor allocates the native
 * object before any other call, or the internal constructor adopts an existing pointer. One of
 * three Init overloads passes the surface fields, after which setters and getters replace or read
 * the two parts and a two-dimensional weights array indexed by a pair of ints.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
namespace StepGeom {
  /// <summary>
  /// Where code access security applies, this attribute skips the per-call security stack walk for
  /// every native import in this class.
  /// </summary>
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class QuasiUniformSurfaceAndRationalBSplineSurface : BSplineSurface {
    /// <summary>
    /// Allocates the native entity and returns its pointer, which becomes the handle of a wrapper
    /// built with the public constructor.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Create_0")]
    extern static System.IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Create_0 ();
    /// <summary>
    /// Both degrees pass as plain ints, and the form and the three logical flags are marshalled as
    /// 32-bit integers; the later Init imports repeat these nine parameters before their extras.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1 (System.IntPtr handle, 
         System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineSurfaceForm aSurfaceForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aVClosed, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect);
    /// <summary>
    /// Adds the quasi-uniform part and the rational part, in that order, after the shared surface
    /// fields.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2 (System.IntPtr handle, 
         System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineSurfaceForm aSurfaceForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aVClosed, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aQuasiUniformSurface, System.IntPtr aRationalBSplineSurface);
    /// <summary>
    /// Adds a single pointer to a two-dimensional weights array after the shared surface fields.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3 (System.IntPtr handle, 
         System.IntPtr aName, int aUDegree, int aVDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineSurfaceForm aSurfaceForm, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aVClosed, 
         [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aWeightsData);
    /// <summary>
    /// Setter and getter imports for the two parts exchange raw pointers; wrapping them is left to
    /// the managed methods below.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetQuasiUniformSurface_4")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetQuasiUniformSurface_4 (System.IntPtr handle, System.IntPtr aQuasiUniformSurface);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_QuasiUniformSurface_5")]
    extern static System.IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_QuasiUniformSurface_5 (System.IntPtr handle);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6 (System.IntPtr handle, System.IntPtr aRationalBSplineSurface);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7")]
    extern static System.IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7 (System.IntPtr handle);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8")]
    extern static void StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8 (System.IntPtr handle, System.IntPtr aWeightsData);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9")]
    extern static System.IntPtr StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9 (System.IntPtr handle);
    /// <summary>
    /// Takes two index arguments, one per direction of the weights grid, both passed by value with
    /// no managed bounds check.
    /// </summary>
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10")]
    extern static double StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10 (System.IntPtr handle, int num1, int num2);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11")]
    extern static int StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11 (System.IntPtr handle);
    [DllImport ("OCasToDotNet.dll", EntryPoint = "StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12")]
    extern static int StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12 (System.IntPtr handle);
    /// <summary>
    /// Wraps an existing native pointer without allocating; internal, so only this assembly can
    /// build a wrapper from a raw pointer.
    /// </summary>
    internal QuasiUniformSurfaceAndRationalBSplineSurface(System.IntPtr h) : base(h) {}
    /// <summary>
    /// Base construction finishes with a zero handle before the native object exists; the handle is
    /// set only once the allocation succeeds, and a failure throws out of the constructor.
    /// </summary>
    public QuasiUniformSurfaceAndRationalBSplineSurface() : base(System.IntPtr.Zero) {
      try {
        handle = StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Create_0 ();
      } catch (System.Runtime.InteropServices.SEHException) {
        // Native structured exceptions surface as an OpenCascade.Exception without a message.
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        // Access violations get a fixed message; any other exception type is not caught and
        // propagates as is.
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Passes the name, both degrees, the control point grid, the form and the three flags; each
    /// wrapper argument crosses as a pointer through its explicit IntPtr conversion.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, HArray2OfCartesianPoint aControlPointsList, BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_1 (handle, (System.IntPtr) aName, aUDegree, aVDegree, (System.IntPtr) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }

    /// <summary>
    /// Same eight fields as the overload above, followed by the quasi-uniform and rational parts
    /// converted to pointers in native parameter order.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, HArray2OfCartesianPoint aControlPointsList, 
                                     BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, 
                                     StepData.Logical aSelfIntersect, QuasiUniformSurface aQuasiUniformSurface, 
                                     RationalBSplineSurface aRationalBSplineSurface) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_2 (handle, (System.IntPtr) aName, aUDegree, aVDegree, (System.IntPtr) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (System.IntPtr) aQuasiUniformSurface, (System.IntPtr) aRationalBSplineSurface);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Same eight fields followed by the weights grid as a pointer; no check here that its size
    /// matches the control point grid.
    /// </summary>
    public virtual void Init (TCollection.HAsciiString aName, int aUDegree, int aVDegree, HArray2OfCartesianPoint aControlPointsList, 
                                     BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, 
                                     StepData.Logical aSelfIntersect, TColStd.HArray2OfReal aWeightsData) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_Init_3 (handle, (System.IntPtr) aName, aUDegree, aVDegree, (System.IntPtr) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (System.IntPtr) aWeightsData);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces the quasi-uniform part on the native entity; no value comes back, so errors appear
    /// only as the mapped exceptions.
    /// </summary>
    public virtual void SetQuasiUniformSurface (QuasiUniformSurface aQuasiUniformSurface) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetQuasiUniformSurface_4 (handle, (System.IntPtr) aQuasiUniformSurface);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// The as cast returns null, not an exception, when Handle.Create yields an object that is not
    /// a QuasiUniformSurface.
    /// </summary>
    public virtual QuasiUniformSurface QuasiUniformSurface () {
      try {
        QuasiUniformSurface __retres = OpenCascade.Handle.Create (StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_QuasiUniformSurface_5 (handle)) as QuasiUniformSurface;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Replaces the rational part, in the same way SetQuasiUniformSurface replaces the
    /// quasi-uniform part.
    /// </summary>
    public virtual void SetRationalBSplineSurface (RationalBSplineSurface aRationalBSplineSurface) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetRationalBSplineSurface_6 (handle, (System.IntPtr) aRationalBSplineSurface);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Rewraps the native rational part on every call; a wrapper of another type comes back as
    /// null.
    /// </summary>
    public virtual RationalBSplineSurface RationalBSplineSurface () {
      try {
        RationalBSplineSurface __retres = OpenCascade.Handle.Create (StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_RationalBSplineSurface_7 (handle)) as RationalBSplineSurface;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Forwards the weights grid pointer; the native entity then holds whatever array was passed
    /// last, whether here or through Init.
    /// </summary>
    public virtual void SetWeightsData (TColStd.HArray2OfReal aWeightsData) {
      try {
        StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_SetWeightsData_8 (handle, (System.IntPtr) aWeightsData);
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Nothing is cached on the managed side; each call fetches the pointer again and wraps it
    /// through Handle.Create.
    /// </summary>
    public virtual TColStd.HArray2OfReal WeightsData () {
      try {
        TColStd.HArray2OfReal __retres = OpenCascade.Handle.Create (StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsData_9 (handle)) as TColStd.HArray2OfReal;
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Both indices reach native code unchanged, so their valid ranges are set by the native grid;
    /// NbWeightsDataI and NbWeightsDataJ report the counts for the first and second index
    /// respectively.
    /// </summary>
    public virtual double WeightsDataValue (int num1, int num2) {
      try {
        double __retres = StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_WeightsDataValue_10 (handle, num1, num2);
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Count for the first index of WeightsDataValue, read from native code each time it is called.
    /// </summary>
    public virtual int NbWeightsDataI () {
      try {
        int __retres = StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataI_11 (handle);
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
    /// <summary>
    /// Count for the second index of WeightsDataValue; for example, with counts of 3 and 4 the grid
    /// holds 12 weights.
    /// </summary>
    public virtual int NbWeightsDataJ () {
      try {
        int __retres = StepGeom_QuasiUniformSurfaceAndRationalBSplineSurface_NbWeightsDataJ_12 (handle);
        return __retres;
      } catch (System.Runtime.InteropServices.SEHException) {
        throw new OpenCascade.Exception ();
      } catch (System.AccessViolationException) {
        throw new OpenCascade.Exception ("Access violation in OpenCascade");
      }
    }
  }
}
