/*
 * Wraps a native named-group item that is reached through a HandleRef. Every accessor forwards to
 * a P/Invoke entry point and then rethrows any exception the native side left pending, so native
 * errors surface as managed exceptions right after the call. The parameterless constructor creates
 * and owns a new native item, connects it as a director, and registers the wrapper with
 * DelegateHolder. Dispose and the finalizer share one path, which deletes the native item only
 * while this wrapper owns it and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgNamedGroupItem : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable for the
  /// length of each P/Invoke call that takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native item; Dispose clears it before deleting, so the
  /// delete runs once at most.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only if this wrapper is to delete it on
  /// disposal.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgNamedGroupItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgNamedGroupItem obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed exception being raised.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs only if Dispose was never called, and it still deletes an owned native
  /// item.
  /// </summary>
  ~OdDgNamedGroupItem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native item is already released at this point, so the finalizer would have nothing left
    // to do.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the item was already disposed, so repeated Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgNamedGroupItem(swigCPtr);
        }
        // The handle is cleared even when the item is not owned, so later calls pass a null
        // pointer and never reach a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDgNamedGroupItem() : this(TG_Db_GlobalsPINVOKE.new_OdDgNamedGroupItem(), true) {
    // Checked before the director is connected, so a failed native construction never reaches the
    // director setup.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public uint getFlags() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getFlags(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFlags(uint uFlags) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_setFlags(swigCPtr, uFlags);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDgNamedGroupItem_OdDgNamedGroupPropagateType getForwardPropagate() {
    // The native int is cast straight to the enum with no range check, so an unknown native value
    // comes back as an undefined enum value.
    OdDgNamedGroupItem_OdDgNamedGroupPropagateType ret = (OdDgNamedGroupItem_OdDgNamedGroupPropagateType)TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getForwardPropagate(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForwardPropagate(OdDgNamedGroupItem_OdDgNamedGroupPropagateType iType) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_setForwardPropagate(swigCPtr, (int)iType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDgNamedGroupItem_OdDgNamedGroupPropagateType getBackwardPropagate() {
    OdDgNamedGroupItem_OdDgNamedGroupPropagateType ret = (OdDgNamedGroupItem_OdDgNamedGroupPropagateType)TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getBackwardPropagate(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackwardPropagate(OdDgNamedGroupItem_OdDgNamedGroupPropagateType iType) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_setBackwardPropagate(swigCPtr, (int)iType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDgNamedGroupItem_OdDgNamedGroupPropagateType getGroupPropagate() {
    OdDgNamedGroupItem_OdDgNamedGroupPropagateType ret = (OdDgNamedGroupItem_OdDgNamedGroupPropagateType)TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getGroupPropagate(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGroupPropagate(OdDgNamedGroupItem_OdDgNamedGroupPropagateType iType) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_setGroupPropagate(swigCPtr, (int)iType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isForwardPropagateDefault() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_isForwardPropagateDefault(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBackwardPropagateDefault() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_isBackwardPropagateDefault(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGroupPropagateDefault() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_isGroupPropagateDefault(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Number of ids in the stored path, read from the native item without copying the path.
  /// </summary>
  public uint getPathLength() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getPathLength(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the array the caller supplies, which lets one array be reused across calls.
  /// </summary>
  public void getPath(OdUInt64ValuesArray arrIdPath) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getPath__SWIG_0(swigCPtr, OdUInt64ValuesArray.getCPtr(arrIdPath));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdUInt64ValuesArray getPath() {
    // The wrapper is created with ownership false, so disposing it never deletes the path, which
    // stays in native hands.
    OdUInt64ValuesArray ret = new OdUInt64ValuesArray(TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_getPath__SWIG_1(swigCPtr), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the array's native pointer; a null array goes through getCPtr as a zero handle.
  /// </summary>
  public void setPath(OdUInt64ValuesArray arrIdPath) {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_setPath(swigCPtr, OdUInt64ValuesArray.getCPtr(arrIdPath));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike classes that can be overridden, this connects the director without passing any
  /// delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    TG_Db_GlobalsPINVOKE.OdDgNamedGroupItem_director_connect(swigCPtr);
  }

}

}
