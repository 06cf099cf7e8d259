/*
 * Wraps a native curve object so managed code can query and update it through the entry points in
 * OdHlrAlgoBrep_GlobalsPINVOKE. Every method passes the stored native pointer to its matching
 * entry point, then checks SWIGPendingException and rethrows any error raised during the native
 * call, so failures surface as managed exceptions. Objects returned by the simple getters are
 * wrapped without ownership, so they stay tied to the native curve's lifetime. The two
 * intersection queries create their out results inside a finally block, and who owns each result
 * depends on whether a memory-manager transaction is current. Dispose frees the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives a pointer converted by OdHlrN_HlrProjCrvN_SWIGUpcast, while this class
/// stores the unconverted pointer for its own calls; both refer to the same native object.
/// </summary>
public class HlrProjectedCurve : OdHlrN_HlrVisBaseN {
  /// <summary>
  /// Holds the native pointer passed to every call below; Dispose resets it to zero, so a second
  /// Dispose skips the delete and only repeats base.Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <summary>
  /// A cMemoryOwn of true makes Dispose delete the native object; false leaves its lifetime to
  /// whatever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HlrProjectedCurve(IntPtr cPtr, bool cMemoryOwn) : base(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HlrProjectedCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a re-entrant call on the same
  /// thread cannot delete twice; base.Dispose runs whether or not a delete happened.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrProjCrvN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdHlrN_HlrTrEdge getEdge() {
    // The returned edge is wrapped with ownership false and is null when the native side returns a
    // zero pointer; disposing it leaves the native edge alone.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getEdge__SWIG_0(swigCPtr);
    OdHlrN_HlrTrEdge ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrEdge(cPtr, false);
    // The exception check runs after the wrapper is built, so a native error still throws and the
    // wrapper is simply dropped.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval getEdgeInterval() {
    // Wraps the native interval without ownership, giving a view of the curve's interval rather
    // than an independent copy.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getEdgeInterval__SWIG_0(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getId() {
    int ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2d getOdGeCurve2d() {
    // Unlike the pointer checks above, the result is built through Helpers.GetObject with both
    // flags false, so the wrapper choice for the native 2d curve is left to that helper.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2d>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getOdGeCurve2d__SWIG_0(swigCPtr), false, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d getOdGeCurve3d() {
    // Same path as getOdGeCurve2d, using the 3d curve entry point and target type.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getOdGeCurve3d__SWIG_0(swigCPtr), false, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDegen() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isDegen(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getBox3d() {
    // Returns a non-owning wrapper over the native extents, or null for a zero pointer.
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getBox3d__SWIG_0(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getLength(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both out results are created in the finally block, so they are assigned even when the
  /// pending-exception check throws. With a current transaction, an owning wrapper is registered
  /// with it and the caller gets a non-owning one; without a transaction the caller's wrapper owns
  /// the native result.
  /// </summary>
  public bool alreadyIntersectedWith(HlrProjectedCurve other, out OdHlrN_HlrInterRes paramsOfInters, out OdHlrN_HlrInterRes intervOfInters, bool addToFaceInters) {
        IntPtr tempoutparamsOfInters = IntPtr.Zero ;
        IntPtr tempouintervOfInters = IntPtr.Zero ;
        try {
            // The native call fills both temporary pointers; they start as zero so the finally
            // block has defined values if the call itself fails.
            bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_0(swigCPtr, HlrProjectedCurve.getCPtr(other), out tempoutparamsOfInters, out tempouintervOfInters, addToFaceInters);
            if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        } finally {
            {var current_tran = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
             if (current_tran != null) { current_tran.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempoutparamsOfInters, true)); }
             paramsOfInters = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempoutparamsOfInters, current_tran == null) ; };
            {var current_tran = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
             if (current_tran != null) { current_tran.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempouintervOfInters, true)); }
             intervOfInters = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempouintervOfInters, current_tran == null) ; };
        }
    }

  /// <summary>
  /// Same ownership handling as the overload above, but calls the native variant that takes no
  /// addToFaceInters argument.
  /// </summary>
  public bool alreadyIntersectedWith(HlrProjectedCurve other, out OdHlrN_HlrInterRes paramsOfInters, out OdHlrN_HlrInterRes intervOfInters) {
        IntPtr tempoutparamsOfInters = IntPtr.Zero ;
        IntPtr tempouintervOfInters = IntPtr.Zero ;
        try {
            bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_alreadyIntersectedWith__SWIG_1(swigCPtr, HlrProjectedCurve.getCPtr(other), out tempoutparamsOfInters, out tempouintervOfInters);
            if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        } finally {
            {var current_tran = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
             if (current_tran != null) { current_tran.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempoutparamsOfInters, true)); }
             paramsOfInters = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempoutparamsOfInters, current_tran == null) ; };
            {var current_tran = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
             if (current_tran != null) { current_tran.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempouintervOfInters, true)); }
             intervOfInters = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdHlrN_HlrInterRes>(typeof(OdHlrN_HlrInterRes),tempouintervOfInters, current_tran == null) ; };
        }
    }

  /// <summary>
  /// Passes the parameter value par and the other curve's pointer straight through; a null other
  /// reaches the native side as a zero pointer.
  /// </summary>
  public void appendOdGeIntersection(HlrProjectedCurve other, double par, bool addToFaceInters) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_0(swigCPtr, HlrProjectedCurve.getCPtr(other), par, addToFaceInters);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The range is passed by its native pointer and lengthSteps is forwarded unchanged; any checks
  /// on either happen on the native side.
  /// </summary>
  public double calcLength(QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval range, int lengthSteps) {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_calcLength__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(range), lengthSteps);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same length calculation, taking the bounds as two doubles instead of an interval object.
  /// </summary>
  public double calcLength(double start, double end, int lengthSteps) {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_calcLength__SWIG_1(swigCPtr, start, end, lengthSteps);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag as is; no state is cached on the managed side.
  /// </summary>
  public bool belongsToValidHatch() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_belongsToValidHatch(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each is* query below makes a separate native call; getType returns the linear, circular and
  /// elliptical flags in one call.
  /// </summary>
  public bool isLinear() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isLinear(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isElliptical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isElliptical(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCircular() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isCircular(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNurb() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isNurb(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSilhouette() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_isSilhouette(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps par through the native curve's parametrization; getParametrizationInfo exposes the shift
  /// and same-parameter flag this may depend on.
  /// </summary>
  public double transformParam(double par) {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_transformParam(swigCPtr, par);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both out values are written directly by the native call, with no wrapper objects involved.
  /// </summary>
  public void getParametrizationInfo(out double shift, out bool sameParam) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getParametrizationInfo(swigCPtr, out shift, out sameParam);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gives the three shape flags in a single native round trip instead of three separate calls.
  /// </summary>
  public void getType(out bool isLinear, out bool isCircular, out bool isElliptical) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_getType(swigCPtr, out isLinear, out isCircular, out isElliptical);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Records faceId with the range's native pointer on the native curve; nothing is stored in this
  /// wrapper.
  /// </summary>
  public void appendHidFace(int faceId, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval range) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_appendHidFace(swigCPtr, faceId, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(range));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the intersection array view and the index ind into it; the native side reads the entry
  /// at ind.
  /// </summary>
  public void appendOdGeIntersection(HlrProjectedCurve other, SWIGTYPE_p_OdGeArrayViewT_OdGeCurvesIntersection_const_t cci, int ind, bool addToFaceInters) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_appendOdGeIntersection__SWIG_1(swigCPtr, HlrProjectedCurve.getCPtr(other), SWIGTYPE_p_OdGeArrayViewT_OdGeCurvesIntersection_const_t.getCPtr(cci), ind, addToFaceInters);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native clearing routine with no arguments, so any intersection records it holds are
  /// handled entirely on the native side.
  /// </summary>
  public void clearOldInters() {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_clearOldInters(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards lengthSteps unchanged and returns the native result without further managed
  /// processing.
  /// </summary>
  public double calcCoinIntervalsLength(int lengthSteps) {
    double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrProjCrvN_calcCoinIntervalsLength(swigCPtr, lengthSteps);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
