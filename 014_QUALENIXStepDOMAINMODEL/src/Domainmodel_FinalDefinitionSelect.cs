/*
 * Wraps a native select value that can hold one of three view kinds, giving each kind a test and a
 * setter that both forward to native functions through the P/Invoke layer. Each call passes the
 * held native pointer, then rethrows any exception the native side left pending. An instance made
 * from an existing select owns the new native object and deletes it at most once in Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_FinalDefinitionSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this derived native object, kept apart from the upcast pointer handed to the base
  /// class.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_FinalDefinitionSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_FinalDefinitionSelect obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing ownership before deleting and zeroing the handle afterwards stops a repeated
        // Dispose from deleting twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_FinalDefinitionSelect(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted, so the base always releases its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A failure while constructing natively surfaces only here, after the chained constructor has
  /// run.
  /// </summary>
  public Domainmodel_FinalDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_FinalDefinitionSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isIndividualPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_isIndividualPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndividualPartView(Domainmodel_IndividualPartView valueToSet) {
    // A null argument is sent as a zero pointer, as getCPtr shows.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_setIndividualPartView(swigCPtr, Domainmodel_IndividualPartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRequirementView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_isRequirementView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRequirementView(Domainmodel_RequirementView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_FinalDefinitionSelect_setRequirementView(swigCPtr, Domainmodel_RequirementView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
