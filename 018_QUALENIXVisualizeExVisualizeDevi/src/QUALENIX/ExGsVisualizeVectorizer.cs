/*
 * Wraps a native vectorizer object behind a managed class and forwards each call to an
 * ExVisualizeDevice_GlobalsPINVOKE entry point, using the native pointer held in swigCPtr. Every
 * forwarding method follows the same pattern: it converts managed arguments to native handles
 * through getCPtr or a marshalling helper, calls the native function, then checks the
 * pending-exception slot and rethrows any recorded error before returning. Lifetime depends on
 * swigCPtr and the inherited swigCMemOwn flag: Dispose deletes the native object only when this
 * wrapper owns it, then clears the handle. Objects coming back from native calls are wrapped with
 * flags that decide how their native memory is treated.
 */
namespace QUALENIX {
namespace Visualize {
namespace ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

public class ExGsVisualizeVectorizer : Kernel.TD_RootIntegrated.OdGsBaseMaterialVectorizer {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeVectorizer(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable for the garbage
    // collector while a native call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeVectorizer obj) {
    // A null wrapper maps to a zero handle, so passing null to any method here hands the native
    // side a null pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A second Dispose finds the handle already zeroed and skips the delete, but it still reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance stops two threads from both seeing a nonzero handle and deleting the
    // same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so this wrapper never issues a second
          // delete for the same pointer.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeVectorizer(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the object, so a non-owning
        // wrapper simply drops the pointer. Any later call passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs inside the same lock, after this level has released its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// view is passed by reference because the native call may replace the view pointer, and the
  /// managed reference is updated to match.
  /// </summary>
  public override void setUp(ref Kernel.TD_RootIntegrated.OdGsViewImpl view) {
    IntPtr swig_ptr_view = (view == null) ? IntPtr.Zero : Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(view).Handle;
    // The starting pointer is saved so the finally block can tell whether the native side changed
    // it.
    IntPtr swig_ptr_view_initial = swig_ptr_view;
    try {
      // The pointer goes to the native side by reference, so a new value written there lands in
      // swig_ptr_view.
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_setUp(swigCPtr, ref swig_ptr_view);
      // Native errors are not thrown across the boundary. They are stored as pending and rethrown
      // here, so a failure appears as a managed exception right after the call.
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The finally block runs even when the pending exception is rethrown, so native changes made
      // before a failure still reach the caller's reference.
      if (swig_ptr_view == IntPtr.Zero) view = null;
      // Example: view wraps pointer A. If the native side leaves A, the caller keeps its existing
      // object. If it writes B, view is replaced by a new wrapper around B, created with both
      // GetRXObject flags set to true.
      if (swig_ptr_view != swig_ptr_view_initial) view = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsViewImpl>(swig_ptr_view, true, true);
    }
  }

  public virtual void draw(Kernel.TD_RootIntegrated.OdGiDrawable arg0) {
    // A null drawable reaches the native call as a zero pointer through getCPtr.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_draw(swigCPtr, Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool doDraw(uint drawableFlags, Kernel.TD_RootIntegrated.OdGiDrawable pDrawable) {
    // drawableFlags is passed through unchanged, and the boolean result is returned only after the
    // pending-exception check.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_doDraw(swigCPtr, drawableFlags, Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pDrawable));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool regenAbort() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_regenAbort(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double deviation(Kernel.TD_RootIntegrated.OdGiDeviationType arg0, Kernel.TD_RootIntegrated.OdGePoint3d arg1) {
    // The deviation type crosses the boundary as its int value. The point is passed as a native
    // handle, not copied.
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_deviation(swigCPtr, (int)arg0, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void updateViewport() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_updateViewport(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onTraitsModified() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_onTraitsModified(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ownerDrawDc(Kernel.TD_RootIntegrated.OdGePoint3d origin, Kernel.TD_RootIntegrated.OdGeVector3d u, Kernel.TD_RootIntegrated.OdGeVector3d v, Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable pDrawable, bool dcAligned, bool allowClipping) {
    // Each ownerDrawDc overload calls its own native entry point and passes only the arguments it
    // has. This one passes both flags.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_ownerDrawDc__SWIG_0(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable.getCPtr(pDrawable), dcAligned, allowClipping);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ownerDrawDc(Kernel.TD_RootIntegrated.OdGePoint3d origin, Kernel.TD_RootIntegrated.OdGeVector3d u, Kernel.TD_RootIntegrated.OdGeVector3d v, Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable pDrawable, bool dcAligned) {
    // This overload passes no allowClipping value; the native entry point decides it.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_ownerDrawDc__SWIG_1(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable.getCPtr(pDrawable), dcAligned);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ownerDrawDc(Kernel.TD_RootIntegrated.OdGePoint3d origin, Kernel.TD_RootIntegrated.OdGeVector3d u, Kernel.TD_RootIntegrated.OdGeVector3d v, Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable pDrawable) {
    // This overload passes neither flag to the native entry point.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_ownerDrawDc__SWIG_2(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), Kernel.TD_RootIntegrated.OdGiSelfGdiDrawable.getCPtr(pDrawable));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void pushModelTransform(Kernel.TD_RootIntegrated.OdGeMatrix3d xfm) {
    // The wrapper keeps no count of pushes. Matching each push with popModelTransform is left to
    // the caller and the native side.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_pushModelTransform__SWIG_0(swigCPtr, Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void pushModelTransform(Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    // This overload passes a normal vector instead of a matrix and uses a separate native entry
    // point.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_pushModelTransform__SWIG_1(swigCPtr, Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void popModelTransform() {
    // This call forwards directly; the wrapper does not check whether a matching push happened.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_popModelTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void pushClipBoundary(Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary) {
    // As with model transforms, balancing clip boundary pushes and pops is not tracked here.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_pushClipBoundary__SWIG_0(swigCPtr, Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void pushClipBoundary(Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary, Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary pClipInfo) {
    // The extra clip-info object is passed as a second native handle. Either argument may be null
    // and becomes a zero pointer.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_pushClipBoundary__SWIG_1(swigCPtr, Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary), Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(pClipInfo));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void popClipBoundary() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_popClipBoundary(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void polygonEye(Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices) {
    // The parameter named numVertices holds the points themselves. MarshalPoint3dArray copies them
    // into unmanaged memory that must be released with FreeCoTaskMem.
    IntPtr pStructPtrnumVertices = Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_polygonEye(swigCPtr, pStructPtrnumVertices);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The buffer is freed whether or not the native call fails, so the native side may use it
      // only for the length of the call.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(pStructPtrnumVertices);
    }
  }

  public virtual void xline(Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    // Both points are passed as handles to existing managed objects. No copies are made here.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_xline(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ray(Kernel.TD_RootIntegrated.OdGePoint3d basePoint, Kernel.TD_RootIntegrated.OdGePoint3d throughPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_ray(swigCPtr, Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(throughPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool brep(Kernel.TD_RootIntegrated.OdGiBrep brep) {
    // The result is returned after the pending-exception check, so a native error takes priority
    // over the boolean.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_brep(swigCPtr, Kernel.TD_RootIntegrated.OdGiBrep.getCPtr(brep));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Kernel.TD_RootIntegrated.OdGiRegenType regenType() {
    // The native int is cast straight to OdGiRegenType. Its value is not checked against the
    // enum's defined members.
    Kernel.TD_RootIntegrated.OdGiRegenType ret = (Kernel.TD_RootIntegrated.OdGiRegenType)ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_regenType(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Kernel.TD_RootIntegrated.OdGiLinetypeTraits getLineTypeTraits() {
    // The returned pointer is wrapped with false as the first GetRXObject flag, where
    // newGsMetafile passes true.
    Kernel.TD_RootIntegrated.OdGiLinetypeTraits ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiLinetypeTraits>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_getLineTypeTraits(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Kernel.TD_RootIntegrated.OdRxObject newGsMetafile() {
    // The new metafile pointer is wrapped with both GetRXObject flags set to true.
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_newGsMetafile(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void beginMetafile(Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
    // The metafile object is passed as a native handle. endMetafile takes the same type of
    // argument.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_beginMetafile(swigCPtr, Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void endMetafile(Kernel.TD_RootIntegrated.OdRxObject pMetafile) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_endMetafile(swigCPtr, Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pMetafile));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void startAttributesSegment() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_startAttributesSegment(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void processAttributesSegment(bool bFromBlockRef) {
    // Each processAttributesSegment overload calls a separate native entry point. This one passes
    // bFromBlockRef explicitly.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_processAttributesSegment__SWIG_0(swigCPtr, bFromBlockRef);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void processAttributesSegment() {
    // This overload passes no flag; the native entry point supplies its own behavior.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_processAttributesSegment__SWIG_1(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTiming(bool bEnable) {
    // Only the flag is forwarded. Any timing state lives on the native side.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_setTiming(swigCPtr, bEnable);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometryNeedTransform() {
    // This is a plain native query with no arguments beyond the instance pointer.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_isGeometryNeedTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGeometryInterseptionAtEnd() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_isGeometryInterseptionAtEnd(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGeometryInterseptionAtBegin() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_isGeometryInterseptionAtBegin(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableEntityCaching(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_setDisableEntityCaching(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getSpecificFillingMode(Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData traits) {
    // traits is passed as a native handle, and the filling mode comes back as a single byte with
    // no mapping here.
    byte ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_getSpecificFillingMode(swigCPtr, Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(traits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVectorizerTime() {
    // The value is read from the native object on each call and is not cached in this wrapper.
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_getVectorizerTime(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool plineThroughLinetyper(ExGsVisualizeGeometry pGeom, Kernel.TD_RootIntegrated.OdGiPolyline lwBuf, Kernel.TD_RootIntegrated.OdGeMatrix3d pXform, uint i, uint numSegs) {
    // i and numSegs cross the boundary as unsigned integers unchanged. A null pGeom, lwBuf or
    // pXform becomes a zero pointer.
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_plineThroughLinetyper(swigCPtr, ExGsVisualizeGeometry.getCPtr(pGeom), Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(lwBuf), Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform), i, numSegs);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ExGsVisualizeHierarchyReflector reflector() {
    // Each call builds a new wrapper with cMemoryOwn set to false, so disposing the returned
    // reflector clears only that wrapper's handle and does not delete the native object.
    ExGsVisualizeHierarchyReflector ret = new ExGsVisualizeHierarchyReflector(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_reflector(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // The method is static and takes a raw pointer, so it can query a native object without any
    // wrapper around it.
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeVectorizer_getRealClassName(ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the native pointer used by every call in this class. It is set to zero once Dispose
  /// releases it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
}
}
