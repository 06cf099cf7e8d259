/*
 * Wraps a native object behind an IntPtr handle and offers one registration call per geometry
 * kind. Each reg method passes this object's handle and the handle of a given geometry data id to
 * its own native entry point. It wraps the returned native pointer in a new owning wrapper and
 * rethrows any error the native side left pending. The wrapper owns its native object when built
 * by the parameterless constructor, or borrows it when built from a pointer with cMemoryOwn false.
 * Dispose or the finalizer deletes the native object only in the owning case, and after Dispose
 * the methods pass a zero handle to the native side.
 */
namespace QUALENIX.CommonApplications.Visualize2Nwd {

using System;
using System.Runtime.InteropServices;

public class TvGeomFty : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that uses it returns, so the finalizer cannot free the native object in the
  /// middle of a call. It is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared before the native delete
  /// runs.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TvGeomFty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TvGeomFty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It performs
  /// the same release with disposing false.
  /// </summary>
  ~TvGeomFty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Removing the object from the finalization queue stops the finalizer from repeating a release
    // that has already happened.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths do the same work, since disposing is not consulted. Locking
  /// on the instance serializes concurrent Dispose calls. Example: the first call on an owning
  /// wrapper deletes the native object and zeroes the handle. A second call finds IntPtr.Zero and
  /// does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Visualize2Nwd_GlobalsPINVOKE.delete_TvGeomFty(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so later getCPtr calls see IntPtr.Zero
        // whether or not this wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership of it. It then checks the
  /// pending-exception slot, because native errors are recorded there instead of propagating across
  /// the interop boundary.
  /// </summary>
  public TvGeomFty() : this(Visualize2Nwd_GlobalsPINVOKE.new_TvGeomFty(), true) {
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped with ownership true, so the returned object is responsible for
  /// releasing it. A null tvGeomDataId is sent as a zero handle through getCPtr.
  /// </summary>
  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regPolyline(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regPolyline(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    // Checked after the result is wrapped. If a native error is pending, the exception is thrown
    // and the wrapper built on the previous line never reaches the caller.
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same sequence as regPolyline: own handle plus id handle in, owning wrapper out, pending error
  /// rethrown. Only the native entry point differs, and the same holds for every reg method below.
  /// </summary>
  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regCircle(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regCircle(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regCircleWedge(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regCircleWedge(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regCircularArc(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regCircularArc(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regEllipse(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regEllipse(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regEllipticArc(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regEllipticArc(swigCPtr,QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regPolygon(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regPolygon(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regNurbs(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regNurbs(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regText(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regText(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regShell(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regShell(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regMesh(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regMesh(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regPointCloud(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regPointCloud(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new result wrapper, even when it is given the same tvGeomDataId again.
  /// Nothing is cached on the managed side, so each returned wrapper carries its own native pointer
  /// to release.
  /// </summary>
  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regBox(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regBox(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry id is only converted to its handle, and the id object itself is neither stored
  /// nor disposed here. The caller keeps ownership of tvGeomDataId after the call returns.
  /// </summary>
  public SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t regSphere(QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId tvGeomDataId) {
    SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t ret = new SWIGTYPE_p_std__functionT_OdNwObjectId_fOdNwObjectIdF_t(Visualize2Nwd_GlobalsPINVOKE.TvGeomFty_regSphere(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGeometryDataId.getCPtr(tvGeomDataId)), true);
    if (Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Pending) throw Visualize2Nwd_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
