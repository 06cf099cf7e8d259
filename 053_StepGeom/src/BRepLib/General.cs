/*
 * Exposes static .NET methods that each forward their arguments to one export of the native
 * OCasToDotNet.dll and hand back its result. Every public method follows one shape. Managed
 * wrapper objects are turned into IntPtr by explicit cast, and the matching private extern is
 * called. Each of the two exception types caught around the call is rethrown as
 * OpenCascade.Exception. No fields exist on the managed side, so anything that persists between
 * calls lives in the native library. Each C# overload is bound to a distinct native name by a
 * numeric suffix, because the DLL is searched by a single entry-point name per extern.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace BRepLib
{
  /// <summary>
  /// Applying the attribute to the class as well as to each extern makes the runtime skip the
  /// unmanaged-code permission stack walk on calls into the DLL under .NET Framework code access
  /// security.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  public class General
  {
    /// <summary>
    /// The library is named by file only, so OCasToDotNet.dll must be on the process's DLL search
    /// path. If it is missing, the DllNotFoundException is not one of the two caught types and
    /// reaches the caller unchanged.
    /// </summary>
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_Precision_0(double P);
    /// <summary>
    /// Forwards P by value and returns nothing, so a native failure surfaces only as an exception.
    /// </summary>
    public static void Precision(double P)
    {
      try {
        BRepLib_Precision_0(P);
      }
      catch (SEHException)
      {
        // The SEHException is replaced by a new OpenCascade.Exception that is not given the
        // original. Its native error code and stack are therefore not passed on to the caller.
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        // Access violations get their own message so callers can tell a bad memory access from
        // other native errors.
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern double BRepLib_Precision_1();
    public static double Precision()
    {
      try {
        // The native double is returned directly; the cast does not change the value.
        return (double)(BRepLib_Precision_1());
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_Plane_2(IntPtr P);
    /// <summary>
    /// The plane is passed as whatever IntPtr its explicit conversion yields, and the native side
    /// sees only that pointer.
    /// </summary>
    public static void Plane(Geom.Plane P)
    {
      try {
        BRepLib_Plane_2((IntPtr)(P));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr BRepLib_Plane_3();
    public static Geom.Plane Plane()
    {
      try {
        // OpenCascade.Handle.Create wraps the returned pointer in a managed object. The as cast
        // yields null without throwing when that object is not a Geom.Plane or is itself null, so
        // callers should check the result.
        return OpenCascade.Handle.Create(BRepLib_Plane_3()) as Geom.Plane;
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_CheckSameRange_4(IntPtr E, double Confusion);
    /// <summary>
    /// The bool result is marshaled by default P/Invoke rules as a 4-byte Win32 BOOL, so any
    /// nonzero native value reads as true.
    /// </summary>
    public static bool CheckSameRange(TopoDS.Edge E, double Confusion)
    {
      try {
        return (bool)(BRepLib_CheckSameRange_4((IntPtr)(E), Confusion));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_SameRange_5(IntPtr E, double Tolerance);
    /// <summary>
    /// Like the other void wrappers here, this gives no success flag; only an exception tells the
    /// caller that the native call failed.
    /// </summary>
    public static void SameRange(TopoDS.Edge E, double Tolerance)
    {
      try {
        BRepLib_SameRange_5((IntPtr)(E), Tolerance);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_BuildCurve3d_6(IntPtr E, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment);
    /// <summary>
    /// Continuity crosses as the underlying integer of the GeomAbs.Shape enum, so the managed
    /// members must carry the same numbers as the native enumeration. MaxDegree and MaxSegment are
    /// passed with no range test on this side.
    /// </summary>
    public static bool BuildCurve3d(TopoDS.Edge E, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment)
    {
      try {
        return (bool)(BRepLib_BuildCurve3d_6((IntPtr)(E), Tolerance, Continuity, MaxDegree, MaxSegment));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_BuildCurves3d_7(IntPtr S, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment);
    /// <summary>
    /// Has the same parameter list as BuildCurve3d but takes a Shape. The single-argument overload
    /// below leaves the tolerance and limits to the native export.
    /// </summary>
    public static bool BuildCurves3d(TopoDS.Shape S, double Tolerance, GeomAbs.Shape Continuity, int MaxDegree, int MaxSegment)
    {
      try {
        return (bool)(BRepLib_BuildCurves3d_7((IntPtr)(S), Tolerance, Continuity, MaxDegree, MaxSegment));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_BuildCurves3d_8(IntPtr S);
    /// <summary>
    /// Calls a separate export, BRepLib_BuildCurves3d_8, so whatever values stand in for the
    /// omitted arguments are chosen natively, not here.
    /// </summary>
    public static bool BuildCurves3d(TopoDS.Shape S)
    {
      try {
        return (bool)(BRepLib_BuildCurves3d_8((IntPtr)(S)));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_UpdateEdgeTol_9(IntPtr E, double MinToleranceRequest, double MaxToleranceToCheck);
    /// <summary>
    /// Both tolerances are forwarded as given. Because two doubles are passed by position, swapping
    /// MinToleranceRequest and MaxToleranceToCheck in a call compiles without complaint and reaches
    /// the native side reversed.
    /// </summary>
    public static bool UpdateEdgeTol(TopoDS.Edge E, double MinToleranceRequest, double MaxToleranceToCheck)
    {
      try {
        return (bool)(BRepLib_UpdateEdgeTol_9((IntPtr)(E), MinToleranceRequest, MaxToleranceToCheck));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_UpdateEdgeTolerance_10(IntPtr S, double MinToleranceRequest, double MaxToleranceToCheck);
    /// <summary>
    /// Mirrors UpdateEdgeTol for a Shape instead of an Edge, through its own native export.
    /// </summary>
    public static bool UpdateEdgeTolerance(TopoDS.Shape S, double MinToleranceRequest, double MaxToleranceToCheck)
    {
      try {
        return (bool)(BRepLib_UpdateEdgeTolerance_10((IntPtr)(S), MinToleranceRequest, MaxToleranceToCheck));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_SameParameter_11(IntPtr E, double Tolerance);
    public static void SameParameter(TopoDS.Edge E, double Tolerance)
    {
      try {
        BRepLib_SameParameter_11((IntPtr)(E), Tolerance);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_SameParameter_12(IntPtr S, double Tolerance, bool forced);
    /// <summary>
    /// The forced flag is marshaled like the bool results, as a 4-byte BOOL holding 1 or 0.
    /// </summary>
    public static void SameParameter(TopoDS.Shape S, double Tolerance, bool forced)
    {
      try {
        BRepLib_SameParameter_12((IntPtr)(S), Tolerance, forced);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_UpdateTolerances_13(IntPtr S, bool verifyFaceTolerance);
    /// <summary>
    /// The verifyFaceTolerance flag is passed as a BOOL, and no result comes back besides a
    /// possible exception.
    /// </summary>
    public static void UpdateTolerances(TopoDS.Shape S, bool verifyFaceTolerance)
    {
      try {
        BRepLib_UpdateTolerances_13((IntPtr)(S), verifyFaceTolerance);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool BRepLib_OrientClosedSolid_14(IntPtr solid);
    /// <summary>
    /// The boolean result and an exception are the only reports the caller gets from this native
    /// call.
    /// </summary>
    public static bool OrientClosedSolid(TopoDS.Solid solid)
    {
      try {
        return (bool)(BRepLib_OrientClosedSolid_14((IntPtr)(solid)));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_EncodeRegularity_15(IntPtr S, double TolAng);
    /// <summary>
    /// This overload and the one below reach different exports: _15 takes a Shape, and _16 takes an
    /// Edge with two Faces.
    /// </summary>
    public static void EncodeRegularity(TopoDS.Shape S, double TolAng)
    {
      try {
        BRepLib_EncodeRegularity_15((IntPtr)(S), TolAng);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_EncodeRegularity_16(IntPtr S, IntPtr F1, IntPtr F2, double TolAng);
    /// <summary>
    /// The edge parameter is named S even though it is a TopoDS.Edge. The three pointers are passed
    /// positionally as S, F1 and F2, so swapping the faces in a call passes them swapped.
    /// </summary>
    public static void EncodeRegularity(TopoDS.Edge S, TopoDS.Face F1, TopoDS.Face F2, double TolAng)
    {
      try {
        BRepLib_EncodeRegularity_16((IntPtr)(S), (IntPtr)(F1), (IntPtr)(F2), TolAng);
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_SortFaces_17(IntPtr S, IntPtr LF);
    /// <summary>
    /// LF is handed over as an IntPtr rather than by ref, so the native side works only through
    /// that pointer.
    /// </summary>
    public static void SortFaces(TopoDS.Shape S, TopTools.ListOfShape LF)
    {
      try {
        BRepLib_SortFaces_17((IntPtr)(S), (IntPtr)(LF));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
    [DllImport("OCasToDotNet.dll")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void BRepLib_ReverseSortFaces_18(IntPtr S, IntPtr LF);
    /// <summary>
    /// Has the same shape as SortFaces but calls BRepLib_ReverseSortFaces_18. Both take the shape
    /// first and the list second.
    /// </summary>
    public static void ReverseSortFaces(TopoDS.Shape S, TopTools.ListOfShape LF)
    {
      try {
        BRepLib_ReverseSortFaces_18((IntPtr)(S), (IntPtr)(LF));
      }
      catch (SEHException)
      {
        throw new OpenCascade.Exception();
      }
      catch (AccessViolationException)
      {
        throw new OpenCascade.Exception("Access violation in OpenCascade");
      }
    }
  }
}
