/*
 * Holds a HandleRef to a native collection of OdDgECClassInstance items and passes each list
 * operation to the matching TG_Db_GlobalsPINVOKE entry point, using uint positions. Every call is
 * followed by a check of the pending-exception state, so a native error surfaces as a managed
 * exception at the call site. Only a wrapper whose swigCMemOwn is set deletes the native
 * collection, and disposal zeroes the handle either way.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECDeletedInstancesCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECDeletedInstancesCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDeletedInstancesCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgECDeletedInstancesCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// Runs under a lock on the instance; the zero-handle check makes repeated calls harmless, and a
  /// non-owning wrapper only forgets its pointer without deleting anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECDeletedInstancesCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECClassInstance value) {
      // getCPtr turns a null value into a zero handle, so adding null hands a null pointer to the
      // native add.
      TG_Db_GlobalsPINVOKE.OdDgECDeletedInstancesCollection_add(swigCPtr, OdDgECClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECDeletedInstancesCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECDeletedInstancesCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDgECClassInstance getItem(uint uIndex) {
      OdDgECClassInstance ret = Helpers.GetRXObject<OdDgECClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDeletedInstancesCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECClassInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgECDeletedInstancesCollection_setItem(swigCPtr, uIndex, OdDgECClassInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
