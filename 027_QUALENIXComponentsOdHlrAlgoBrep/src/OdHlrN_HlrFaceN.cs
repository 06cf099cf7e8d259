/*
 * Wraps a native face object of the hidden-line algorithm behind a managed class and forwards each
 * query to a matching entry point in OdHlrAlgoBrep_GlobalsPINVOKE. Every call passes the stored
 * native handle, and then checks for a pending native exception and rethrows it. Objects returned
 * by the queries are wrapped in one of two ways. Some wrappers own their native object and delete
 * it when disposed. Others are views that leave the native object alone. The owned native face, if
 * any, is deleted once by Dispose or by the finalizer.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrFaceN : IDisposable {
  /// <summary>
  /// Native pointer for this face. HandleRef keeps this wrapper reachable until a native call that
  /// uses it returns, so the finalizer cannot delete the object during that call. Dispose resets it
  /// to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native face. Dispose clears it
  /// before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrFaceN(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // The pointer is stored as given. A zero pointer is accepted, and Dispose then has nothing to
    // do.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdHlrN_HlrFaceN obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrFaceN() {
    // The finalizer path calls Dispose(false). The disposing flag is not read, so both paths do
    // the same cleanup.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second pass through Dispose. Even if the finalizer did
    // run, the zeroed handle would make it return at once.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes concurrent Dispose calls, so two threads cannot both see the
    // ownership flag set and delete twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a re-entrant or later Dispose will
          // not delete again.
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrFaceN(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Later calls then pass
        // a null pointer, and repeated Dispose calls skip all work.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox getSeamlessBox() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getSeamlessBox(swigCPtr);
    // A zero native pointer yields null. Otherwise the box is wrapped without ownership, so
    // disposing it leaves the native box in place.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox(cPtr, false);
    // Native failures are recorded, not thrown across the call boundary. This check rethrows the
    // recorded exception here and discards the wrapper built above.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getPeriod(out double u, out double v) {
    // Both periods are written straight into the caller's out variables by the native call.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getPeriod(swigCPtr, out u, out v);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t getTrimEdges() {
    // The returned edge view is wrapped with ownership, so disposing it releases the native view.
    // There is no zero-pointer check, so a null native result still produces a wrapper.
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getTrimEdges__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t getSeamEdges() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrEdgeN_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getSeamEdges(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getFaceToSurfaceOrient() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getFaceToSurfaceOrient(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox getUvBox() {
    // Unlike getSeamlessBox, this does no zero-pointer check: a zero result gives a non-owning
    // wrapper holding a zero handle, not null.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getUvBox__SWIG_0(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t getApexes() {
    // Wrapped with ownership, like the edge views, so the caller should dispose the returned apex
    // view.
    SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getApexes__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HlrBody getBody() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getBody(swigCPtr);
    // A zero pointer yields null. A non-zero pointer gives a body wrapper that does not own the
    // native body.
    HlrBody ret = (cPtr == IntPtr.Zero) ? null : new HlrBody(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isHatch() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isHatch(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDoubleSided() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isDoubleSided(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOriginBodyId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getOriginBodyId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface getSurface() {
    // The raw surface pointer is turned into a managed surface through the shared helper, with
    // both flags false.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getSurface(swigCPtr), false, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getTrimEdges(OdArray_OdHlrN_HlrEdgeN__p_OdObjectsAllocator trimEdges, bool exclTg) {
    // This overload fills a caller-supplied array instead of returning a view. A null array is
    // passed as a zero handle, and exclTg is forwarded unchanged.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getTrimEdges__SWIG_1(swigCPtr, OdArray_OdHlrN_HlrEdgeN__p_OdObjectsAllocator.getCPtr(trimEdges), exclTg);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getUvBox(QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval uRange, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval vRange) {
    // The handles of both caller intervals go to the native call. Nothing is returned here, so any
    // output has to come through those interval objects.
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getUvBox__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(uRange), QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(vRange));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPlanar() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isPlanar(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCylindrical(bool pCyl) {
    // The flag is passed by value to a separate native entry point from the parameterless
    // overload, so it cannot carry data back. The same holds for the bool overloads of isConical
    // and isToroidal.
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isCylindrical__SWIG_0(swigCPtr, pCyl);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCylindrical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isCylindrical__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSpherical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isSpherical(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isConical(bool pCone) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isConical__SWIG_0(swigCPtr, pCone);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isConical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isConical__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isToroidal(bool pDoughnut) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isToroidal__SWIG_0(swigCPtr, pDoughnut);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isToroidal() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isToroidal__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNurb() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isNurb(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDegen() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isDegen(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isReversedNatural() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_isReversedNatural(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getLoopNmb() {
    // The loop count comes back from native code as an unsigned value, passed through unchanged.
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_getLoopNmb(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSeamTrimmingEdge() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrFaceN_hasSeamTrimmingEdge(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
