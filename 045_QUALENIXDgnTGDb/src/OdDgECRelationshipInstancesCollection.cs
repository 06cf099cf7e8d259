/*
 * Manages a native list of OdDgECRelationshipInstance objects through one HandleRef, translating
 * add, remove, getCount, getItem and setItem into TG_Db_GlobalsPINVOKE calls. Errors raised
 * natively are held in a pending slot and thrown as managed exceptions immediately after the call
 * that caused them. Lifetime follows swigCMemOwn: an owning wrapper deletes the native list when
 * disposed or finalized, while a borrowed one just drops its pointer.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECRelationshipInstancesCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstancesCollection(IntPtr cPtr, bool cMemoryOwn) {
    // The pointer is stored as given, without checking; a zero cPtr yields a wrapper whose
    // disposal does nothing.
    swigCPtr = new HandleRef(this, cPtr);
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstancesCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs only if Dispose() was never called, because Dispose() suppresses
  /// finalization.
  /// </summary>
  ~OdDgECRelationshipInstancesCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        // The handle test makes disposal idempotent; after the first pass the handle is zero and
        // both branches are skipped.
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstancesCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECRelationshipInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstancesCollection_add(swigCPtr, OdDgECRelationshipInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstancesCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The count comes from the native list on every call and is not cached, so it reflects any
    /// changes made through other wrappers of the same list.
    /// </summary>
    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstancesCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDgECRelationshipInstance getItem(uint uIndex) {
      OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstancesCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECRelationshipInstance value) {
      // value is passed by its native pointer only; a null value arrives natively as a zero
      // handle.
      TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstancesCollection_setItem(swigCPtr, uIndex, OdDgECRelationshipInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
