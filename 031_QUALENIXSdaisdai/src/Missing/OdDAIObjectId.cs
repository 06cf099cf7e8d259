// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Sdai.sdai {

/// <summary>
/// Wraps one native object id; getHandle, the comparisons, the validity tests and openObject each
/// make one glue call with swigCPtr and then check for a pending native exception.
/// </summary>
public class OdDAIObjectId : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAIObjectId(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The wrapper releases the native id on Dispose only when cMemoryOwn was true, and ids handed
    // out by the OdDAIObjectIds indexer use false.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAIObjectId obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAIObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The delete runs at most once because the flag is cleared just before it and the handle
          // is zeroed after, so later calls skip both steps.
          sdai_GlobalsPINVOKE.delete_OdDAIObjectId(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public global::QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle getHandle() {
    // The handle wrapper is created as owner, so disposing the returned OdDbHandle deletes the
    // native value the call produced.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle(sdai_GlobalsPINVOKE.OdDAIObjectId_getHandle(swigCPtr), true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAIObjectId arg0) {
    // getCPtr turns a null arg0 into a zero handle instead of a managed exception, and the
    // comparison itself happens natively.
    bool ret = sdai_GlobalsPINVOKE.OdDAIObjectId_IsEqual(swigCPtr, OdDAIObjectId.getCPtr(arg0));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNull() {
    // isNull, IsNullOrInvalid and isValid are three separate native queries, and no result is
    // derived from another on the managed side.
    bool ret = sdai_GlobalsPINVOKE.OdDAIObjectId_isNull(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNullOrInvalid() {
    bool ret = sdai_GlobalsPINVOKE.OdDAIObjectId_IsNullOrInvalid(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = sdai_GlobalsPINVOKE.OdDAIObjectId_isValid(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ApplicationInstance openObject() {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAIObjectId_openObject(swigCPtr);
    // A zero pointer means no object and yields null; otherwise the instance is wrapped with
    // cMemoryOwn true, so the caller owns it and should dispose it.
    OdDAI_ApplicationInstance ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_ApplicationInstance(cPtr, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue rxvalue(bool arg0) {
    global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAIObjectId_rxvalue(swigCPtr, arg0);
    // Unlike openObject, the value is wrapped with cMemoryOwn false, so it owns no native memory;
    // a zero pointer still maps to null.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
