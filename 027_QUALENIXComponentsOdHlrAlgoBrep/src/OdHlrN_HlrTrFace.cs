/*
 * Wraps a native face object, held by pointer, so managed code can query its surface, edges,
 * projected curves, flags and relations to other faces through P/Invoke entry points on
 * OdHlrAlgoBrep_GlobalsPINVOKE. Every method hands swigCPtr to one native function, then checks
 * SWIGPendingException and rethrows any exception recorded during that call before returning.
 * Returned native objects come back either as non-owning wrappers (cMemoryOwn false) or as owning
 * wrappers (true) that free their native memory when disposed. Dispose frees the native face only
 * if this wrapper owns it and then zeroes the handle, so calls should come before disposal.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The base class receives an upcast pointer while this class keeps the original one, so
    /// base-class members and the methods here may see different pointer values for the same native
    /// object.
    /// </summary>
    public class OdHlrN_HlrTrFace : OdHlrN_Hlr3dBoundedObject {
      /// <summary>
      /// Holds the native face pointer. HandleRef also keeps this wrapper reachable for the garbage
      /// collector while a native call that uses it is running.
      /// </summary>
      private HandleRef swigCPtr;
      private object locker = new object();

      /// <summary>
      /// The native pointer is converted for the base class and passed to it together with the
      /// ownership flag, while the unconverted pointer is stored here. With cMemoryOwn true,
      /// Dispose deletes the native face; with false, it never does.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdHlrN_HlrTrFace(IntPtr cPtr, bool cMemoryOwn) : base(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdHlrN_HlrTrFace obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Runs under a lock on the instance, so concurrent Dispose calls on the same wrapper are
      /// serialized.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            // The ownership flag is cleared before the delete call. A second Dispose then finds it
            // false and cannot delete the same native object again.
            if (swigCMemOwn) {
              swigCMemOwn = false;
              OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrTrFace(swigCPtr);
            }
            // The handle is zeroed whether or not this wrapper owned the object. Later calls pass
            // a null pointer rather than a stale one.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          // Always reached, even when the handle was already zero, so the base class can release
          // its own state.
          base.Dispose(disposing);
        }
      }

  /// <summary>
  /// The returned face wrapper does not own its native object, and disposing it leaves the native
  /// object in place. A zero pointer from native code yields null.
  /// </summary>
  public OdHlrN_HlrFaceN getInternalFace() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getInternalFace(swigCPtr);
    OdHlrN_HlrFaceN ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrFaceN(cPtr, false);
    // The wrapper is built before this check, so if native code recorded an exception, the wrapper
    // is dropped and the exception is thrown instead.
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like getInternalFace. A zero native pointer gives null, and any other value gives a
  /// non-owning body wrapper.
  /// </summary>
  public OdHlrN_HlrTrBody getBody() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getBody(swigCPtr);
    OdHlrN_HlrTrBody ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrTrBody(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getId() {
    int ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result without taking ownership, so disposing the returned box never frees
  /// native memory.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox getUvBox() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeUvBox(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getUvBox__SWIG_0(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any output reaches the caller only through the two intervals, whose native
  /// pointers are passed in.
  /// </summary>
  public void getUvBox(QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval uRange, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval vRange) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getUvBox__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(uRange), QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(vRange));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Helpers.GetObject builds the managed surface from the returned pointer, using the two false
  /// flags shown here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface getSurface() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeSurface>(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getSurface(swigCPtr), false, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPlanar() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isPlanar(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed by value and selects a separate native overload from the parameterless
  /// isCylindrical, so no value returns through it.
  /// </summary>
  public bool isCylindrical(bool pCyl) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isCylindrical__SWIG_0(swigCPtr, pCyl);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a different native entry point from the one-argument overload.
  /// </summary>
  public bool isCylindrical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isCylindrical__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSpherical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isSpherical(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with isCylindrical, the bool goes in by value and picks a distinct native overload.
  /// isToroidal follows the same pattern.
  /// </summary>
  public bool isConical(bool pCone) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isConical__SWIG_0(swigCPtr, pCone);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isConical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isConical__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isToroidal(bool pDoughnut) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isToroidal__SWIG_0(swigCPtr, pDoughnut);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isToroidal() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isToroidal__SWIG_1(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNurb() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isNurb(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAnalytical() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isAnalytical(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an unsigned count straight from native code with no conversion.
  /// </summary>
  public uint getLoopNmb() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getLoopNmb(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSeamTrimmingEdge() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_hasSeamTrimmingEdge(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native orientation flag unchanged. The wrapper does not interpret it.
  /// </summary>
  public bool getFaceToSurfaceOrient() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getFaceToSurfaceOrient(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array-view wrapper is created with ownership true, so disposing it frees the native view
  /// object. getSeamEdges and getSilhEdges work the same way.
  /// </summary>
  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t getTrimEdges() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getTrimEdges(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t getSeamEdges() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getSeamEdges(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t getSilhEdges() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_p_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getSilhEdges(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a view over const edge pointers, a different wrapper type from getTrimEdges. It still
  /// owns the native view object it receives.
  /// </summary>
  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_const_pconst_t getAllEdges() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_const_pconst_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrTrEdge_const_pconst_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getAllEdges__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces an owning view over const projected-curve pointers. Dispose it when done to free the
  /// native view.
  /// </summary>
  public SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrProjCrvN_const_pconst_t getAllProjCrvs() {
    SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrProjCrvN_const_pconst_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdHlrN__HlrProjCrvN_const_pconst_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getAllProjCrvs(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The apex points come back as an owning view of const points.
  /// </summary>
  public SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t getApexes() {
    SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t ret = new SWIGTYPE_p_OdGeArrayViewT_OdGePoint3d_const_t(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getApexes__SWIG_0(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isHidden() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isHidden(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the list. Both the edge and the list go in as native pointers, and a null
  /// edge passes as a null pointer through getCPtr.
  /// </summary>
  public void getEdgeProjCrvs(OdHlrN_HlrTrEdge e, std_list_OdHlrN_HlrProjCrvN__p edgeCrvs) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getEdgeProjCrvs(swigCPtr, OdHlrN_HlrTrEdge.getCPtr(e), std_list_OdHlrN_HlrProjCrvN__p.getCPtr(edgeCrvs));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The view direction goes in by native pointer. The boolean result comes straight from native
  /// code.
  /// </summary>
  public bool isHatchCodirToViewDir(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d viewDir) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isHatchCodirToViewDir(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(viewDir));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isHatch() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isHatch(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDoubleSided() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isDoubleSided(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCalcSilhOk() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isCalcSilhOk(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDegen() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isDegen(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isReversedNatural() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isReversedNatural(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both periods come back through out parameters that native code writes directly. They hold
  /// their values only when no exception follows.
  /// </summary>
  public void getPeriod(out double u, out double v) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getPeriod(swigCPtr, out u, out v);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getBodyIndex() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getBodyIndex(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null other face reaches native code as a null pointer, because getCPtr maps null to zero.
  /// </summary>
  public bool alreadyIntersectedWith(OdHlrN_HlrTrFace other) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_alreadyIntersectedWith(swigCPtr, OdHlrN_HlrTrFace.getCPtr(other));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the caller's vector through its native pointer rather than returning a new
  /// collection. The caller creates and owns that vector.
  /// </summary>
  public void getInterferenceEdges(OdHlrN_HlrTrFace other, std_vector_OdHlrN_HlrTrEdge__p_std_allocator_OdHlrN_HlrTrEdge__p interfEdges) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getInterferenceEdges(swigCPtr, OdHlrN_HlrTrFace.getCPtr(other), std_vector_OdHlrN_HlrTrEdge__p_std_allocator_OdHlrN_HlrTrEdge__p.getCPtr(interfEdges));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getInterferenceEdges, but fills a caller-owned array of curve and interval pairs with the
  /// results.
  /// </summary>
  public void getInterferenceCrvs(OdHlrN_HlrTrFace other, OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator interfEdges) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getInterferenceCrvs(swigCPtr, OdHlrN_HlrTrFace.getCPtr(other), OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator.getCPtr(interfEdges));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no other face. It fills the caller's pair array through its native pointer.
  /// </summary>
  public void getAllInterferenceEdges(OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator interfEdges) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getAllInterferenceEdges(swigCPtr, OdArray_std_pair_OdGeCurve3d__p_OdGeInterval_OdObjectsAllocator.getCPtr(interfEdges));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasSilhouette() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_hasSilhouette(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOnlyOneSilhouette() {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_hasOnlyOneSilhouette(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOriginBodyId() {
    uint ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getOriginBodyId(swigCPtr);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other arguments, the two matrix arrays are passed as raw IntPtr values taken from
  /// their HandleRefs rather than as HandleRefs.
  /// </summary>
  public bool isOn(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d uv, double tol, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray matrX3d, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray matrY3d) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_isOn(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(uv), tol, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray.getCPtr(matrX3d).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3dArray.getCPtr(matrY3d).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. Its effect lies on the native side, driven by the matrix and the tolerance
  /// passed in.
  /// </summary>
  public void calcFirstBoxes3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrY, double tol3d) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_calcFirstBoxes3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrY), tol3d);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The normal vector is wrapped with ownership true. Disposing it frees the native vector that
  /// native code returned for this call.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d calcOrNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d uvPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pSrfPt) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_calcOrNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(uvPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pSrfPt)), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is wrapped without ownership, so disposing the result never deletes native memory.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getTransf() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrTrFace_getTransf(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
