/*
 * Wraps a native collection of OdDgECClassDefinition objects behind a HandleRef, forwarding add,
 * remove, getCount, getItem and setItem to TG_Db_GlobalsPINVOKE with the raw pointer. After each
 * native call the pending-exception slot is checked, and any error stored there is rethrown in
 * managed code. swigCMemOwn decides whether Dispose or the finalizer deletes the native object,
 * and once disposed the handle is zero, so a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECClassDefinitionsCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECClassDefinitionsCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECClassDefinitionsCollection obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgECClassDefinitionsCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  /// <summary>
  /// Clears the ownership flag before deleting so the native delete runs at most once, then zeroes
  /// the handle; called with false from the finalizer and with true from Dispose().
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECClassDefinitionsCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECClassDefinition value) {
      TG_Db_GlobalsPINVOKE.OdDgECClassDefinitionsCollection_add(swigCPtr, OdDgECClassDefinition.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECClassDefinitionsCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECClassDefinitionsCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdDgECClassDefinition getItem(uint uIndex) {
      // The native item pointer is wrapped through Helpers.GetRXObject before the
      // pending-exception check, so a native error is raised only after that wrapper has been
      // built.
      OdDgECClassDefinition ret = Helpers.GetRXObject<OdDgECClassDefinition>(TG_Db_GlobalsPINVOKE.OdDgECClassDefinitionsCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECClassDefinition value) {
      TG_Db_GlobalsPINVOKE.OdDgECClassDefinitionsCollection_setItem(swigCPtr, uIndex, OdDgECClassDefinition.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
