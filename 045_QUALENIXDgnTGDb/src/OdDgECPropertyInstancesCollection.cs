/*
 * Gives managed code a handle to a native list of OdDgECPropertyInstance objects, where each list
 * operation is a single TG_Db_GlobalsPINVOKE call on the stored pointer. A native failure is not
 * returned as a code; it is parked in SWIGPendingException and rethrown right after the call. The
 * wrapper frees the native list on Dispose or finalization only when it was created or marked as
 * the owner.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECPropertyInstancesCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECPropertyInstancesCollection(IntPtr cPtr, bool cMemoryOwn) {
    // HandleRef pairs the native pointer with this wrapper so the garbage collector cannot
    // finalize the wrapper while a native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECPropertyInstancesCollection obj) {
    // Static so it also works on null, returning a zero handle in that case.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgECPropertyInstancesCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    // Suppresses finalization after the release, so the finalizer does not later run
    // Dispose(false) on an already zeroed handle.
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECPropertyInstancesCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECPropertyInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgECPropertyInstancesCollection_add(swigCPtr, OdDgECPropertyInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECPropertyInstancesCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECPropertyInstancesCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned wrapper is built from the pointer the native getItem gives back for uIndex; the
    /// collection itself is left unchanged.
    /// </summary>
    public virtual OdDgECPropertyInstance getItem(uint uIndex) {
      OdDgECPropertyInstance ret = Helpers.GetRXObject<OdDgECPropertyInstance>(TG_Db_GlobalsPINVOKE.OdDgECPropertyInstancesCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECPropertyInstance value) {
      TG_Db_GlobalsPINVOKE.OdDgECPropertyInstancesCollection_setItem(swigCPtr, uIndex, OdDgECPropertyInstance.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      /// <summary>
      /// Setting this to false stops this wrapper from deleting the native list on disposal, so
      /// some other owner must then free it.
      /// </summary>
      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
