/*
 * Wraps a native text style definition behind a handle, so .NET code can create, copy, compare and
 * query it. Each method passes the stored handle to a native call, then checks for a pending
 * native exception and rethrows it before returning. Wrappers made by the public constructors own
 * their native object and delete it once, on Dispose or finalization. After construction, the
 * director is connected and the instance is registered with the delegate holder.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {
	
public class OdTvTextStyleDef : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so a second
  /// Dispose or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTextStyleDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTextStyleDef obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvTextStyleDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The check, the delete and the reset of the handle run as one step, so two threads disposing
    // at once cannot both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTextStyleDef(swigCPtr);
        }
        // The handle is zeroed even when the wrapper does not own the object, so any later call on
        // this wrapper passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvTextStyleDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTextStyleDef__SWIG_0(), true) {
    // The pending exception is checked before the director is connected, so a failed native
    // construction throws before its handle is used.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdTvTextStyleDef(OdTvTextStyleDef testStyleDef) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTextStyleDef__SWIG_1(OdTvTextStyleDef.getCPtr(testStyleDef)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdTvTextStyleDef(OdTvTextStyleId textStyle) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTextStyleDef__SWIG_2(OdTvTextStyleId.getCPtr(textStyle)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public OdTvTextStyleDef Assign(OdTvTextStyleDef tsDef) {
    // The result is created with ownership false, so disposing it never deletes the native object
    // it points to.
    OdTvTextStyleDef ret = new OdTvTextStyleDef(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_Assign(swigCPtr, OdTvTextStyleDef.getCPtr(tsDef)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdTvTextStyleDef testStyleDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_IsEqual(swigCPtr, OdTvTextStyleDef.getCPtr(testStyleDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvTextStyleDef testStyleDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_IsNotEqual(swigCPtr, OdTvTextStyleDef.getCPtr(testStyleDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextStyleDef_TextStyleType getType() {
    // The native integer is cast directly to the enum, with no check that it names a defined
    // member.
    OdTvTextStyleDef_TextStyleType ret = (OdTvTextStyleDef_TextStyleType)TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_getType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTextStyleId getTextStyle() {
    // The returned id owns its native copy and deletes it when disposed.
    OdTvTextStyleId ret = new OdTvTextStyleId(TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_getTextStyle(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextStyle(OdTvTextStyleId textStyle) {
    TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_setTextStyle(swigCPtr, OdTvTextStyleId.getCPtr(textStyle));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvTextStyleDef_director_connect(swigCPtr);
  }

}

}
