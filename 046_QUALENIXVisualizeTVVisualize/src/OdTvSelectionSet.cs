/*
 * Wraps a native selection set behind a handle, so that managed code can create one, add and
 * remove entities or sub-entities, count them, test membership, iterate, clear and clone it. Every
 * member follows the same path: it passes the stored handle and any argument handles to a matching
 * entry point on TV_Visualize_GlobalsPINVOKE. It then checks SWIGPendingException.Pending and
 * rethrows the stored exception before returning the wrapped result. Overloads that take a ref
 * OdTvResult report a status code through it, while the shorter overloads give the caller no
 * status.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvSelectionSet : OdTvIObject {
  /// <summary>
  /// Holds the native pointer as this class sees it. Dispose sets it to a zero handle, after which
  /// every method passes a zero handle on to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvSelectionSet(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvSelectionSet obj) {
    // A null wrapper maps to a zero handle rather than throwing, so callers can pass null straight
    // through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance makes the check, the delete and the reset one step for threads that
    // lock the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Native memory is freed only when this wrapper owns it. The flag is cleared before the
        // delete, so a second Dispose cannot free the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvSelectionSet(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the memory, so a later Dispose
        // skips this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeat calls where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native set from the given options and wraps the returned pointer through
  /// Helpers.GetObject, with the same two flags that getIterator and clone use.
  /// </summary>
  public static OdTvSelectionSet createObject(OdTvSelectionOptions opt) {
    OdTvSelectionSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSet>(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_createObject(OdTvSelectionOptions.getCPtr(opt)), true, true);
    // Native calls cannot throw across the boundary, so an error is recorded as pending and
    // rethrown here. When that happens, the wrapper built on the line above is never returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result as the parameterless overload, but the native call also writes its status into rc.
  /// </summary>
  public virtual OdTvSelectionSetIterator getIterator(ref OdTvResult rc) {
    OdTvSelectionSetIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSetIterator>(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_getIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionSetIterator getIterator() {
    OdTvSelectionSetIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSetIterator>(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_getIterator__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is an unsigned 32-bit value. An empty set gives 0.
  /// </summary>
  public virtual uint numItems(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_numItems__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numItems() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_numItems__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionOptions getOptions(ref OdTvResult rc) {
    // Unlike the entity-returning members, the options wrapper is built directly with new rather
    // than through Helpers.GetObject, passing true as its second argument.
    OdTvSelectionOptions ret = new OdTvSelectionOptions(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_getOptions__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionOptions getOptions() {
    OdTvSelectionOptions ret = new OdTvSelectionOptions(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_getOptions__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult appendEntity(OdTvEntityId id) {
    // The native call returns an integer status, which is cast to OdTvResult. Failures come back
    // as a value, not an exception, unless a pending exception is set.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_appendEntity(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies a part of an entity by pairing the entity id with a sub-item path. Both handles are
  /// obtained through their own getCPtr.
  /// </summary>
  public virtual OdTvResult appendSubEntity(OdTvEntityId id, OdTvSubItemPath subItemPath) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_appendSubEntity(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(subItemPath));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult removeEntity(OdTvEntityId id) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_removeEntity(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors appendSubEntity, taking the same entity id and path pair used to add the item.
  /// </summary>
  public virtual OdTvResult removeSubEntity(OdTvEntityId id, OdTvSubItemPath subItemPath) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_removeSubEntity(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(subItemPath));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four families of isMember overloads are chosen by argument types: an entity id, an entity id
  /// with a sub-item path, a geometry data id, and a geometry data id with an index array. Each
  /// family comes with and without rc.
  /// </summary>
  public virtual bool isMember(OdTvEntityId id, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(id), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMember(OdTvEntityId id) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the entity together with a particular sub-item path instead of the entity alone.
  /// </summary>
  public virtual bool isMember(OdTvEntityId id, OdTvSubItemPath subItemPath, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(subItemPath), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMember(OdTvEntityId id, OdTvSubItemPath subItemPath) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_3(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(subItemPath));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMember(OdTvGeometryDataId id, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_4(swigCPtr, OdTvGeometryDataId.getCPtr(id), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isMember(OdTvGeometryDataId id) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_5(swigCPtr, OdTvGeometryDataId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdUInt8Array built from the native result rather than a single bool. The indexes
  /// array is passed as a raw pointer via .Handle, and the sub-geometry type enum is passed as an
  /// int.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array isMember(OdTvGeometryDataId id, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes, OdTv_SubGeometryType type, ref OdTvResult rc) {
    // The result wrapper is created with false as its second argument, unlike the getOptions
    // wrappers, which get true.
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_6(swigCPtr, OdTvGeometryDataId.getCPtr(id), QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle, (int)type, ref rc), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array isMember(OdTvGeometryDataId id, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes, OdTv_SubGeometryType type) {
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_7(swigCPtr, OdTvGeometryDataId.getCPtr(id), QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle, (int)type), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the sub-geometry type and rc, so native code decides how the indexes are read.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array isMember(OdTvGeometryDataId id, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indexes) {
    QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt8Array(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_isMember__SWIG_8(swigCPtr, OdTvGeometryDataId.getCPtr(id), QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indexes).Handle), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult clear() {
    // Returns the native status as OdTvResult, like the append and remove calls.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionSet clone() {
    // The copy comes back as a new pointer and is wrapped through Helpers.GetObject like
    // createObject, so it is a separate wrapper from this one.
    OdTvSelectionSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSet>(TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_clone(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared with new, so it hides the base version. It takes a raw pointer rather than
  /// an instance and returns the name reported by native code.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvSelectionSet_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
