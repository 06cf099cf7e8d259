/*
 * Wraps a native hidden-line-removal edge object so managed code can query it. Each member
 * forwards to one native entry point in OdHlrAlgoBrep_GlobalsPINVOKE, passing the stored native
 * handle. After every call it checks SWIGPendingException and rethrows any error the native side
 * recorded. Pointers that come back are wrapped as managed objects, and most of those wrappers do
 * not own the native memory. Dispose zeroes the shared handle, so any call made afterwards passes
 * a zero pointer to the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Components.OdHlrAlgoBrep {
  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the pointer as given, so
  /// each level calls native functions with a pointer of its own type.
  /// </summary>
  public class OdHlrN_HlrTrEdge : OdHlrN_Hlr3dBoundedObject {
    /// <summary>
    /// Native pointer used by every method here; HandleRef keeps this wrapper reachable for the
    /// length of each native call. It is reset to a zero handle in Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native edge: true for an object this wrapper
    /// created, false for one borrowed from another native object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdHlrN_HlrTrEdge(IntPtr cPtr, bool cMemoryOwn) : base(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Converts a possibly null wrapper into a handle for native calls. Null becomes a zero handle,
    /// so methods such as alreadyIntersectedWith and belongsToSameFace forward a null argument as a
    /// null native pointer instead of throwing here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdHlrN_HlrTrEdge obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so two threads disposing at once cannot both delete the native edge.
    /// Native deletion happens only when the handle is nonzero and this wrapper owns it. The handle
    /// is zeroed in either case, and base.Dispose always runs so the base class releases its own
    /// state.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete, so a second Dispose call sees it
            // false and cannot free the same native memory twice.
            swigCMemOwn = false;
            OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrEdge(swigCPtr);
          }
          // Zeroing the handle also covers borrowed edges, so a disposed wrapper never passes the
          // old pointer on to native code.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public bool isOn(OdGePoint3d pt, double tol) {
      // The point goes across by native handle, not as copied coordinates, and tol is forwarded
      // unchanged.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isOn(swigCPtr, OdGePoint3d.getCPtr(pt), tol);
      // If the native side recorded an error during the call, ret is discarded and the stored
      // exception is thrown here. Every method in this class repeats this check after its native
      // call.
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getId() {
      int ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getId(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdHlrN_HlrEdgeN getInternalEdge() {
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getInternalEdge(swigCPtr);
      // A zero pointer maps to null. Otherwise the wrapper is built with ownership false, so
      // disposing it leaves the native edge alive.
      OdHlrN_HlrEdgeN ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrEdgeN(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdHlrN_HlrTrBody getBody() {
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getBody(swigCPtr);
      // Same non-owning wrapping as getInternalEdge: a zero pointer gives null, and disposing the
      // result frees nothing native.
      OdHlrN_HlrTrBody ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrBody(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public std_list_OdHlrN_HlrProjCrvN__p getProjCrvs() {
      // The list wrapper does not own its memory, so disposing it leaves the native list in place.
      std_list_OdHlrN_HlrProjCrvN__p ret = new std_list_OdHlrN_HlrProjCrvN__p(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getProjCrvs(swigCPtr), false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isSeam() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isSeam(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isDegen() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isDegen(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isSilhouette() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isSilhouette(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdGeInterval getEdgeInterval() {
      // Unlike the pointer getters, this interval wrapper is created with ownership true, so
      // disposing it frees the native interval it wraps.
      OdGeInterval ret = new OdGeInterval(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getEdgeInterval(swigCPtr), true);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isLinear() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isLinear(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isNurb() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isNurb(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isAnalytical() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isAnalytical(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEdgeToCurveOrient() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getEdgeToCurveOrient(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdGeCurve3d getOdGeCurve() {
      // The curve comes back through Helpers.GetObject rather than a direct constructor.
      OdGeCurve3d ret = Helpers.GetObject<OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getOdGeCurve(swigCPtr), false, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool alreadyIntersectedWith(OdHlrN_HlrTrEdge other) {
      // other passes through getCPtr, so a null edge reaches native code as a zero pointer.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_0(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(other));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool alreadyIntersectedWith(OdHlrN_HlrTrFace face) {
      // Overload for a face rather than an edge; the face handle comes from
      // OdHlrN_HlrTrFace.getCPtr, which also maps null to zero.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_alreadyIntersectedWith__SWIG_1(swigCPtr, OdHlrN_HlrTrFace.getCPtr(face));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_OdHashContainers__OdHashMapT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t getIntersections() {
      // The hash-map wrapper is non-owning, so disposing it leaves the native map alone.
      SWIGTYPE_p_OdHashContainers__OdHashMapT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t ret = new SWIGTYPE_p_OdHashContainers__OdHashMapT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getIntersections(swigCPtr), false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_OdHashViewT_OdKeyValueT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t_t getIntersectionsView() {
      // The view wrapper is created with ownership true, unlike getIntersections, so the caller is
      // responsible for disposing it.
      SWIGTYPE_p_OdHashViewT_OdKeyValueT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t_t ret = new SWIGTYPE_p_OdHashViewT_OdKeyValueT_OdHlrN__HlrTrEdge_p_OdHlrN__HlrInterRes_p_t_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getIntersectionsView(swigCPtr), true);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isArtifSeam() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isArtifSeam(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isElliptical() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isElliptical(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isCircular() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isCircular(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTrimming() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isTrimming(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isClosed() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isClosed(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTangent() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isTangent(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isOuterBoundary() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isOuterBoundary(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isInterference() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_isInterference(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getTag() {
      int ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getTag(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public std_set_OdHlrN_HlrTrFace__p getFaces() {
      // The set wrapper is non-owning, like the one returned by getProjCrvs.
      std_set_OdHlrN_HlrTrFace__p ret = new std_set_OdHlrN_HlrTrFace__p(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getFaces(swigCPtr), false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasIntersectionWith(OdHlrN_HlrTrEdge other, std_list_double params_) {
      // params_ is passed by native handle, so the native call works on the same container object
      // the caller holds, not a copy.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_0(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(other), std_list_double.getCPtr(params_));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasIntersectionWith(OdHlrN_HlrTrEdge other, std_set_double params_) {
      // Identical to the previous overload except that the parameter container is a set of doubles
      // instead of a list.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_hasIntersectionWith__SWIG_1(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(other), std_set_double.getCPtr(params_));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getUvCurveMidPt(OdHlrN_HlrTrFace hlrFace, OdGePoint2d pt) {
      // pt is passed by native handle together with the face handle. The bool is the only success
      // value returned to the caller.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getUvCurveMidPt(swigCPtr, OdHlrN_HlrTrFace.getCPtr(hlrFace), OdGePoint2d.getCPtr(pt));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool liesOnSurface(OdHlrN_HlrTrFace hlrFace) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_liesOnSurface(swigCPtr, OdHlrN_HlrTrFace.getCPtr(hlrFace));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool belongsToSameFace(OdHlrN_HlrTrEdge other) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_belongsToSameFace(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(other));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool belongsToFace(OdHlrN_HlrTrFace hlrFace) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_belongsToFace(swigCPtr, OdHlrN_HlrTrFace.getCPtr(hlrFace));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool belongsToValidHatch() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_belongsToValidHatch(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdHlrN_HlrTrFace getFirstFace() {
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getFirstFace(swigCPtr);
      // A zero pointer gives null, and a nonzero one is wrapped without ownership, so disposing
      // the face wrapper does not delete the native face.
      OdHlrN_HlrTrFace ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrFace(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double calcLength(double par1, double par2, int m_lengthSteps) {
      // par1, par2 and m_lengthSteps are forwarded unchanged, with no range or order check on the
      // managed side.
      double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_calcLength(swigCPtr, par1, par2, m_lengthSteps);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getLength() {
      double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getLength(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void getSplitParams(OdHlrN_HlrTrFace hlrFace, std_set_double splitParams, double tol3d, int lengthSteps) {
      // No value is returned; any output goes through the splitParams set passed by handle. A
      // failure surfaces only as the exception rethrown below.
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getSplitParams(swigCPtr, OdHlrN_HlrTrFace.getCPtr(hlrFace), std_set_double.getCPtr(splitParams), tol3d, lengthSteps);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getLoopNmbAndOrient(OdHlrN_HlrTrFace hlrFace, out int loopNmb, out bool orient) {
      // loopNmb and orient are marshalled as out arguments straight from the native call. If a
      // pending exception is then thrown, the caller never sees the values written to them.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrEdge_getLoopNmbAndOrient(swigCPtr, OdHlrN_HlrTrFace.getCPtr(hlrFace), out loopNmb, out orient);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
