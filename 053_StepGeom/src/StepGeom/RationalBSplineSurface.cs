/*
 * Wraps a native StepGeom rational B-spline surface, which adds a two-dimensional array of real
 * weights to the BSplineSurface wrapper it derives from. A caller creates it with the
 * parameterless constructor and fills it through one Init overload, with or without weights.
 * SetWeightsData, WeightsData, WeightsDataValue and the two counts then replace or read that array
 * on the native side. Every call passes the inherited handle pointer to OCasToDotNet, and native
 * faults come back as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;

namespace StepGeom {

[System.Security.SuppressUnmanagedCodeSecurity]
public class RationalBSplineSurface : BSplineSurface {
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_Create_0")] extern static private System.IntPtr StepGeom_RationalBSplineSurface_Create_0 ();
  /// <summary>
  /// The BSplineSurfaceForm and StepData.Logical arguments are marshalled as 32-bit integers
  /// through MarshalAs I4, so the native side receives their underlying numeric values. Renumbering
  /// members of those enums would change what is sent.
  /// </summary>
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_Init_1")] extern static private void StepGeom_RationalBSplineSurface_Init_1 (System.IntPtr handle, System.IntPtr aName, System.Int32 aUDegree, System.Int32 aVDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineSurfaceForm aSurfaceForm, [MarshalAs (UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect);
  /// <summary>
  /// Same parameters as Init_1, plus a trailing pointer to the weights array.
  /// </summary>
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_Init_2")] extern static private void StepGeom_RationalBSplineSurface_Init_2 (System.IntPtr handle, System.IntPtr aName, System.Int32 aUDegree, System.Int32 aVDegree, System.IntPtr aControlPointsList, [MarshalAs (UnmanagedType.I4)] BSplineSurfaceForm aSurfaceForm, [MarshalAs (UnmanagedType.I4)] StepData.Logical aUClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aVClosed, [MarshalAs (UnmanagedType.I4)] StepData.Logical aSelfIntersect, System.IntPtr aWeightsData);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_SetWeightsData_3")] extern static private void StepGeom_RationalBSplineSurface_SetWeightsData_3 (System.IntPtr handle, System.IntPtr aWeightsData);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_WeightsData_4")] extern static private System.IntPtr StepGeom_RationalBSplineSurface_WeightsData_4 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_WeightsDataValue_5")] extern static private double StepGeom_RationalBSplineSurface_WeightsDataValue_5 (System.IntPtr handle, System.Int32 num1, System.Int32 num2);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_NbWeightsDataI_6")] extern static private System.Int32 StepGeom_RationalBSplineSurface_NbWeightsDataI_6 (System.IntPtr handle);
  [DllImport ("OCasToDotNet",   EntryPoint="StepGeom_RationalBSplineSurface_NbWeightsDataJ_7")] extern static private System.Int32 StepGeom_RationalBSplineSurface_NbWeightsDataJ_7 (System.IntPtr handle);


  /// <summary>
  /// Wraps an existing native pointer and creates no new surface.
  /// </summary>
  internal RationalBSplineSurface (System.IntPtr h) : base (h) {}
  public RationalBSplineSurface () : base (System.IntPtr.Zero) {
     //OCC195
     try {
       handle = StepGeom_RationalBSplineSurface_Create_0 ();
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Converts the name and the control point array to native pointers and passes the two degrees,
  /// the form and the three logical flags by value. No weights are sent by this overload.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aName, System.Int32 aUDegree, System.Int32 aVDegree, HArray2OfCartesianPoint aControlPointsList, BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect) {
     //OCC195
     try {
StepGeom_RationalBSplineSurface_Init_1 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aName, aUDegree, aVDegree, (System.IntPtr) (OpenCascade.Handle) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Same as the overload above, but also passes the weights array pointer last, after
  /// aSelfIntersect, in the order Init_2 declares.
  /// </summary>
  public virtual void Init (TCollection.HAsciiString aName, System.Int32 aUDegree, System.Int32 aVDegree, HArray2OfCartesianPoint aControlPointsList, BSplineSurfaceForm aSurfaceForm, StepData.Logical aUClosed, StepData.Logical aVClosed, StepData.Logical aSelfIntersect, TColStd.HArray2OfReal aWeightsData) {
     //OCC195
     try {
StepGeom_RationalBSplineSurface_Init_2 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aName, aUDegree, aVDegree, (System.IntPtr) (OpenCascade.Handle) aControlPointsList, aSurfaceForm, aUClosed, aVClosed, aSelfIntersect, (System.IntPtr) (OpenCascade.Handle) aWeightsData);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Hands the native object the pointer of the new weights array. This wrapper does not keep the
  /// managed TColStd.HArray2OfReal.
  /// </summary>
  public virtual void SetWeightsData (TColStd.HArray2OfReal aWeightsData) {
     //OCC195
     try {
StepGeom_RationalBSplineSurface_SetWeightsData_3 ((System.IntPtr) handle, (System.IntPtr) (OpenCascade.Handle) aWeightsData);
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Handle.Create wraps the native result, and the as cast gives null if the wrapper it builds is
  /// not a TColStd.HArray2OfReal.
  /// </summary>
  public virtual TColStd.HArray2OfReal WeightsData () {
     //OCC195
     try {
      TColStd.HArray2OfReal retVal = OpenCascade.Handle.Create (StepGeom_RationalBSplineSurface_WeightsData_4 ((System.IntPtr) handle)) as TColStd.HArray2OfReal;
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// num1 and num2 are passed through unchanged, and managed code checks no range. Any fault the
  /// native call raises for them surfaces as OpenCascade.Exception.
  /// </summary>
  public virtual double WeightsDataValue (int num1, int num2) {
     //OCC195
     try {
      double retVal = StepGeom_RationalBSplineSurface_WeightsDataValue_5 ((System.IntPtr) handle, num1, num2);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  /// <summary>
  /// Returns the native count unchanged. It is read again on every call rather than cached, and
  /// NbWeightsDataJ below works the same way through its own export.
  /// </summary>
  public virtual int NbWeightsDataI () {
     //OCC195
     try {
      int retVal = StepGeom_RationalBSplineSurface_NbWeightsDataI_6 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
  public virtual int NbWeightsDataJ () {
     //OCC195
     try {
      int retVal = StepGeom_RationalBSplineSurface_NbWeightsDataJ_7 ((System.IntPtr) handle);
      return retVal;
     } catch (SEHException) {
       throw new OpenCascade.Exception ();
     } catch (AccessViolationException) {
       throw new OpenCascade.Exception ("Access violation in OpenCascade"); };
  }
}

}
