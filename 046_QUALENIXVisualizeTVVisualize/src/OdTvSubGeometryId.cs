/*
 * Wraps a native sub-geometry identifier, made of a type and a list of unsigned indexes, that is
 * reached through a handle. Nearly every method forwards the handle to a matching entry point in
 * TV_Visualize_GlobalsPINVOKE and then rethrows any exception the native side left pending. The
 * public constructors create the native object and take ownership of it. They then connect the
 * director, register the instance with DelegateHolder and query the memory manager's current
 * transaction. Dispose and the finalizer delete the native object only when this wrapper owns it,
 * and then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {
public class OdTvSubGeometryId : IDisposable {
  /// <summary>
  /// Native pointer for this object, reset to zero once disposed. HandleRef keeps this wrapper
  /// reachable while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is set from the constructor argument, so
  /// wrappers built around a borrowed pointer only drop it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSubGeometryId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSubGeometryId obj) {
    // A null wrapper maps to a zero handle, so native calls such as IsEqual or the copy
    // constructor receive a null pointer instead of the method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvSubGeometryId() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      // Once Dispose has run the handle is already zero, so the finalizer would have nothing left
      // to do and is skipped.
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same instance, so only one of them can see a
    // nonzero owned handle and delete it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, and the handle is zeroed below, so any
          // later Dispose call finds a zero handle and does nothing.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSubGeometryId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvSubGeometryId() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSubGeometryId__SWIG_0(), true) {
    // The pending exception is checked right after native creation, so a failed native constructor
    // throws before the director is connected or the instance is registered.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates( this );
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The type is passed as its int value and the array as a raw handle; a null indexes argument
  /// becomes a zero pointer through getCPtr.
  /// </summary>
  public OdTvSubGeometryId(OdTv_SubGeometryType type, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSubGeometryId__SWIG_1((int)type, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates( this );
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Copy constructor: the new native object is built from subItemId's pointer, while this wrapper
  /// gets its own owned handle.
  /// </summary>
  public OdTvSubGeometryId(OdTvSubGeometryId subItemId) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvSubGeometryId__SWIG_2(OdTvSubGeometryId.getCPtr(subItemId)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates( this );
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public bool IsEqual(OdTvSubGeometryId subItemId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_IsEqual(swigCPtr, OdTvSubGeometryId.getCPtr(subItemId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvSubGeometryId subItemId) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_IsNotEqual(swigCPtr, OdTvSubGeometryId.getCPtr(subItemId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTv_SubGeometryType type() {
    OdTv_SubGeometryType ret = (OdTv_SubGeometryType)TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_type(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setType(OdTv_SubGeometryType type) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_setType(swigCPtr, (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes() {
    // Passing false makes the returned array wrapper non-owning, so disposing it will not delete
    // the storage behind this identifier.
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_indexes__SWIG_0(swigCPtr), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.std_set_OdUInt32 indexesMap() {
    // Unlike the other members, this one does not check for a pending native exception before
    // returning.
    QUALENIX.Kernel.TD_RootIntegrated.std_set_OdUInt32 ret = new QUALENIX.Kernel.TD_RootIntegrated.std_set_OdUInt32(TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_indexesMap__SWIG_0(swigCPtr), false);
    return ret;
  }

  public void setIndexes(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_setIndexes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The single-argument overload below calls a separate native entry point rather than supplying a
  /// default for bCheckDuplication here.
  /// </summary>
  public void addIndex(uint index, bool bCheckDuplication) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_addIndex__SWIG_0(swigCPtr, index, bCheckDuplication);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addIndex(uint index) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_addIndex__SWIG_1(swigCPtr, index);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addIndexes(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes, bool bCheckDuplication) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_addIndexes__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle, bCheckDuplication);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addIndexes(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_addIndexes__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isMember(uint ind) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_isMember__SWIG_0(swigCPtr, ind);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned; the results are written into the caller-supplied members array, whose
  /// handle is passed alongside the queried indexes.
  /// </summary>
  public void isMember(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes, QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array members) {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_isMember__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array.getCPtr(members).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEmpty() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_isEmpty(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the current handle to the native side, so it must run only after swigCPtr is set. The
  /// constructors call it straight after the pending-exception check.
  /// </summary>
  private void SwigDirectorConnect() {
    TV_Visualize_GlobalsPINVOKE.OdTvSubGeometryId_director_connect(swigCPtr);
  }
}
}
