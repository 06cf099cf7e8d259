/*
 * Wraps a native select value that offers a validation and a verification case, forwarding each
 * query and setter through the P/Invoke layer. The base class receives the upcast pointer, while
 * this object keeps the original pointer for its own calls. After every native call, any pending
 * native error is rethrown as a managed exception before a result is returned. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_EvidenceSupportSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EvidenceSupportSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSupportSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of each native call that uses the
    // pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_EvidenceSupportSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing the ownership flag before deleting, and zeroing the handle afterwards, makes
        // repeated Dispose calls free the native object at most once.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EvidenceSupportSelect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the newly created native object.
  /// </summary>
  public Domainmodel_EvidenceSupportSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EvidenceSupportSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValidation() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSupportSelect_isValidation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValidation(Domainmodel_Validation valueToSet) {
    // The wrapper's native pointer is handed over, not the managed object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSupportSelect_setValidation(swigCPtr, Domainmodel_Validation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVerification() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSupportSelect_isVerification(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerification(Domainmodel_Verification valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EvidenceSupportSelect_setVerification(swigCPtr, Domainmodel_Verification.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
