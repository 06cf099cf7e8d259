/*
 * Exposes a native visualize-device property object to managed code. Each instance holds a
 * HandleRef to the native object and forwards every getter and setter to a matching P/Invoke entry
 * point. After each call it rethrows any error the native side left pending. Ownership is read
 * from swigCMemOwn, and Dispose deletes the native object only when this wrapper owns it. The
 * second half lets a managed subclass override native virtual methods: SwigDirectorConnect uses
 * reflection to find which of 32 methods the runtime type overrides, binds a delegate for each,
 * and registers them with native code. Native code then calls back through the private
 * SwigDirectorMethod adapters, which convert pointers into managed wrappers and convert results
 * and errors back.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the pointer after ExGsVisualizeDeviceProperties_SWIGUpcast, while this
/// class keeps the pointer as given. Each level of the hierarchy therefore hands its own view of
/// the same native object to its own entry points. Do not swap the two pointers.
/// </summary>
public class ExGsVisualizeDeviceProperties : global::QUALENIX.Visualize.ExVisualizeDevice.OdCommonDeviceProps {
  /// <summary>
  /// Pointer passed to every entry point of this class. Wrapping it in a HandleRef keeps this
  /// wrapper reachable until each P/Invoke call returns, so the object cannot be finalized in the
  /// middle of a call. Dispose resets it to IntPtr.Zero, and any call made afterwards passes that
  /// zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code by SwigDirectorConnect, one per overridable method,
  /// numbered 0 to 31 in the same order as swigMethodTypes0 to swigMethodTypes31. Each stays null
  /// unless the runtime type overrides that method. Native code holds only a function pointer, not
  /// a managed reference, so these instance fields are what keep the delegates from being garbage
  /// collected while this wrapper lives.
  /// </summary>
  SwigDelegateExGsVisualizeDeviceProperties_0 swigDelegate0;
  SwigDelegateExGsVisualizeDeviceProperties_1 swigDelegate1;
  SwigDelegateExGsVisualizeDeviceProperties_2 swigDelegate2;
  SwigDelegateExGsVisualizeDeviceProperties_3 swigDelegate3;
  SwigDelegateExGsVisualizeDeviceProperties_4 swigDelegate4;
  SwigDelegateExGsVisualizeDeviceProperties_5 swigDelegate5;
  SwigDelegateExGsVisualizeDeviceProperties_6 swigDelegate6;
  SwigDelegateExGsVisualizeDeviceProperties_7 swigDelegate7;
  SwigDelegateExGsVisualizeDeviceProperties_8 swigDelegate8;
  SwigDelegateExGsVisualizeDeviceProperties_9 swigDelegate9;
  SwigDelegateExGsVisualizeDeviceProperties_10 swigDelegate10;
  SwigDelegateExGsVisualizeDeviceProperties_11 swigDelegate11;
  SwigDelegateExGsVisualizeDeviceProperties_12 swigDelegate12;
  SwigDelegateExGsVisualizeDeviceProperties_13 swigDelegate13;
  SwigDelegateExGsVisualizeDeviceProperties_14 swigDelegate14;
  SwigDelegateExGsVisualizeDeviceProperties_15 swigDelegate15;
  SwigDelegateExGsVisualizeDeviceProperties_16 swigDelegate16;
  SwigDelegateExGsVisualizeDeviceProperties_17 swigDelegate17;
  SwigDelegateExGsVisualizeDeviceProperties_18 swigDelegate18;
  SwigDelegateExGsVisualizeDeviceProperties_19 swigDelegate19;
  SwigDelegateExGsVisualizeDeviceProperties_20 swigDelegate20;
  SwigDelegateExGsVisualizeDeviceProperties_21 swigDelegate21;
  SwigDelegateExGsVisualizeDeviceProperties_22 swigDelegate22;
  SwigDelegateExGsVisualizeDeviceProperties_23 swigDelegate23;
  SwigDelegateExGsVisualizeDeviceProperties_24 swigDelegate24;
  SwigDelegateExGsVisualizeDeviceProperties_25 swigDelegate25;
  SwigDelegateExGsVisualizeDeviceProperties_26 swigDelegate26;
  SwigDelegateExGsVisualizeDeviceProperties_27 swigDelegate27;
  SwigDelegateExGsVisualizeDeviceProperties_28 swigDelegate28;
  SwigDelegateExGsVisualizeDeviceProperties_29 swigDelegate29;
  SwigDelegateExGsVisualizeDeviceProperties_30 swigDelegate30;
  SwigDelegateExGsVisualizeDeviceProperties_31 swigDelegate31;
  private object locker = new object();

  /// <summary>
  /// Hidden from IntelliSense because it adopts an existing native pointer rather than creating
  /// one. cMemoryOwn goes to the base constructor, and Dispose later reads ownership from
  /// swigCMemOwn to decide whether to delete the native object. Nothing here checks that cPtr
  /// really points to an object of this type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeDeviceProperties(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given. The base constructor has already run with the upcast one, so
    // both levels are set before any method can be called.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so a null wrapper can still be passed to a native call. Null maps to a HandleRef
  /// around IntPtr.Zero instead of throwing. A disposed wrapper also yields a zero handle, because
  /// Dispose has reset swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeDeviceProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two Dispose calls racing on different threads cannot both see a
  /// live handle and delete the same native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already disposed or was never given a pointer. In that
      // case only the base cleanup below runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. A non-owning wrapper just drops its
        // pointer and leaves the object to whoever owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any re-entry during the delete finds
          // ownership already gone and cannot issue a second delete.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeDeviceProperties(swigCPtr);
        }
        // After this, getCPtr returns a zero handle for this wrapper and any later Dispose skips
        // straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, still inside the lock, so the base level cleans up after this one even
      // when this level had nothing left to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The window handle is passed through as a raw IntPtr. No managed reference to it is kept here,
  /// so nothing in this wrapper tracks or extends the window's lifetime.
  /// </summary>
  public void setHWND(IntPtr hWND) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setHWND(swigCPtr, hWND);
    // If the native call recorded an error, SWIGPendingException.Pending is set and Retrieve
    // returns the exception, which is thrown here right after the call returns. Every accessor in
    // this class repeats this check immediately after its native call. Without the check, a failed
    // call would return as if it had succeeded.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getHWND() {
    // The value is read before the pending-error check. On failure the exception is thrown and ret
    // is discarded, so callers never see a value from a failed call.
    IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getHWND(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes straight to native state. The matching getter reads native state again, so there is no
  /// managed copy to keep in sync.
  /// </summary>
  public void setDisplayViaGLES2(bool d) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisplayViaGLES2(swigCPtr, d);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisplayViaGLES2() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisplayViaGLES2(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw pointer handed through unchanged, with no managed reference kept. getNotifier returns
  /// whatever pointer the native object holds, without wrapping it in a managed object.
  /// </summary>
  public void setNotifier(IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setNotifier(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public IntPtr getNotifier() {
    IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getNotifier(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag pairs that follow share one pattern: the setter writes the native value and the
  /// getter reads it back on each call. A change made through another wrapper of the same native
  /// object is seen by the next get.
  /// </summary>
  public void setAllowNonPersistent(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setAllowNonPersistent(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAllowNonPersistent() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getAllowNonPersistent(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReuseEmptyEntities(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setReuseEmptyEntities(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReuseEmptyEntities() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getReuseEmptyEntities(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only writes the native flag. timingSet below is a separate virtual method and is not called
  /// from here.
  /// </summary>
  public void setEnableTiming(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setEnableTiming(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableTiming() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getEnableTiming(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWriteUserData(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setWriteUserData(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getWriteUserData() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getWriteUserData(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other bool setters, true and false go through unchanged. Any rule about when the flag
  /// takes effect lives on the native side.
  /// </summary>
  public void setFullRegenDependentVectorization(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setFullRegenDependentVectorization(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getFullRegenDependentVectorization() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getFullRegenDependentVectorization(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableEntityCaching(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisableEntityCaching(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableEntityCaching() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisableEntityCaching(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWriteDatabaseIDInUserData(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setWriteDatabaseIDInUserData(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getWriteDatabaseIDInUserData() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getWriteDatabaseIDInUserData(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Doubles are passed as they are, with no range, sign or NaN check on the managed side. Any
  /// validation is left to the native call, and a failure there surfaces through the
  /// pending-exception check.
  /// </summary>
  public void setCustomDeviation(double d) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setCustomDeviation(swigCPtr, d);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomDeviation() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getCustomDeviation(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate from setCustomDeviation. Each value is stored and read through its own pair of entry
  /// points.
  /// </summary>
  public void setCustomDeviationForCurves(double d) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setCustomDeviationForCurves(swigCPtr, d);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCustomDeviationForCurves() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getCustomDeviationForCurves(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConvertIndexedColors(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setConvertIndexedColors(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getConvertIndexedColors() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getConvertIndexedColors(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string goes to the P/Invoke declaration, which decides how it is marshaled. No
  /// null or empty check is made here.
  /// </summary>
  public void setModelName(string str) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setModelName(swigCPtr, str);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getModelName() {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getModelName(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pass-through as setModelName: the folder path is not checked or normalized on the managed
  /// side.
  /// </summary>
  public void setCustomFontFolder(string str) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setCustomFontFolder(swigCPtr, str);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomFontFolder() {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getCustomFontFolder(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Another unchecked double. Whatever the native side accepts or rejects is reported only through
  /// the pending-exception check.
  /// </summary>
  public void setFacetResForBrep(double d) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setFacetResForBrep(swigCPtr, d);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFacetResForBrep() {
    double ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getFacetResForBrep(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a signed byte, so the value must fit in -128..127 at the call site. Which position each
  /// value selects is decided by native code.
  /// </summary>
  public void setGeometryInterceptionPosition(sbyte pos) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setGeometryInterceptionPosition(swigCPtr, pos);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte getGeometryInterceptionPosition() {
    sbyte ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getGeometryInterceptionPosition(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on most pairs list the getter before the setter. The order of declaration has no
  /// effect on behavior.
  /// </summary>
  public bool getGenerateEntityNames() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getGenerateEntityNames(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGenerateEntityNames(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setGenerateEntityNames(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag afresh on each call. Nothing is cached in this wrapper.
  /// </summary>
  public bool getPerModelViews() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getPerModelViews(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPerModelViews(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setPerModelViews(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCompareUnnamedImages() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getCompareUnnamedImages(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompareUnnamedImages(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setCompareUnnamedImages(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableEntitiesRemoving() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisableEntitiesRemoving(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableEntitiesRemoving(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisableEntitiesRemoving(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseVisualStyles() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getUseVisualStyles(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseVisualStyles(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setUseVisualStyles(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseSceneGraph() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getUseSceneGraph(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseSceneGraph(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setUseSceneGraph(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableViewDependentEntities() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getEnableViewDependentEntities(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableViewDependentEntities(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setEnableViewDependentEntities(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String pass-through like setModelName, with no check on the managed side.
  /// </summary>
  public void setNamePrefix(string str) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setNamePrefix(swigCPtr, str);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getNamePrefix() {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getNamePrefix(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This ignore query and the ones after it are read-only in this class, which declares no
  /// individual setter for them. Each call asks the native object again.
  /// </summary>
  public bool ignoreViewInfoFlags() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreViewInfoFlags(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreFaceFillPattern() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreFaceFillPattern(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreViewBackClipping() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreViewBackClipping(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreViewFrontClipping() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreViewFrontClipping(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreViewClippingRegion() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreViewClippingRegion(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreEdgesColors() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreEdgesColors(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ignoreEdgesVisibilities() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_ignoreEdgesVisibilities(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole flag set as a 16-bit unsigned value. setIgnoreFlags replaces the entire value at
  /// once, so to change one bit, read this value, adjust the bit, and write the result back.
  /// </summary>
  public ushort getIgnoreFlags() {
    ushort ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getIgnoreFlags(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites every flag bit in one call. Passing 0 clears them all.
  /// </summary>
  public void setIgnoreFlags(ushort flg) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setIgnoreFlags(swigCPtr, flg);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String pass-through. An empty or null name is not rejected here.
  /// </summary>
  public void setByBlockLayerName(string str) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setByBlockLayerName(swigCPtr, str);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getByBlockLayerName() {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getByBlockLayerName(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWriteFontFilePath(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setWriteFontFilePath(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getWriteFontFilePath() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getWriteFontFilePath(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter and setter form one pair over the same native flag.
  /// </summary>
  public bool getLightGlyphDisplay() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getLightGlyphDisplay(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLightGlyphDisplay(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setLightGlyphDisplay(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSupportBrepDraw() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getSupportBrepDraw(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSupportBrepDraw(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setSupportBrepDraw(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCompareMaterialsForUniqueness() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getCompareMaterialsForUniqueness(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompareMaterialsForUniqueness(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setCompareMaterialsForUniqueness(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnoreColoredShape() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getIgnoreColoredShape(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnoreColoredShape(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setIgnoreColoredShape(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSupportGeometryInLight() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getSupportGeometryInLight(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSupportGeometryInLight(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setSupportGeometryInLight(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableNonEntityLineweightTransformation() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisableNonEntityLineweightTransformation(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableNonEntityLineweightTransformation(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisableNonEntityLineweightTransformation(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableSettingExtents() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisableSettingExtents(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableSettingExtents(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisableSettingExtents(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getExplodeAnonymousBlocks() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getExplodeAnonymousBlocks(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExplodeAnonymousBlocks(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setExplodeAnonymousBlocks(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNeedConvertDgnColorIndexes() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getNeedConvertDgnColorIndexes(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNeedConvertDgnColorIndexes(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setNeedConvertDgnColorIndexes(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDisableShellFaceFillPatterns() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getDisableShellFaceFillPatterns(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableShellFaceFillPatterns(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setDisableShellFaceFillPatterns(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSearchMaterialsInVisDb() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getSearchMaterialsInVisDb(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSearchMaterialsInVisDb(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setSearchMaterialsInVisDb(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReflectHierarchy() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getReflectHierarchy(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReflectHierarchy(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setReflectHierarchy(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw pointer pass-through, like setNotifier. The wrapper does not keep the notifier alive.
  /// </summary>
  public void setGeometryNotifier(IntPtr ptr) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setGeometryNotifier(swigCPtr, ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored pointer as a bare IntPtr, with no managed wrapper around it.
  /// </summary>
  public IntPtr getGeometryNotifier() {
    IntPtr ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getGeometryNotifier(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getAppendBlock() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getAppendBlock(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAppendBlock(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setAppendBlock(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRestoreRenderMode() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getRestoreRenderMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRestoreRenderMode(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setRestoreRenderMode(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUsePolyEdgesWithShadedModes() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getUsePolyEdgesWithShadedModes(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUsePolyEdgesWithShadedModes(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setUsePolyEdgesWithShadedModes(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSupportObjectsClipping() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getSupportObjectsClipping(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSupportObjectsClipping(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setSupportObjectsClipping(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSupportDifferentGsModels() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getSupportDifferentGsModels(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSupportDifferentGsModels(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setSupportDifferentGsModels(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns an int that is cast straight to the enum. C# does no range check on
  /// such casts, so an int outside the declared members still arrives as an enum value.
  /// </summary>
  public ExGsVisualizeDeviceProperties_PlineSimplification getPlineSimplification() {
    ExGsVisualizeDeviceProperties_PlineSimplification ret = (ExGsVisualizeDeviceProperties_PlineSimplification)ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getPlineSimplification(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlineSimplification(ExGsVisualizeDeviceProperties_PlineSimplification s) {
    // The enum is cast to int for the native call. Any int-backed value, declared member or not,
    // is passed through.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setPlineSimplification(swigCPtr, (int)s);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned byte, 0..255. What each value selects is decided by native code.
  /// </summary>
  public byte getPlineSimplificationOption() {
    byte ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_getPlineSimplificationOption(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPlineSimplificationOption(byte opt) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_setPlineSimplificationOption(swigCPtr, opt);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected virtual so a subclass can override it and have native code call that override
  /// through the callback set up in SwigDirectorConnect. When the runtime type overrides it, a call
  /// that reaches this base body, for example base.timingSet() from the override, must use the
  /// Explicit entry point. That entry point runs the native class's own implementation directly.
  /// The plain entry point dispatches virtually, would route back into the managed override, and
  /// would recurse without end.
  /// </summary>
  protected virtual void timingSet() {
    // The reflection check runs on every call. Example: a subclass Derived overrides timingSet and
    // calls base.timingSet(), the check returns true, and the Explicit variant runs. On a plain
    // instance the check returns false and the ordinary virtual native call is used.
    if (SwigDerivedClassHasMethod("timingSet", swigMethodTypes31))
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_timingSetSwigExplicitExGsVisualizeDeviceProperties(swigCPtr);
    else
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_timingSet(swigCPtr);
    // Also checked after either branch, so errors from both native variants surface the same way.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the dictionary's native pointer to native code. The method is virtual but has no
  /// director slot among the 32, so a managed override is reached only by managed callers, never by
  /// native code.
  /// </summary>
  public virtual void GeneratePropMap(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary arg0) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_GeneratePropMap(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer through Helpers.GetRXObject with the flags shown. Like
  /// GeneratePropMap, this method has no director slot, so native code does not see a managed
  /// override.
  /// </summary>
  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary PropertiesInfo() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_PropertiesInfo(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table for overridden methods. For each of the 32 slots it checks whether
  /// the runtime type overrides the method with exactly the listed parameter types, and if so binds
  /// the matching private adapter. Slots with no override stay null and are passed as null. All
  /// delegates go to native code in one call, in slot order, so slot numbers, swigMethodTypes
  /// arrays and delegate types must stay aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateExGsVisualizeDeviceProperties_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateExGsVisualizeDeviceProperties_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateExGsVisualizeDeviceProperties_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("reserve", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateExGsVisualizeDeviceProperties_3(SwigDirectorMethodreserve);
    // getAt is overloaded, so the name alone cannot tell slots 4 and 5 apart. swigMethodTypes4
    // holds string and swigMethodTypes5 holds uint, so each slot detects only its own overload.
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateExGsVisualizeDeviceProperties_4(SwigDirectorMethodgetAt__SWIG_0);
    if (SwigDerivedClassHasMethod("getAt", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateExGsVisualizeDeviceProperties_5(SwigDirectorMethodgetAt__SWIG_1);
    if (SwigDerivedClassHasMethod("resetKey", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateExGsVisualizeDeviceProperties_6(SwigDirectorMethodresetKey);
    // remove and has (slots 7 to 10) are split the same way as getAt: a string overload and a uint
    // overload.
    if (SwigDerivedClassHasMethod("remove", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateExGsVisualizeDeviceProperties_7(SwigDirectorMethodremove__SWIG_0);
    if (SwigDerivedClassHasMethod("remove", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateExGsVisualizeDeviceProperties_8(SwigDirectorMethodremove__SWIG_1);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateExGsVisualizeDeviceProperties_9(SwigDirectorMethodhas__SWIG_0);
    if (SwigDerivedClassHasMethod("has", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateExGsVisualizeDeviceProperties_10(SwigDirectorMethodhas__SWIG_1);
    if (SwigDerivedClassHasMethod("idAt", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateExGsVisualizeDeviceProperties_11(SwigDirectorMethodidAt);
    if (SwigDerivedClassHasMethod("keyAt", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateExGsVisualizeDeviceProperties_12(SwigDirectorMethodkeyAt);
    if (SwigDerivedClassHasMethod("numEntries", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateExGsVisualizeDeviceProperties_13(SwigDirectorMethodnumEntries);
    // newIterator has a typed overload in slot 14 and a parameterless one in slot 15. Overriding
    // one does not fill the other slot.
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateExGsVisualizeDeviceProperties_14(SwigDirectorMethodnewIterator__SWIG_0);
    if (SwigDerivedClassHasMethod("newIterator", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateExGsVisualizeDeviceProperties_15(SwigDirectorMethodnewIterator__SWIG_1);
    if (SwigDerivedClassHasMethod("isCaseSensitive", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateExGsVisualizeDeviceProperties_16(SwigDirectorMethodisCaseSensitive);
    if (SwigDerivedClassHasMethod("setBlocksCacheEnabled", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateExGsVisualizeDeviceProperties_17(SwigDirectorMethodsetBlocksCacheEnabled);
    if (SwigDerivedClassHasMethod("blocksCacheEnabled", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateExGsVisualizeDeviceProperties_18(SwigDirectorMethodblocksCacheEnabled);
    if (SwigDerivedClassHasMethod("setDynamicSubEntHltEnabled", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateExGsVisualizeDeviceProperties_19(SwigDirectorMethodsetDynamicSubEntHltEnabled);
    if (SwigDerivedClassHasMethod("dynamicSubEntHltEnabled", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateExGsVisualizeDeviceProperties_20(SwigDirectorMethoddynamicSubEntHltEnabled);
    if (SwigDerivedClassHasMethod("setGsMultithreadEnabled", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateExGsVisualizeDeviceProperties_21(SwigDirectorMethodsetGsMultithreadEnabled);
    if (SwigDerivedClassHasMethod("gsMultithreadEnabled", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateExGsVisualizeDeviceProperties_22(SwigDirectorMethodgsMultithreadEnabled);
    if (SwigDerivedClassHasMethod("setForcePartialUpdateForMt", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateExGsVisualizeDeviceProperties_23(SwigDirectorMethodsetForcePartialUpdateForMt);
    if (SwigDerivedClassHasMethod("forcePartialUpdateForMt", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateExGsVisualizeDeviceProperties_24(SwigDirectorMethodforcePartialUpdateForMt);
    if (SwigDerivedClassHasMethod("setMaxMtRegenThreads", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateExGsVisualizeDeviceProperties_25(SwigDirectorMethodsetMaxMtRegenThreads);
    if (SwigDerivedClassHasMethod("maxMtRegenThreads", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateExGsVisualizeDeviceProperties_26(SwigDirectorMethodmaxMtRegenThreads);
    if (SwigDerivedClassHasMethod("checkMtRegenEnabled", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateExGsVisualizeDeviceProperties_27(SwigDirectorMethodcheckMtRegenEnabled);
    if (SwigDerivedClassHasMethod("getMtRegenThreadsCount", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateExGsVisualizeDeviceProperties_28(SwigDirectorMethodgetMtRegenThreadsCount);
    if (SwigDerivedClassHasMethod("setColorConverter", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateExGsVisualizeDeviceProperties_29(SwigDirectorMethodsetColorConverter);
    if (SwigDerivedClassHasMethod("getColorConverter", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateExGsVisualizeDeviceProperties_30(SwigDirectorMethodgetColorConverter);
    // Uses swigMethodTypes31, the same array timingSet uses, so this slot and the branch inside
    // timingSet always agree on whether an override exists.
    if (SwigDerivedClassHasMethod("timingSet", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateExGsVisualizeDeviceProperties_31(SwigDirectorMethodtimingSet);
    // Registers all 32 delegates with the native object in a single call. The fields above must
    // already hold them at this point, since native code receives only function pointers.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeDeviceProperties_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31);
  }

  /// <summary>
  /// Looks up the instance method with this name and exact parameter types on the runtime type,
  /// public or non-public, and reports whether it is declared by a strict subclass of this class.
  /// For an overridden virtual method the lookup returns the override, whose DeclaringType is the
  /// subclass. IsSubclassOf is false for the class itself, so a method declared here or in a base
  /// class yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: on a plain ExGsVisualizeDeviceProperties, timingSet is declared by this class, so
    // the result is false. On a subclass that overrides timingSet, the declaring type is that
    // subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ExGsVisualizeDeviceProperties));
    return hasDerivedMethod;
  }

  /// <summary>
  /// These delegate types mirror the native callback slots 0 to 31. Native pointers travel as
  /// IntPtr, enums as int, and counts and ids as uint or ushort.
  /// </summary>
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_1();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_2(IntPtr pSource);
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_3(uint minSize);
  /// <summary>
  /// Strings cross the boundary as LPWStr, that is null-terminated UTF-16 wide strings.
  /// </summary>
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_4([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_5(uint id);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_6(uint arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_7([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg0);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_8(uint arg0);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_9([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string entryName);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_10(uint id);
  public delegate uint SwigDelegateExGsVisualizeDeviceProperties_11([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key);
  /// <summary>
  /// The return attribute makes the marshaler hand the managed result back to native code as a wide
  /// string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateExGsVisualizeDeviceProperties_12(uint id);
  public delegate uint SwigDelegateExGsVisualizeDeviceProperties_13();
  /// <summary>
  /// The iterator type arrives as a plain int. The adapter casts it to OdRx_DictIterType.
  /// </summary>
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_14(int type);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_15();
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_16();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_17(bool blocksCache);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_18();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_19(bool dynamicSubEntHlt);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_20();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_21(bool bMultithread);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_22();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_23(bool bForcePartial);
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_24();
  /// <summary>
  /// Thread counts use a 16-bit unsigned value, 0..65535, in both directions.
  /// </summary>
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_25(ushort nMaxThreads);
  public delegate ushort SwigDelegateExGsVisualizeDeviceProperties_26();
  /// <summary>
  /// The context arrives as a raw pointer. The adapter wraps it before calling the managed method.
  /// </summary>
  public delegate bool SwigDelegateExGsVisualizeDeviceProperties_27(IntPtr pGiContext);
  public delegate ushort SwigDelegateExGsVisualizeDeviceProperties_28(IntPtr pGiContext);
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_29(IntPtr pCC);
  public delegate IntPtr SwigDelegateExGsVisualizeDeviceProperties_30();
  public delegate void SwigDelegateExGsVisualizeDeviceProperties_31();

  /// <summary>
  /// Wraps the incoming class pointer in a managed OdRxClass, calls the possibly overridden queryX,
  /// and returns the raw handle of the result. The adapter keeps no reference to the managed result
  /// wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns only the native pointer behind the managed OdRxClass that isA produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not passed back to native code as they are; each one is caught and
  /// reissued through ExVisualizeDevice_Globals. Kernel errors go to throw_native_OdError, and
  /// anything else is turned into its ToString text through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls reserve through the OdRxDictionary view of this object, so virtual dispatch reaches the
  /// subclass override. Error handling is the same as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodreserve(uint minSize) {
    try {
      (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).reserve(minSize);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Looks up by string key and returns the native pointer of the found object.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).getAt(key)).Handle;
  }

  /// <summary>
  /// Same lookup by numeric id, matching the uint overload in slot 5.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAt__SWIG_1(uint id) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).getAt(id)).Handle;
  }

  /// <summary>
  /// Returns the override's bool directly. Unlike the void adapters, no exception translation wraps
  /// this call.
  /// </summary>
  private bool SwigDirectorMethodresetKey(uint arg0, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg1) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).resetKey(arg0, arg1);
  }

  /// <summary>
  /// Returns the native pointer of whatever the override reports as removed, looked up by key.
  /// </summary>
  private IntPtr SwigDirectorMethodremove__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string arg0) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).remove(arg0)).Handle;
  }

  /// <summary>
  /// Same as above but selected by numeric id.
  /// </summary>
  private IntPtr SwigDirectorMethodremove__SWIG_1(uint arg0) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).remove(arg0)).Handle;
  }

  /// <summary>
  /// Key-based membership test, forwarded unchanged.
  /// </summary>
  private bool SwigDirectorMethodhas__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string entryName) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).has(entryName);
  }

  private bool SwigDirectorMethodhas__SWIG_1(uint id) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).has(id);
  }

  /// <summary>
  /// Maps a key to its numeric id through the override.
  /// </summary>
  private uint SwigDirectorMethodidAt([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string key) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).idAt(key);
  }

  /// <summary>
  /// The override's string goes back to native code as a wide string, as the return attribute
  /// requires.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodkeyAt(uint id) {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).keyAt(id);
  }

  /// <summary>
  /// Entry count as reported by the override.
  /// </summary>
  private uint SwigDirectorMethodnumEntries() {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).numEntries();
  }

  /// <summary>
  /// Casts the int from native code to OdRx_DictIterType without checking, then returns the
  /// iterator's native pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_0(int type) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionaryIterator.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).newIterator((global::QUALENIX.Kernel.TD_RootIntegrated.OdRx_DictIterType)type)).Handle;
  }

  /// <summary>
  /// Parameterless overload, matching slot 15.
  /// </summary>
  private IntPtr SwigDirectorMethodnewIterator__SWIG_1() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionaryIterator.getCPtr((this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).newIterator()).Handle;
  }

  private bool SwigDirectorMethodisCaseSensitive() {
    return (this as global::QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary).isCaseSensitive();
  }

  /// <summary>
  /// Void adapter with the same error translation as copyFrom, so a failing override reaches native
  /// code as a native error rather than a managed exception.
  /// </summary>
  private void SwigDirectorMethodsetBlocksCacheEnabled(bool blocksCache) {
    try {
      setBlocksCacheEnabled(blocksCache);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Value-returning adapters such as this one have no try/catch, unlike the void ones. An
  /// exception thrown by the override is not translated here.
  /// </summary>
  private bool SwigDirectorMethodblocksCacheEnabled() {
    return blocksCacheEnabled();
  }

  /// <summary>
  /// Same void pattern: call the override, then translate any exception.
  /// </summary>
  private void SwigDirectorMethodsetDynamicSubEntHltEnabled(bool dynamicSubEntHlt) {
    try {
      setDynamicSubEntHltEnabled(dynamicSubEntHlt);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethoddynamicSubEntHltEnabled() {
    return dynamicSubEntHltEnabled();
  }

  /// <summary>
  /// The bool from native code goes straight to the managed override.
  /// </summary>
  private void SwigDirectorMethodsetGsMultithreadEnabled(bool bMultithread) {
    try {
      setGsMultithreadEnabled(bMultithread);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgsMultithreadEnabled() {
    return gsMultithreadEnabled();
  }

  /// <summary>
  /// Another void setter callback with the standard error translation.
  /// </summary>
  private void SwigDirectorMethodsetForcePartialUpdateForMt(bool bForcePartial) {
    try {
      setForcePartialUpdateForMt(bForcePartial);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodforcePartialUpdateForMt() {
    return forcePartialUpdateForMt();
  }

  /// <summary>
  /// Passes the 16-bit thread count through to the override unchanged.
  /// </summary>
  private void SwigDirectorMethodsetMaxMtRegenThreads(ushort nMaxThreads) {
    try {
      setMaxMtRegenThreads(nMaxThreads);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private ushort SwigDirectorMethodmaxMtRegenThreads() {
    return maxMtRegenThreads();
  }

  /// <summary>
  /// Wraps the context pointer with GetRXObject, using the same flag as the other adapters here,
  /// and returns the override's answer.
  /// </summary>
  private bool SwigDirectorMethodcheckMtRegenEnabled(IntPtr pGiContext) {
    return checkMtRegenEnabled(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiContext>(pGiContext, false));
  }

  /// <summary>
  /// Same context wrapping, but returns a thread count as ushort.
  /// </summary>
  private ushort SwigDirectorMethodgetMtRegenThreadsCount(IntPtr pGiContext) {
    return getMtRegenThreadsCount(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiContext>(pGiContext, false));
  }

  /// <summary>
  /// Wraps the converter pointer as an OdColorConverterCallback before the call and translates
  /// errors like the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsetColorConverter(IntPtr pCC) {
    try {
      setColorConverter(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback>(pCC, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native pointer of the converter the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetColorConverter() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback.getCPtr(getColorConverter()).Handle;
  }

  /// <summary>
  /// Native code calls this only when the managed type overrides timingSet, because slot 31 stays
  /// null otherwise. If the override calls base.timingSet(), the Explicit branch in timingSet keeps
  /// the call from looping back here.
  /// </summary>
  private void SwigDirectorMethodtimingSet() {
    try {
      timingSet();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      ExVisualizeDevice_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      ExVisualizeDevice_Globals.throw_native_exception_string(e.ToString());
    }
  }


  // Method type arrays are used to check if method is overridden in derived proxy classes
  static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty array: matches only the parameterless overload of isA.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Parameter type of copyFrom as the subclass override must declare it.
  /// </summary>
  static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] { typeof(uint) };
  /// <summary>
  /// String overload of getAt, kept distinct from swigMethodTypes5's uint.
  /// </summary>
  static Type[] swigMethodTypes4 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  /// <summary>
  /// resetKey takes both a uint and a string, in this order. An override with the parameters
  /// reversed would not be detected.
  /// </summary>
  static Type[] swigMethodTypes6 = new Type[] { typeof(uint), typeof(string) };
  static Type[] swigMethodTypes7 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes8 = new Type[] { typeof(uint) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes10 = new Type[] { typeof(uint) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(string) };
  static Type[] swigMethodTypes12 = new Type[] { typeof(uint) };
  static Type[] swigMethodTypes13 = new Type[] {  };
  /// <summary>
  /// Uses the enum type because the managed override takes OdRx_DictIterType, even though the
  /// native delegate passes an int.
  /// </summary>
  static Type[] swigMethodTypes14 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRx_DictIterType) };
  static Type[] swigMethodTypes15 = new Type[] {  };
  static Type[] swigMethodTypes16 = new Type[] {  };
  /// <summary>
  /// Single bool parameter, matching setBlocksCacheEnabled.
  /// </summary>
  static Type[] swigMethodTypes17 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes18 = new Type[] {  };
  static Type[] swigMethodTypes19 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes20 = new Type[] {  };
  static Type[] swigMethodTypes21 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes22 = new Type[] {  };
  static Type[] swigMethodTypes23 = new Type[] { typeof(bool) };
  static Type[] swigMethodTypes24 = new Type[] {  };
  /// <summary>
  /// ushort here must match the override's parameter exactly. An override taking int would not be
  /// detected.
  /// </summary>
  static Type[] swigMethodTypes25 = new Type[] { typeof(ushort) };
  static Type[] swigMethodTypes26 = new Type[] {  };
  /// <summary>
  /// checkMtRegenEnabled and getMtRegenThreadsCount (swigMethodTypes28) both take an OdGiContext,
  /// but they are told apart by name.
  /// </summary>
  static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiContext) };
  static Type[] swigMethodTypes28 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiContext) };
  /// <summary>
  /// Matches setColorConverter's single callback parameter.
  /// </summary>
  static Type[] swigMethodTypes29 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdColorConverterCallback) };
  static Type[] swigMethodTypes30 = new Type[] {  };
  /// <summary>
  /// Shared by SwigDirectorConnect and timingSet itself, so both checks use the same parameterless
  /// signature.
  /// </summary>
  static Type[] swigMethodTypes31 = new Type[] {  };
}

}
