/*
 * Wraps a native enumeration item type provider behind a handle. The public constructor creates
 * the native object and owns it, while the IntPtr constructor adopts an existing pointer with
 * whatever ownership flag the caller passes. Each native call passes swigCPtr, then rethrows any
 * exception the call left pending. Dispose or the finalizer frees the native object at most once,
 * under locker, and only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_EnumItemTypeProvider : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// uses it; it becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_EnumItemTypeProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_EnumItemTypeProvider obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_EnumItemTypeProvider() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(locker) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, and the handle is zeroed after it, so a repeated
          // disposal skips the delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_EnumItemTypeProvider(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDAI_EnumerationType getSchemaType() {
    OdDAI_EnumerationType ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_EnumerationType>(sdai_GlobalsPINVOKE.OdDAI_EnumItemTypeProvider_getSchemaType(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_EnumItemTypeProvider() : this(sdai_GlobalsPINVOKE.new_OdDAI_EnumItemTypeProvider(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Reached only after the pending-exception check passes, so connection happens only once
    // native creation reported no error.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  private void SwigDirectorConnect() {
    sdai_GlobalsPINVOKE.OdDAI_EnumItemTypeProvider_director_connect(swigCPtr);
  }

}

}
