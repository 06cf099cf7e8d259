// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Wraps a native object as a managed OdRxObject and forwards every member to TG_Db_GlobalsPINVOKE
/// with the pointer kept in swigCPtr, while the base receives the pointer converted by
/// OdDgXmlXAttribute_SWIGUpcast. Content goes in as a string through setXmlString or as binary data
/// through readData, and comes out through getXmlString or writeData. Each call checks
/// SWIGPendingException afterwards and rethrows what native code recorded, so a failed call never
/// returns a result.
/// </summary>
public class OdDgXmlXAttribute : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Unconverted pointer for this class's own calls, kept apart from the upcast one the base holds;
  /// Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgXmlXAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgXmlXAttribute obj) {
    // Null maps to a zero handle rather than a null dereference, so null can be passed on to
    // native calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, a second Dispose finds a zero handle and skips the delete; clearing
    // swigCMemOwn before deleting makes the release happen at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgXmlXAttribute(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when this handle was already zero, so the base still releases its own pointer.
      base.Dispose(disposing);
    }
  }

  public virtual uint getHandlerId() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_getHandlerId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getXAttrId() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_getXAttrId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getXmlString() {
    // If an exception is pending, the string already fetched is dropped and the exception thrown
    // instead.
    string ret = TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_getXmlString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void readData(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData arg0, OdDgDatabase arg1) {
    // The two readData overloads reach distinct glue entries, __SWIG_0 taking the database and
    // __SWIG_1 without it.
    TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_readData__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(arg0), OdDgDatabase.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void readData(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData arg0) {
    TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_readData__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setXAttrId(uint arg0) {
    TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_setXAttrId(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool setXmlString(string arg0) {
    // The bool from native code is returned unchanged, but only when no exception is pending, so a
    // false result and a throw are separate outcomes.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_setXmlString(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void writeData(global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData arg0) {
    TG_Db_GlobalsPINVOKE.OdDgXmlXAttribute_writeData(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdBinaryData.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
