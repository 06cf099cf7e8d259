/*
 * Wraps a native set of drawing-import settings in a managed class: each getter and setter passes
 * the stored native handle to a matching entry point in Dwg2Visualize_GlobalsPINVOKE. Apart from
 * the constructor and Dispose, each method checks SWIGPendingException after its native call and
 * rethrows anything the native side queued, so native errors surface as managed exceptions once
 * the call returns. The constructor stores the handle, the accessors read it, and Dispose frees
 * the native object when this wrapper owns it, then zeroes the handle. Two accessors go further
 * and turn native function pointers into managed delegates that call through to them.
 */
namespace QUALENIX.CommonApplications.Dwg2Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for one native properties object. It derives from OdRxDispatchImpl, so ownership
/// and disposal are shared with the base wrapper, which receives its own upcast pointer in the
/// constructor.
/// </summary>
public class DWG2Visualize_OdTvVisualizeDwgFilerProperties : QUALENIX.Kernel.TD_RootIntegrated.OdRxDispatchImpl {
  /// <summary>
  /// Native address of the object as this class's entry points expect it. It is set once in the
  /// constructor and replaced by a zero handle in Dispose. Every accessor below passes it as the
  /// first argument.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Builds a wrapper around an existing native pointer. The base class gets the pointer returned
  /// by the Upcast entry point together with the ownership flag. This class keeps the original cPtr
  /// for its own calls, so each layer holds the address its own native functions were declared
  /// with.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DWG2Visualize_OdTvVisualizeDwgFilerProperties(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, which keeps the wrapper reachable for the
    // garbage collector while a native call that received swigCPtr is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass into native calls. It does not transfer ownership
  /// and does not copy the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DWG2Visualize_OdTvVisualizeDwgFilerProperties obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native entry points that take
    // this type receive a zero pointer when the caller passes null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then hands off to the base class. Holding the lock
  /// on this instance makes two concurrent Dispose calls take turns, so only the first one sees a
  /// non-zero handle and does the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed, or was built from a zero pointer. In
      // that case only base.Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native delete runs only when this wrapper was created as the owner, for example by
        // createObject. Wrappers over pointers owned elsewhere just drop their handle.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a second pass through this method can
          // no longer reach the delete, even if the native call throws.
          swigCMemOwn = false;
          // Frees the native object through its own delete entry point, using the handle this
          // class stored rather than the base class's upcast pointer.
          Dwg2Visualize_GlobalsPINVOKE.delete_DWG2Visualize_OdTvVisualizeDwgFilerProperties(swigCPtr);
        }
        // Resets the handle so later Dispose calls skip the release block. Accessors called after
        // this point pass a zero handle to the native side, and this code does not check for that.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base wrapper can
      // clean up its own state. The base sees swigCMemOwn already cleared here.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native instance and returns it typed as OdRxDictionary rather than as this
  /// class. GetRXObject receives true for both flags here; PropertiesInfo passes false for the
  /// first one. Callers that need the typed setters must obtain a
  /// DWG2Visualize_OdTvVisualizeDwgFilerProperties wrapper some other way.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_createObject(), true, true);
    // The native layer records an exception instead of unwinding through managed frames. Checking
    // Pending right after the call and rethrowing keeps the error from being reported later by an
    // unrelated call. The same check follows each accessor below.
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the pointer through unchanged. This class neither reads the memory behind it nor copies
  /// or frees it, so the caller decides what it points to and how long it stays valid.
  /// </summary>
  public void setBackgroundColor(IntPtr pBackgroundColor) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setBackgroundColor(swigCPtr, pBackgroundColor);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored pointer as a bare IntPtr with no wrapper or ownership. Nothing in this
  /// class frees what it points to.
  /// </summary>
  public IntPtr getBackgroundColor() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getBackgroundColor(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the palette pointer as is. As with the other IntPtr setters, no null check or copy is
  /// made on the managed side, so IntPtr.Zero reaches native code unchanged.
  /// </summary>
  public void setPalette(IntPtr palette) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPalette(swigCPtr, palette);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw pointer last held by the native object. Its lifetime is governed by the native
  /// side, not by this wrapper.
  /// </summary>
  public IntPtr getPalette() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPalette(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the rectangle as a raw pointer rather than as a managed struct, so the caller must
  /// supply memory laid out the way the native function reads it.
  /// </summary>
  public void setDCRect(IntPtr rect) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDCRect(swigCPtr, rect);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native rectangle pointer without marshalling its contents. Reading the values
  /// requires Marshal calls or another wrapper.
  /// </summary>
  public IntPtr getDCRect() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDCRect(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean settings like this one are forwarded as is. The get pair returns whatever the native
  /// object reports, which is not cached on the managed side.
  /// </summary>
  public void setObjectNaming(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setObjectNaming(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getObjectNaming() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getObjectNaming(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same set/get pattern as the other flags: the value goes straight to the native object, and the
  /// managed wrapper keeps no copy.
  /// </summary>
  public void setStoreSourceObjects(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setStoreSourceObjects(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStoreSourceObjects() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getStoreSourceObjects(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag directly. Reading it back with getClearEmptyObjects always asks the native
  /// object.
  /// </summary>
  public void setClearEmptyObjects(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setClearEmptyObjects(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getClearEmptyObjects() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getClearEmptyObjects(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag only. Any interplay with setCountOfThreads happens in native code, since the
  /// managed side does not validate either value against the other.
  /// </summary>
  public void setMultithreading(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setMultithreading(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMultithreading() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getMultithreading(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ushort parameter limits the count to 0 through 65535 at the type level, and no further
  /// check is made here, so 0 is passed through unchanged. An unchecked cast such as (ushort)70000
  /// arrives as 70000 - 65536 = 4464.
  /// </summary>
  public void setCountOfThreads(ushort nThreads) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCountOfThreads(swigCPtr, nThreads);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value as a ushort, so it can never come back negative.
  /// </summary>
  public ushort getCountOfThreads() {
    ushort ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCountOfThreads(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a raw callback pointer. No delegate is kept alive by this class, so a pointer made from
  /// a managed delegate must be kept reachable by the caller for as long as native code may call
  /// it.
  /// </summary>
  public void setFeedbackForChooseCallback(IntPtr pCallback) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFeedbackForChooseCallback(swigCPtr, pCallback);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getFeedbackForChooseCallback() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFeedbackForChooseCallback(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag without touching setFacetRes. Any dependency between the two is resolved
  /// natively.
  /// </summary>
  public void setUseAdvancedTess(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseAdvancedTess(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseAdvancedTess() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseAdvancedTess(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double goes through unvalidated, so zero, negative values and NaN all reach native code as
  /// given.
  /// </summary>
  public void setFacetRes(double dFacetRes) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setFacetRes(swigCPtr, dFacetRes);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFacetRes() {
    double ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getFacetRes(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a raw transform pointer, not a managed matrix. The memory it refers to must stay valid
  /// for as long as the native object uses it.
  /// </summary>
  public void setAppendTransform(IntPtr pTransform) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setAppendTransform(swigCPtr, pTransform);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getAppendTransform() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getAppendTransform(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag as is, with no coupling to the low-memory settings on the managed side.
  /// </summary>
  public void setPartialOpen(bool b) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialOpen(swigCPtr, b);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPartialOpen() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialOpen(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag only. The related abort and compression settings are set separately through
  /// their own IntPtr setters.
  /// </summary>
  public void setLowMemoryImportToVSF(bool b) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportToVSF(swigCPtr, b);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLowMemoryImportToVSF() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportToVSF(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration. This method does not check for null or
  /// an empty string before the call.
  /// </summary>
  public void setPartialImportDumpFile(string str) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPartialImportDumpFile(swigCPtr, str);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string is produced by the P/Invoke marshalling of the native value, so it is a
  /// managed string, not a reference into native memory.
  /// </summary>
  public string getPartialImportDumpFile() {
    string ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPartialImportDumpFile(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag unchanged, like the other boolean options.
  /// </summary>
  public void setImportBrepAsBrep(bool b) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportBrepAsBrep(swigCPtr, b);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportBrepAsBrep() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportBrepAsBrep(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag unchanged. Whether it affects setPalette or setOverrideDevicePalette is up
  /// to the native code.
  /// </summary>
  public void setConvertIndexedToRGB(bool b) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setConvertIndexedToRGB(swigCPtr, b);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertIndexedToRGB() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getConvertIndexedToRGB(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag as is. setNeedCollectPropertiesInCDA below is a separate native value, and
  /// this wrapper does not tie the two together.
  /// </summary>
  public void setNeedCDATree(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCDATree(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCDATree() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCDATree(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedCollectPropertiesInCDA(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedCollectPropertiesInCDA(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedCollectPropertiesInCDA() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedCollectPropertiesInCDA(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a raw pointer with no wrapper or reference held here. The caller keeps responsibility
  /// for the object's lifetime.
  /// </summary>
  public void setHostAppProgressMeter(IntPtr pProgressMeter) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setHostAppProgressMeter(swigCPtr, pProgressMeter);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getHostAppProgressMeter() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getHostAppProgressMeter(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw pointer, as with the progress meter. This class never dereferences or frees it.
  /// </summary>
  public void setLowMemoryImportAbort(IntPtr pAbort) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportAbort(swigCPtr, pAbort);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getLowMemoryImportAbort() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportAbort(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the options pointer through unread. The getter returns whatever the native side now
  /// holds.
  /// </summary>
  public void setLowMemoryImportVSFCompression(IntPtr pOptions) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setLowMemoryImportVSFCompression(swigCPtr, pOptions);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getLowMemoryImportVSFCompression() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getLowMemoryImportVSFCompression(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag only. The font folder set by setCustomFontFolder is a separate native value.
  /// </summary>
  public void setDisableFontSubstitution(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDisableFontSubstitution(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableFontSubstitution() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDisableFontSubstitution(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImportFrozenLayers(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportFrozenLayers(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportFrozenLayers() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportFrozenLayers(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The short type bounds the value to -32768 through 32767. No range check is done here, so any
  /// value in that range reaches native code.
  /// </summary>
  public void setDefaultUnits(short units) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDefaultUnits(swigCPtr, units);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getDefaultUnits() {
    short ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDefaultUnits(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag as is. The palette pointer itself is set through setPalette.
  /// </summary>
  public void setOverrideDevicePalette(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverrideDevicePalette(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getOverrideDevicePalette() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverrideDevicePalette(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnoreEdgesVisibilities(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnoreEdgesVisibilities(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnoreEdgesVisibilities() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnoreEdgesVisibilities(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint type makes negative sizes impossible. Zero and values up to 4294967295 are passed
  /// through unchecked.
  /// </summary>
  public void setUnloadQueueSize(uint nSize) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSize(swigCPtr, nSize);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getUnloadQueueSize() {
    uint ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSize(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag. The point mode and size overrides further down have their own separate
  /// native values.
  /// </summary>
  public void setImportDbPoints(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setImportDbPoints(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getImportDbPoints() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getImportDbPoints(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseNewPDMODE(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseNewPDMODE(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseNewPDMODE() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseNewPDMODE(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is forwarded without validation, so values outside any percentage range, such as
  /// 150.0 or -1.0, reach native code as given.
  /// </summary>
  public void setUnloadQueueSizePercentLimit(double limit) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUnloadQueueSizePercentLimit(swigCPtr, limit);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getUnloadQueueSizePercentLimit() {
    double ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUnloadQueueSizePercentLimit(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only toggles whether the custom value is used. The value itself is set through
  /// setCustomDeviationForCurves, and the two calls can come in either order since each writes its
  /// own native field.
  /// </summary>
  public void setUseCustomDeviationForCurves(bool bUseCustomDeviationForCurves) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setUseCustomDeviationForCurves(swigCPtr, bUseCustomDeviationForCurves);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCustomDeviationForCurves() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getUseCustomDeviationForCurves(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The deviation is stored natively as given, with no check for zero or a negative value.
  /// </summary>
  public void setCustomDeviationForCurves(double customDeviationForCurves) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomDeviationForCurves(swigCPtr, customDeviationForCurves);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomDeviationForCurves() {
    double ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomDeviationForCurves(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDxfTextAdjustAlignment(bool bEnable) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setDxfTextAdjustAlignment(swigCPtr, bEnable);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDxfTextAdjustAlignment() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getDxfTextAdjustAlignment(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnorePaperBackground(bool bEnable) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperBackground(swigCPtr, bEnable);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnorePaperBackground() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperBackground(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnorePaperPrintableArea(bool bEnable) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setIgnorePaperPrintableArea(swigCPtr, bEnable);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnorePaperPrintableArea() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getIgnorePaperPrintableArea(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshals the string through the P/Invoke declaration with no managed-side check for null,
  /// empty input or whether the folder exists.
  /// </summary>
  public void setCustomFontFolder(string str) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setCustomFontFolder(swigCPtr, str);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomFontFolder() {
    string ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getCustomFontFolder(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw function pointer; the managed counterpart is returned by getRecoverFileCallbackVal. If the
  /// pointer came from a managed delegate, the caller must keep that delegate alive.
  /// </summary>
  public void setRecoverFileCallback(IntPtr pCallback) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileCallback(swigCPtr, pCallback);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored value from its own entry point, distinct from the one used by
  /// getRecoverFileCallbackVal, as a bare IntPtr.
  /// </summary>
  public IntPtr getRecoverFileCallback() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallback(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the callback as a function pointer from a separate native entry point and wraps it in a
  /// managed delegate. It returns null when the native side reports a zero pointer.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate getRecoverFileCallbackVal() {
    IntPtr nativeCallback = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileCallbackVal(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Starting from null means a zero pointer yields no delegate, so callers must null-check
    // before invoking.
    QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate ret = null;
    if (nativeCallback != IntPtr.Zero) {
      // The lambda captures the pointer and converts it with Marshal.GetDelegateForFunctionPointer
      // each time it runs, not once here. A pointer that becomes invalid after this method returns
      // still fails only when the delegate is invoked.
      ret = new QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileCallbackDelegate(() => (Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative)) as QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileCallbackDelegateNative).Invoke());
    }
    return ret;
  }

  /// <summary>
  /// Stores a raw pointer for the audit-info callback. As with setRecoverFileCallback, keeping any
  /// underlying managed delegate alive is left to the caller.
  /// </summary>
  public void setRecoverFileAuditInfoCallback(IntPtr pCallback) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setRecoverFileAuditInfoCallback(swigCPtr, pCallback);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getRecoverFileAuditInfoCallback() {
    IntPtr ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallback(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as getRecoverFileCallbackVal, except that the managed delegate takes an
  /// OdStringArray, which must be turned back into a pointer before the native function is called.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate getRecoverFileAuditInfoCallbackVal() {
    IntPtr nativeCallback = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRecoverFileAuditInfoCallbackVal(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Null stands for "no callback set" when the native pointer is zero.
    QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate ret = null;
    if (nativeCallback != IntPtr.Zero) {
      // On each call the managed OdStringArray is converted with OdMarshalHelper.ObjectToPtr and
      // the result is passed to the native function. The native delegate type is also re-derived
      // from the captured pointer on every call.
      ret = new QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegate(
        (QUALENIX.Kernel.TD_RootIntegrated.OdStringArray recoverFileAuditInfo) => { (Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative)) as QUALENIX.Visualize.TV_Visualize.TV_Visualize_Globals.OdTvRecoverFileAuditInfoCallbackDelegateNative).Invoke(QUALENIX.Kernel.TD_RootIntegrated.OdMarshalHelper.ObjectToPtr<QUALENIX.Kernel.TD_RootIntegrated.OdStringArray>(recoverFileAuditInfo)); });
    }
    return ret;
  }

  /// <summary>
  /// A byte keeps the value within 0 through 255. Values inside that range are not further
  /// restricted here.
  /// </summary>
  public void setPlineSimplification(byte val) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setPlineSimplification(swigCPtr, val);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public byte getPlineSimplification() {
    byte ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getPlineSimplification(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag. The overriding mode value itself is set through setOverridePDMODE.
  /// </summary>
  public void setNeedOverrideDbPointsMode(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsMode(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedOverrideDbPointsMode() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsMode(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag. The size value is set through setOverridePDSIZE, and nothing here requires
  /// one call before the other.
  /// </summary>
  public void setNeedOverrideDbPointsSize(bool bSet) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedOverrideDbPointsSize(swigCPtr, bSet);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedOverrideDbPointsSize() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedOverrideDbPointsSize(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The short is passed as given, with no check against valid mode values on the managed side.
  /// </summary>
  public void setOverridePDMODE(short PDMODE) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDMODE(swigCPtr, PDMODE);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getOverridePDMODE() {
    short ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDMODE(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The size is forwarded unchecked, so zero, negative values and NaN reach native code.
  /// </summary>
  public void setOverridePDSIZE(double dPDSIZE) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setOverridePDSIZE(swigCPtr, dPDSIZE);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOverridePDSIZE() {
    double ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getOverridePDSIZE(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag unchanged, like the other boolean settings.
  /// </summary>
  public void setNeedImportBlockAttributeDefinition(bool bEnable) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_setNeedImportBlockAttributeDefinition(swigCPtr, bEnable);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedImportBlockAttributeDefinition() {
    bool ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getNeedImportBlockAttributeDefinition(swigCPtr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the dictionary's native handle, obtained through OdRxDictionary.getCPtr, into the
  /// native call. The argument itself is not retained by this wrapper.
  /// </summary>
  public virtual void GeneratePropMap(QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_GeneratePropMap(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native properties dictionary wrapped by GetRXObject. Its first flag is false,
  /// while createObject passes true, so the two wrap the returned pointer differently.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_PropertiesInfo(swigCPtr), false, true);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes an arbitrary pointer instead of swigCPtr, so it can be called before any
  /// wrapper exists, for instance while deciding which managed type to create for a native object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = Dwg2Visualize_GlobalsPINVOKE.DWG2Visualize_OdTvVisualizeDwgFilerProperties_getRealClassName(ptr);
    if (Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
