/*
 * Wraps a native animation container behind a managed handle: each public method passes the stored
 * native pointer, plus the native pointers of its arguments, to a matching entry point in
 * TV_Visualize_GlobalsPINVOKE. After the call it checks SWIGPendingException and rethrows any
 * exception the native side recorded, so a failure surfaces in .NET before the result is returned.
 * Integer results are cast to OdTvResult, and overloads taking ref OdTvResult rc let the native
 * call report a status alongside a value. The nested OdTvActorBasis carries an origin and three
 * axes that addAnimation can take as a custom basis. Disposal frees the native object only while
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Visualize.TV_Visualize {

public class OdTvAnimationContainer : OdTvHandledIObject {
  /// <summary>
  /// Pointer to the native object as this derived type, held apart from the pointer the base class
  /// keeps.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvAnimationContainer(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  object locker = new object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvAnimationContainer obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once: swigCMemOwn is cleared before the delete and the
  /// handle zeroed after it, so a second Dispose finds a zero handle and only forwards to the base;
  /// the lock keeps two threads from both passing the checks.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called in every case, including when this level had nothing to free, so the base can
      // release its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Basis with an origin and x, y and z axes; it implements IDisposable directly, with a finalizer
  /// as a fallback, and its public constructors make it own its native object.
  /// </summary>
  public class OdTvActorBasis : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvActorBasis(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    object locker = new object();
  
  
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdTvAnimationContainer.OdTvActorBasis obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// The finalizer passes false, but an owned native object is still deleted on this path.
    /// </summary>
    ~OdTvActorBasis() {
      Dispose(false);
    }
    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the handle is already zero, so the finalizer has nothing left to
      // do and is suppressed.
      global::System.GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing) {
      lock (this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvAnimationContainer_OdTvActorBasis(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    
  /// <summary>
  /// Each public constructor creates the native basis and passes true, so this wrapper owns it and
  /// Dispose deletes it; a recorded native error is rethrown once construction returns.
  /// </summary>
  public OdTvActorBasis() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAnimationContainer_OdTvActorBasis__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the origin is supplied; the axes are left to the native constructor.
  /// </summary>
  public OdTvActorBasis(OdGePoint3d origin) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAnimationContainer_OdTvActorBasis__SWIG_1(OdGePoint3d.getCPtr(origin)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four geometry objects are passed through unchanged as native pointers, without any check
  /// of the axes in this wrapper.
  /// </summary>
  public OdTvActorBasis(OdGePoint3d origin, OdGeVector3d xAxis, OdGeVector3d yAxis, OdGeVector3d zAxis) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvAnimationContainer_OdTvActorBasis__SWIG_2(OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(xAxis), OdGeVector3d.getCPtr(yAxis), OdGeVector3d.getCPtr(zAxis)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d origin() {
    // The returned point is wrapped with cMemoryOwn false, so disposing it never frees native
    // memory.
    OdGePoint3d ret = new OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_OdTvActorBasis_origin__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d xAxis() {
    // The three axis getters follow the same pattern as origin: the returned vector wrapper does
    // not own its native memory.
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_OdTvActorBasis_xAxis__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d yAxis() {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_OdTvActorBasis_yAxis__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d zAxis() {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_OdTvActorBasis_zAxis__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  }


  /// <summary>
  /// Adds an animation action for the actor named by its sub-item path; nRepeats, timeStart and
  /// bFastTransform go through unchanged, and a null pCustomBasis becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public virtual OdTvResult addAnimation(OdTvSubItemPath actor, OdTvAnimationActionId actionId, int nRepeats, uint timeStart, OdTvAnimationContainer.OdTvActorBasis pCustomBasis, bool bFastTransform) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_addAnimation__SWIG_0(swigCPtr, OdTvSubItemPath.getCPtr(actor), OdTvAnimationActionId.getCPtr(actionId), nRepeats, timeStart, OdTvAnimationContainer.OdTvActorBasis.getCPtr(pCustomBasis), bFastTransform);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments and calls its own native entry point (SWIG_1 to
  /// SWIG_4) instead of forwarding to the longer overload.
  /// </summary>
  public virtual OdTvResult addAnimation(OdTvSubItemPath actor, OdTvAnimationActionId actionId, int nRepeats, uint timeStart, OdTvAnimationContainer.OdTvActorBasis pCustomBasis) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_addAnimation__SWIG_1(swigCPtr, OdTvSubItemPath.getCPtr(actor), OdTvAnimationActionId.getCPtr(actionId), nRepeats, timeStart, OdTvAnimationContainer.OdTvActorBasis.getCPtr(pCustomBasis));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult addAnimation(OdTvSubItemPath actor, OdTvAnimationActionId actionId, int nRepeats, uint timeStart) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_addAnimation__SWIG_2(swigCPtr, OdTvSubItemPath.getCPtr(actor), OdTvAnimationActionId.getCPtr(actionId), nRepeats, timeStart);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult addAnimation(OdTvSubItemPath actor, OdTvAnimationActionId actionId, int nRepeats) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_addAnimation__SWIG_3(swigCPtr, OdTvSubItemPath.getCPtr(actor), OdTvAnimationActionId.getCPtr(actionId), nRepeats);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult addAnimation(OdTvSubItemPath actor, OdTvAnimationActionId actionId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_addAnimation__SWIG_4(swigCPtr, OdTvSubItemPath.getCPtr(actor), OdTvAnimationActionId.getCPtr(actionId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Removes the single animation the iterator points at; a null iterator is passed as a zero
  /// pointer.
  /// </summary>
  public virtual OdTvResult removeAnimation(OdTvAnimationIterator pIterator) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_removeAnimation(swigCPtr, OdTvAnimationIterator.getCPtr(pIterator));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Removes the animations tied to one actor, whereas the overload without arguments uses a
  /// separate native entry point for the whole container.
  /// </summary>
  public virtual OdTvResult removeAnimations(OdTvSubItemPath actor) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_removeAnimations__SWIG_0(swigCPtr, OdTvSubItemPath.getCPtr(actor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult removeAnimations() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_removeAnimations__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult validateAnimations() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_validateAnimations(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Helpers.GetObject builds the managed iterator from the returned pointer, and rc receives the
  /// native status; the pending-exception check runs after the wrapper is built.
  /// </summary>
  public virtual OdTvAnimationIterator getAnimationIterator(ref OdTvResult rc) {
    OdTvAnimationIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvAnimationIterator>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getAnimationIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvAnimationIterator getAnimationIterator() {
    OdTvAnimationIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvAnimationIterator>(TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getAnimationIterator__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Time is an unsigned count of milliseconds, so negative values cannot reach the native call.
  /// </summary>
  public virtual OdTvResult setCurrentTime(uint msec) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_setCurrentTime(swigCPtr, msec);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual uint currentTime(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_currentTime__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint currentTime() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_currentTime__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// msec is an out parameter filled by the native call; the returned bool comes from the native
  /// side unchanged.
  /// </summary>
  public virtual bool totalTime(out uint msec, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_totalTime__SWIG_0(swigCPtr, out msec, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool totalTime(out uint msec) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_totalTime__SWIG_1(swigCPtr, out msec);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult reset() {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_reset(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The managed string is marshalled to the native call; the status comes back as an int cast to
  /// OdTvResult.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNeedSaveInFile(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getNeedSaveInFile__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getNeedSaveInFile() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getNeedSaveInFile__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so it can be called without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvAnimationContainer_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
