/*
 * Wraps a native model-context object and forwards each call to it through sdai_GlobalsPINVOKE,
 * keeping the native pointer in swigCPtr and an ownership flag in swigCMemOwn. The public
 * constructors create the native object, take ownership, connect the director and register the
 * instance with DelegateHolder. Dispose or the finalizer deletes the native object only while this
 * wrapper owns it. Members get and set deviation parameters, a default entity color, B-rep
 * parameters, skip-compose and hidden object ids, and an interrupt callback, and a pending native
 * exception is rethrown after each native call.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdStepModelContext : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the wrapper reachable for the length of each
  /// P/Invoke call, so the finalizer cannot run in the middle of one. It becomes a zero handle
  /// after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before the delete call,
  /// so no later Dispose can delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;
  object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it; every
  /// public constructor here passes true, while a wrapper built with false leaves the native object
  /// alive after Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public OdStepModelContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStepModelContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdStepModelContext() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the Dispose and finalizer paths run the same body: under the lock, delete the native
  /// object if owned, then zero the handle. Once the handle is zero the whole block is skipped, so
  /// repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdStepModelContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// The chained constructor stores the pointer with ownership before the pending-exception
    /// check, so if native construction failed the throw comes before the director is connected or
    /// DelegateHolder sees this instance, and the finalizer later deletes any non-zero pointer. The
    /// result of GetCurrentTransaction is not kept.
    /// </summary>
    public OdStepModelContext(OdDeviationParams params_, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) : this(sdai_GlobalsPINVOKE.new_OdStepModelContext__SWIG_0(OdDeviationParams.getCPtr(params_), global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color)), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same sequence as the two-argument constructor, built from deviation parameters only.
    /// </summary>
    public OdStepModelContext(OdDeviationParams params_) : this(sdai_GlobalsPINVOKE.new_OdStepModelContext__SWIG_1(OdDeviationParams.getCPtr(params_)), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Same sequence again, with no arguments passed to native code.
    /// </summary>
    public OdStepModelContext() : this(sdai_GlobalsPINVOKE.new_OdStepModelContext__SWIG_2(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// The result owns its native object, unlike getBrepParams, so disposing it deletes that
    /// object.
    /// </summary>
    public OdDeviationParams getDeviationParams() {
      OdDeviationParams ret = new OdDeviationParams(sdai_GlobalsPINVOKE.OdStepModelContext_getDeviationParams(swigCPtr), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null argument reaches native code as a zero handle through getCPtr.
    /// </summary>
    public void setDeviationParams(OdDeviationParams params_) {
      sdai_GlobalsPINVOKE.OdStepModelContext_setDeviationParams(swigCPtr, OdDeviationParams.getCPtr(params_));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Owning wrapper, as with getDeviationParams.
    /// </summary>
    public global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor getDefaultEntityColor() {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(sdai_GlobalsPINVOKE.OdStepModelContext_getDefaultEntityColor(swigCPtr), true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDefaultEntityColor(global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
      sdai_GlobalsPINVOKE.OdStepModelContext_setDefaultEntityColor(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSkipComposeIds(OdDAIObjectIds notComposeContext) {
      sdai_GlobalsPINVOKE.OdStepModelContext_setSkipComposeIds(swigCPtr, OdDAIObjectIds.getCPtr(notComposeContext));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool checkSkipComposeId(OdDAIObjectId id) {
      bool ret = sdai_GlobalsPINVOKE.OdStepModelContext_checkSkipComposeId(swigCPtr, OdDAIObjectId.getCPtr(id));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setHiddenObjectsIds(OdDAIObjectIds hiddenObjectsIds) {
      sdai_GlobalsPINVOKE.OdStepModelContext_setHiddenObjectsIds(swigCPtr, OdDAIObjectIds.getCPtr(hiddenObjectsIds));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void addHiddenObjectsId(OdDAIObjectId id) {
      sdai_GlobalsPINVOKE.OdStepModelContext_addHiddenObjectsId(swigCPtr, OdDAIObjectId.getCPtr(id));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool checkHiddenObject(OdDAIObjectId id) {
      bool ret = sdai_GlobalsPINVOKE.OdStepModelContext_checkHiddenObject(swigCPtr, OdDAIObjectId.getCPtr(id));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The bool comes straight from native code and is returned only after the pending-exception
    /// check.
    /// </summary>
    public bool removeHiddenObjectId(OdDAIObjectId id) {
      bool ret = sdai_GlobalsPINVOKE.OdStepModelContext_removeHiddenObjectId(swigCPtr, OdDAIObjectId.getCPtr(id));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the managed callback in a native-compatible delegate that just calls it and returns
    /// its result; a null callback leaves the wrapper null and becomes a zero function pointer.
    /// </summary>
    public void setInterruptCallback(sdai_Globals.InterruptCallbackDelegate callbackFunction) {
      sdai_Globals.InterruptCallbackDelegateNative callbackFunctionDelegate = null;
      if (callbackFunction != null) {
        callbackFunctionDelegate = () => { return callbackFunction(); };
      }
      {
        // A function pointer from GetFunctionPointerForDelegate does not by itself keep the
        // delegate from being collected, so the wrapper is handed to DelegateHolder.Add before the
        // pointer reaches native code.
        IntPtr callbackFunction__ = (callbackFunction == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callbackFunctionDelegate);
        global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.Add(callbackFunctionDelegate);
        sdai_GlobalsPINVOKE.OdStepModelContext_setInterruptCallback(swigCPtr, callbackFunction__);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    }

    /// <summary>
    /// Returns null when native code reports a zero pointer; otherwise it builds a new delegate
    /// that converts the stored pointer on every call and invokes it. The result is a different
    /// reference from the delegate passed to setInterruptCallback.
    /// </summary>
    public sdai_Globals.InterruptCallbackDelegate getInterruptCallback() {
      IntPtr nativeCallback = sdai_GlobalsPINVOKE.OdStepModelContext_getInterruptCallback(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      sdai_Globals.InterruptCallbackDelegate callback = null;
      if (nativeCallback != IntPtr.Zero) {
        callback = () => { return (Marshal.GetDelegateForFunctionPointer(nativeCallback, typeof(sdai_Globals.InterruptCallbackDelegateNative)) as sdai_Globals.InterruptCallbackDelegateNative)(); };
      }
      return callback;
    }

    /// <summary>
    /// Non-owning wrapper: disposing the result leaves its native object alive, unlike
    /// getDeviationParams.
    /// </summary>
    public OdBrepParams getBrepParams() {
      OdBrepParams ret = new OdBrepParams(sdai_GlobalsPINVOKE.OdStepModelContext_getBrepParams(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBrepParams(OdBrepParams params_) {
      sdai_GlobalsPINVOKE.OdStepModelContext_setBrepParams(swigCPtr, OdBrepParams.getCPtr(params_));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and asks native code for the class name stored
  /// there.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
    String ret = sdai_GlobalsPINVOKE.OdStepModelContext_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called by each public constructor after the native object exists; it passes only this
  /// wrapper's handle.
  /// </summary>
  private void SwigDirectorConnect() {
    sdai_GlobalsPINVOKE.OdStepModelContext_director_connect(swigCPtr);
  }
}
}
