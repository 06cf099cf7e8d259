/*
 * Binds a managed object to a native collection of OdDgECSchemaReference entries held in swigCPtr.
 * Each public method is one native call followed by a rethrow of any pending native exception,
 * with positions given as uint. Who frees the native collection is decided by swigCMemOwn, which
 * is cleared before the native delete so that it can happen only once.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Dgn.TG_Db;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgECSchemaReferencesCollection : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECSchemaReferencesCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    SwigCMemOwn=cMemoryOwn;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECSchemaReferencesCollection obj) {
    // Used when this collection is passed into other native calls; null becomes a zero handle
    // rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgECSchemaReferencesCollection() {
    Dispose(false);
  }

  public virtual void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
      lock(this)
      {
        // A wrapper whose handle is already zero skips deletion entirely, so calling Dispose twice
        // is harmless.
        if(swigCPtr.Handle != IntPtr.Zero)
        {
          if (swigCMemOwn) {
            // Cleared first, so even if Dispose were entered again the native delete could not run
            // a second time.
            swigCMemOwn = false;
            TG_Db_GlobalsPINVOKE.delete_OdDgECSchemaReferencesCollection(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
  }

    public virtual void add(OdDgECSchemaReference value) {
      // Appends the native object behind value; a null value is sent as a zero handle and the
      // native side decides the outcome.
      TG_Db_GlobalsPINVOKE.OdDgECSchemaReferencesCollection_add(swigCPtr, OdDgECSchemaReference.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void remove(uint uIndex) {
      TG_Db_GlobalsPINVOKE.OdDgECSchemaReferencesCollection_remove(swigCPtr, uIndex);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getCount() {
      uint ret = TG_Db_GlobalsPINVOKE.OdDgECSchemaReferencesCollection_getCount(swigCPtr);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native result for uIndex is wrapped via Helpers.GetRXObject; any native error is thrown
    /// only after this line.
    /// </summary>
    public virtual OdDgECSchemaReference getItem(uint uIndex) {
      OdDgECSchemaReference ret = Helpers.GetRXObject<OdDgECSchemaReference>(TG_Db_GlobalsPINVOKE.OdDgECSchemaReferencesCollection_getItem(swigCPtr, uIndex), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setItem(uint uIndex, OdDgECSchemaReference value) {
      TG_Db_GlobalsPINVOKE.OdDgECSchemaReferencesCollection_setItem(swigCPtr, uIndex, OdDgECSchemaReference.getCPtr(value));
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

      public bool SwigCMemOwn
      {
          get { return swigCMemOwn; }
          set { swigCMemOwn = value; }
      }

}
}
