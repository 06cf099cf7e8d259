/*
 * Exposes native geometry, drawing and attribute helpers to managed code as static methods, each
 * of which forwards its arguments to one native entry point in StepGeom_GlobalsPINVOKE. Managed
 * wrappers are turned into native handles with getCPtr before the call. After the call returns,
 * every method checks the shared SWIGPendingException slot and, if the native side left an
 * exception there, throws it before any result reaches the caller. Methods returning OdResult cast
 * the native int result to that enum. Methods taking a curve by ref rebuild the caller's reference
 * from whatever pointer the native call leaves behind. The static readonly fields read native
 * constants once, during type initialization.
 */
namespace QUALENIX.Step.StepGeom {

/// <summary>
/// Has no instance state; all members are static and share only the native pending-exception slot,
/// which each method reads right after its own native call.
/// </summary>
public class StepGeom_Globals {
  /// <summary>
  /// Hands the message to the native side; any exception arises from the pending check that
  /// follows, not from the native call itself, so a caller sees it as a managed exception thrown
  /// from this method.
  /// </summary>
  public static void throw_native_exception_string(string msg) {
    StepGeom_GlobalsPINVOKE.throw_native_exception_string(msg);
    // This check-and-throw step follows every native call in the class; removing it would let a
    // native failure pass silently and leave the exception pending, to be thrown by a later,
    // unrelated call.
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three throw_native_OdError overloads reach three different native entry points, and C#
  /// picks among them by the argument's compile-time type, so an error held in a variable typed as
  /// OdError goes through the OdError overload whatever its runtime type.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput err) {
    StepGeom_GlobalsPINVOKE.throw_native_OdError__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput.getCPtr(err));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput err) {
    StepGeom_GlobalsPINVOKE.throw_native_OdError__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput.getCPtr(err));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The general OdError form, used whenever the argument's static type is OdError.
  /// </summary>
  public static void throw_native_OdError(QUALENIX.Kernel.TD_RootIntegrated.OdError err) {
    StepGeom_GlobalsPINVOKE.throw_native_OdError__SWIG_2(QUALENIX.Kernel.TD_RootIntegrated.OdError.getCPtr(err));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from the native routine and is returned unchanged once the pending
  /// check passes; a pending exception takes priority, so a false result and a thrown exception
  /// never both reach the caller.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepCartesianPoint(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepCartesianPoint(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepDirection(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDirection(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepCartesianPoint2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d point) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepCartesianPoint2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(point));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 2d vector is handed over through the Handle of its reference, as a raw pointer, unlike the
  /// 3d point and vector wrappers above, which pass the reference returned by getCPtr itself.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepDirection2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d vector) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDirection2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(vector).Handle);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepAxis2Placement2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d matrix) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepAxis2Placement2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d.getCPtr(matrix));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepAxis2Placement3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepAxis2Placement3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// scale is an out parameter filled by the native call; when a pending exception is then thrown,
  /// the caller reaches its catch path rather than reading scale.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepCartesianTransformationOperator2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d matrix, out double scale) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepCartesianTransformationOperator2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d.getCPtr(matrix), out scale);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as the 2d operator above, with a 3d matrix; the bool and scale both come from
  /// the native side.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepCartesianTransformationOperator3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix, out double scale) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepCartesianTransformationOperator3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix), out scale);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepVector(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepVector(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepTransformation3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepTransformation3d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vector as a raw pointer, like stepDirection2d.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepVector2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d vector) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepVector2d(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(vector).Handle);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdStep_ModelerUtils_stepColourRgb(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepColourRgb(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shares the signature of stepColourRgb but calls a separate native routine.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepDraughtingPreDefinedColour(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDraughtingPreDefinedColour(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path curve is passed by ref because the native routine may replace or clear it; the
  /// finally block below maps the pointer it leaves back onto pPath.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult OdStep_ModelerUtils_getSweepData(OdStep_OdStepSweptDiskSolid pSolid, OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator profileArray, ref QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pPath, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pStartPoint) {
    // A null pPath becomes IntPtr.Zero, so the native side receives an empty pointer rather than a
    // handle to nothing.
    global::System.IntPtr cPtr_pPath = (pPath == null) ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pPath).Handle;
    // The pointer as it was before the call is kept, so the finally block can tell whether the
    // native side changed it.
    global::System.IntPtr oldCPtr_pPath = cPtr_pPath;
    try {
      int ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_getSweepData__SWIG_0(OdStep_OdStepSweptDiskSolid.getCPtr(pSolid), OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator.getCPtr(profileArray), ref cPtr_pPath, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pStartPoint));
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The int is cast to OdResult without validation, so a value the enum does not name still
      // comes back as an OdResult.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // Runs even when the pending exception is thrown. Example: caller passes curve C with
      // pointer A; if the native side leaves A, pPath stays C; if it sets pointer B, pPath becomes
      // a new wrapper for B from Helpers.GetObject; if it sets zero, pPath becomes null.
      if (cPtr_pPath == global::System.IntPtr.Zero) pPath = null;
      else if (cPtr_pPath != oldCPtr_pPath) pPath = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(cPtr_pPath, true, false);
    }
  }

  /// <summary>
  /// Calls its own native entry point rather than the four-argument overload, so any handling of
  /// the absent start point is decided on the native side; the ref mapping of pPath is the same.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult OdStep_ModelerUtils_getSweepData(OdStep_OdStepSweptDiskSolid pSolid, OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator profileArray, ref QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pPath) {
    global::System.IntPtr cPtr_pPath = (pPath == null) ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pPath).Handle;
    global::System.IntPtr oldCPtr_pPath = cPtr_pPath;
    try {
      int ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_getSweepData__SWIG_1(OdStep_OdStepSweptDiskSolid.getCPtr(pSolid), OdArray_OdSharedPtr_OdGeCircArc3d_OdObjectsAllocator.getCPtr(profileArray), ref cPtr_pPath);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      if (cPtr_pPath == global::System.IntPtr.Zero) pPath = null;
      else if (cPtr_pPath != oldCPtr_pPath) pPath = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(cPtr_pPath, true, false);
    }
  }

  /// <summary>
  /// The returned vector wraps a native result; it is built before the pending check, so when an
  /// exception is thrown that wrapper is simply dropped.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d OdStep_ModelerUtils_tangentVectorAtStart(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pPath, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pStartPoint) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_tangentVectorAtStart__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pPath), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pStartPoint)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry point for the form without a start point; nothing is defaulted in
  /// managed code.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d OdStep_ModelerUtils_tangentVectorAtStart(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pPath) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_tangentVectorAtStart__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pPath)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh managed OdGeMatrix3d wrapping the native result; the input matrix is passed by
  /// handle.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d OdStep_ModelerUtils_matrix2dTo3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d matrix) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_matrix2dTo3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix2d.getCPtr(matrix)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string param goes to the native routine as is, next to handles for the direction, instance
  /// and origin; the result is cast to OdResult like getSweepData's.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult OdStep_ModelerUtils_offsetOrigin(string param, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dir, QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance m_pEntInst, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin) {
    int ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_offsetOrigin(param, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dir), QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(m_pEntInst), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same ref-pointer handling as getSweepData: m_pCurve can come back unchanged, rewrapped around
  /// a different native curve, or null.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult OdStep_ModelerUtils_trimByParams(ref QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d m_pCurve, bool agreement, double u2, double u1) {
    global::System.IntPtr cPtr_m_pCurve = (m_pCurve == null) ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(m_pCurve).Handle;
    global::System.IntPtr oldCPtr_m_pCurve = cPtr_m_pCurve;
    try {
      // agreement, u2 and u1 are passed in declaration order, u2 before u1, so callers must supply
      // them in that order.
      int ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_trimByParams(ref cPtr_m_pCurve, agreement, u2, u1);
      if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    } finally {
      // Runs on both the normal and the exception path, so m_pCurve always reflects the pointer
      // the native call left, even if the call then throws.
      if (cPtr_m_pCurve == global::System.IntPtr.Zero) m_pCurve = null;
      else if (cPtr_m_pCurve != oldCPtr_m_pCurve) m_pCurve = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(cPtr_m_pCurve, true, false);
    }
  }

  /// <summary>
  /// Takes a draw context and the instance to render; the bool is the native result, returned once
  /// no exception is pending.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepDrawPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd, QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pPoint) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDrawPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd), QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pPoint));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// redefineColors is passed through unchanged; the two-argument overload below calls a different
  /// native entry point instead of supplying a value here.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepDrawAxis2Placement3d(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd, QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pMatrix, bool redefineColors) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd), QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pMatrix), redefineColors);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed default for redefineColors exists; whatever applies is settled by the native
  /// routine this form calls.
  /// </summary>
  public static bool OdStep_ModelerUtils_stepDrawAxis2Placement3d(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd, QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pMatrix) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_stepDrawAxis2Placement3d__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd), QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pMatrix));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAIObjectId wrapper around the native result, not the id that was passed in.
  /// </summary>
  public static QUALENIX.Sdai.sdai.OdDAIObjectId OdStep_ModelerUtils_setLayer(QUALENIX.Sdai.sdai.OdDAIObjectId id, QUALENIX.Step.StepCore.OdAPFile pFile, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraits pTraits) {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_setLayer(QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(id), QUALENIX.Step.StepCore.OdAPFile.getCPtr(pFile), QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraits.getCPtr(pTraits)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// attrName is passed as a managed string next to the instance handle, and the interval goes by
  /// handle.
  /// </summary>
  public static bool OdStep_ModelerUtils_getToleranceValues(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, string attrName, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval interval) {
    bool ret = StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_getToleranceValues(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), attrName, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(interval));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdGeMatrix3d wrapper from the native result for the given context id and file.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d OdStep_ModelerUtils_calculateTransformation(QUALENIX.Sdai.sdai.OdDAIObjectId contextId, QUALENIX.Step.StepCore.OdAPFile pFile) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(StepGeom_GlobalsPINVOKE.OdStep_ModelerUtils_calculateTransformation(QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(contextId), QUALENIX.Step.StepCore.OdAPFile.getCPtr(pFile)), true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Cis2 helpers follow the same forward-then-check pattern as the Step helpers above, with
  /// the matrix passed by handle and the native bool returned.
  /// </summary>
  public static bool OdCis2_ModelerUtils_getCoordSys(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    bool ret = StepGeom_GlobalsPINVOKE.OdCis2_ModelerUtils_getCoordSys(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OdCis2_ModelerUtils_getNodePoint(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    bool ret = StepGeom_GlobalsPINVOKE.OdCis2_ModelerUtils_getNodePoint(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value is an out parameter set by the native call; the bool is returned only when no exception
  /// is pending.
  /// </summary>
  public static bool OdCis2_ModelerUtils_getMeasureWithUnit(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance pInst, string attrName, out double value) {
    bool ret = StepGeom_GlobalsPINVOKE.OdCis2_ModelerUtils_getMeasureWithUnit(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance.getCPtr(pInst), attrName, out value);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every constant below is read from a native getter when the class's static fields are
  /// initialized; the values are fixed from then on and do not depend on any managed definition.
  /// </summary>
  public static readonly uint UINT_MAX = StepGeom_GlobalsPINVOKE.UINT_MAX_get();
  public static readonly uint ULONG_MAX = StepGeom_GlobalsPINVOKE.ULONG_MAX_get();
  public static readonly int _MSC_VER = StepGeom_GlobalsPINVOKE._MSC_VER_get();
  public static readonly int ODCHAR_IS_INT16LE = StepGeom_GlobalsPINVOKE.ODCHAR_IS_INT16LE_get();
  public static readonly int OD_SIZEOF_INT = StepGeom_GlobalsPINVOKE.OD_SIZEOF_INT_get();
  public static readonly int OD_SIZEOF_LONG = StepGeom_GlobalsPINVOKE.OD_SIZEOF_LONG_get();
  /// <summary>
  /// These string fields likewise come from native getters; their contents are whatever the native
  /// side returns.
  /// </summary>
  public static readonly string PERCENT18LONG = StepGeom_GlobalsPINVOKE.PERCENT18LONG_get();
  public static readonly string HANDLEFORMAT = StepGeom_GlobalsPINVOKE.HANDLEFORMAT_get();
  public static readonly string PRId64 = StepGeom_GlobalsPINVOKE.PRId64_get();
  public static readonly string PRIu64 = StepGeom_GlobalsPINVOKE.PRIu64_get();
  public static readonly string PRIx64 = StepGeom_GlobalsPINVOKE.PRIx64_get();
  public static readonly string PRIX64 = StepGeom_GlobalsPINVOKE.PRIX64_get();
  /// <summary>
  /// The last of the native constants, read during type initialization like the others.
  /// </summary>
  public static readonly int OD_SIZEOF_PTR = StepGeom_GlobalsPINVOKE.OD_SIZEOF_PTR_get();

}

} // namespace QUALENIX.Step.StepGeom
