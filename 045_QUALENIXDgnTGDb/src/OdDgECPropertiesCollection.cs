/*
 * Exposes a native list of OdDgECProperty objects through a HandleRef: add appends, remove and
 * setItem act on a uint position, getCount reports the size, and getItem wraps the stored pointer
 * through Helpers.GetRXObject. Each forwarding method checks
 * TG_Db_GlobalsPINVOKE.SWIGPendingException right after the native call and throws whatever the
 * native side recorded. Disposal deletes the native list only while swigCMemOwn is set, then
 * zeroes the handle, so later calls pass a null pointer.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECPropertiesCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECPropertiesCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    // Ownership is set only after the handle exists, so a wrapper built with false never deletes
    // the native list.
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECPropertiesCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgECPropertiesCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// Also reached from the finalizer with disposing false; the body does the same work either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECPropertiesCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECProperty value) {
      TG_Db_GlobalsPINVOKE.OdDgECPropertiesCollection_add(swigCPtr, OdDgECProperty.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Any error the native remove reports for uIndex is rethrown by the pending-exception check
    /// below.
    /// </summary>
    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECPropertiesCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECPropertiesCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDgECProperty getItem(uint uIndex) {
      OdDgECProperty ret = Helpers.GetRXObject<OdDgECProperty>(TG_Db_GlobalsPINVOKE.OdDgECPropertiesCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECProperty value) {
      // Replaces the element at uIndex with the native object behind value; a null value is sent
      // as a zero handle.
      TG_Db_GlobalsPINVOKE.OdDgECPropertiesCollection_setItem(swigCPtr, uIndex, OdDgECProperty.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
