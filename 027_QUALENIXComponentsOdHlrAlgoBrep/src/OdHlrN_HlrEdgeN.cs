/*
 * Wraps a native edge object behind a `HandleRef` and exposes queries about its 3D curve,
 * classification flags, owning faces and bodies, loop data and UV curves on a face. Each query
 * passes the handle to a matching `OdHlrAlgoBrep_GlobalsPINVOKE` entry point, then checks
 * `SWIGPendingException` and rethrows any error the native side recorded before returning. A
 * `swigCMemOwn` flag decides whether `Dispose` or the finalizer deletes the native object; the
 * handle is zeroed afterwards, so later calls pass a null pointer. The nested `UvCurve` pairs a 2D
 * curve with a parameter interval and follows the same ownership scheme.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep
{

  using System;
  using System.Runtime.InteropServices;

  using QUALENIX.Kernel.TD_RootIntegrated;

  public class OdHlrN_HlrEdgeN : IDisposable {
    /// <summary>
    /// Native pointer paired with this wrapper in a `HandleRef`, which keeps the wrapper alive for
    /// the duration of each P/Invoke call that receives it; it becomes a zero handle once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; it is cleared before the delete
    /// call, so the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer; `cMemoryOwn` decides whether `Dispose` deletes it, so pass
    /// false for objects owned elsewhere to avoid a double delete.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdHlrN_HlrEdgeN(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdHlrN_HlrEdgeN obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer still deletes an owned native object, because `Dispose(bool)` never consults
    /// its `disposing` argument.
    /// </summary>
    ~OdHlrN_HlrEdgeN() {      
      Dispose(false);
    }

    public void Dispose() {   
      Dispose(true);
      // Suppressing finalization after the explicit release keeps the finalizer from repeating
      // work that has already been done.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Locking on the instance serializes concurrent `Dispose` calls, so only one of them can see
      // a non-zero handle and trigger deletion.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrEdgeN(swigCPtr);
          }
          // The handle is zeroed even when the wrapper did not own the memory, so any later call
          // on this object forwards a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native result is wrapped through `Helpers.GetObject`; the pending-exception check runs
    /// after wrapping, so a native error surfaces as a thrown exception instead of a returned
    /// curve.
    /// </summary>
    public OdGeCurve3d getOdGeCurve() {
      OdGeCurve3d ret = Helpers.GetObject<OdGeCurve3d>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getOdGeCurve(swigCPtr), false, false);
      // Native code cannot throw across the P/Invoke boundary, so errors are parked in
      // `SWIGPendingException` and rethrown here; every method repeats this check right after its
      // native call.
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isClosed() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isClosed(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdGeInterval getEdgeInterval() {
      // This wrapper is created with ownership true, so disposing the returned interval deletes
      // its native object; this differs from the non-owning wrappers built by `getFaces`,
      // `getEdge` and the `UvCurve` getters.
      OdGeInterval ret = new OdGeInterval(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getEdgeInterval(swigCPtr), true);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isSeam() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isSeam(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isDegen() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isDegen(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32 getFaces() {
      // The map wrapper is created with ownership false, so disposing it does not delete the
      // native map.
      std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32 ret = new std_map_const_OdHlrN_HlrFaceN__p_std_pair_bool_OdInt32(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getFaces(swigCPtr), false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool belongsToFace(OdHlrN_HlrFaceN hlrFace) {
      // The face is passed by handle; a null face becomes a zero pointer through `getCPtr`.
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_belongsToFace(swigCPtr, OdHlrN_HlrFaceN.getCPtr(hlrFace));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Compares this edge against a face rather than another edge; the face handle is forwarded
    /// unchanged.
    /// </summary>
    public bool belongsToDifBodies(OdHlrN_HlrFaceN other) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_belongsToDifBodies(swigCPtr, OdHlrN_HlrFaceN.getCPtr(other));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isSilhouette() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isSilhouette(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTangent() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isTangent(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isOuterBoundary() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isOuterBoundary(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isTrimming() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isTrimming(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdIBrEdge getEdge() {
      IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getEdge(swigCPtr);
      // A zero native pointer yields null instead of a wrapper, and a non-null result is wrapped
      // without ownership, so disposing it leaves the native edge in place.
      OdIBrEdge ret = (cPtr == IntPtr.Zero) ? null : new OdIBrEdge(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isInterference() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isInterference(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing itself; results arrive through the caller-supplied set, which is passed by
    /// its native handle.
    /// </summary>
    public void getBodies(std_set_OdHlrN_HlrBodyN__p bodies) {
      OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getBodies(swigCPtr, std_set_OdHlrN_HlrBodyN__p.getCPtr(bodies));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEdgeToCurveOrient() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getEdgeToCurveOrient(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native call writes `loopNmb` and `orient` directly through the `out` parameters; the
    /// bool result comes back separately, and callers should check it before relying on the out
    /// values.
    /// </summary>
    public bool getLoopNmbAndOrient(OdHlrN_HlrFaceN hlrFace, out int loopNmb, out bool orient) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getLoopNmbAndOrient(swigCPtr, OdHlrN_HlrFaceN.getCPtr(hlrFace), out loopNmb, out orient);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isLinear() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isLinear(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isElliptical() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isElliptical(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isCircular() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isCircular(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isNurb() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isNurb(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isArtifSeam() {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isArtifSeam(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller's `OdGePoint2d` is passed by handle, so the native side works on that same point
    /// object; the bool result reports the outcome.
    /// </summary>
    public bool getUvCurveMidPt(OdHlrN_HlrFaceN hlrFace, OdGePoint2d pt) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getUvCurveMidPt(swigCPtr, OdHlrN_HlrFaceN.getCPtr(hlrFace), OdGePoint2d.getCPtr(pt));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The caller-supplied list is passed by native handle, and the bool result reports the outcome
    /// for the given face.
    /// </summary>
    public bool getUvCurve(OdHlrN_HlrFaceN hlrFace, std_list_OdHlrN_HlrEdgeN_UvCurve uvCrvs) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_getUvCurve(swigCPtr, OdHlrN_HlrFaceN.getCPtr(hlrFace), std_list_OdHlrN_HlrEdgeN_UvCurve.getCPtr(uvCrvs));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes another edge; a null edge becomes a zero pointer via `getCPtr`.
    /// </summary>
    public bool belongsToSameFace(OdHlrN_HlrEdgeN other) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_belongsToSameFace(swigCPtr, OdHlrN_HlrEdgeN.getCPtr(other));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point is passed by handle and the tolerance is forwarded unchanged to the native test.
    /// </summary>
    public bool isOn(OdGePoint3d pt, double tol) {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_isOn(swigCPtr, OdGePoint3d.getCPtr(pt), tol);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Holds a 2D curve and a parameter interval as native fields reached through getter and setter
    /// calls; it uses the same handle, ownership and dispose logic as the outer class.
    /// </summary>
    public class UvCurve : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;
      private object locker = new object();

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public UvCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
        // Ownership must be set before the handle so that `Dispose` sees a consistent pair once
        // the pointer is stored.
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(UvCurve obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~UvCurve() {
        Dispose(false);
      }

      public void Dispose() {   
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // Same guard as the outer class: only the first `Dispose` call with a non-zero handle can
        // delete the native object.
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrEdgeN_UvCurve(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public OdGeCurve2d Curve {
        set {
          // Stores the native pointer of `value`; a null curve is stored as a zero pointer.
          OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_UvCurve_m_crv_set(swigCPtr, OdGeCurve2d.getCPtr(value));
          if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        get {
          IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_UvCurve_m_crv_get(swigCPtr);
          // A zero pointer yields null; otherwise the getter builds a non-owning wrapper on each
          // call, so disposing it never deletes the stored curve.
          OdGeCurve2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeCurve2d(cPtr, false);
          if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Exposes the interval field directly by its native field name, unlike `Curve`.
      /// </summary>
      public OdGeInterval m_range {
        set {
          OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_UvCurve_m_range_set(swigCPtr, OdGeInterval.getCPtr(value));
          if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        get {
          IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrEdgeN_UvCurve_m_range_get(swigCPtr);
          // A zero pointer yields null, and a non-null result is wrapped without ownership, so the
          // interval stays with the native `UvCurve`.
          OdGeInterval ret = (cPtr == IntPtr.Zero) ? null : new OdGeInterval(cPtr, false);
          if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates the native object first, then chains to the pointer constructor with ownership
      /// true, so this wrapper deletes it on `Dispose`; any native construction error is rethrown
      /// only after that chaining completes.
      /// </summary>
      public UvCurve(OdGeCurve2d pCrv, OdGeInterval range) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrEdgeN_UvCurve(OdGeCurve2d.getCPtr(pCrv), OdGeInterval.getCPtr(range)), true) {
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }

  }

}
