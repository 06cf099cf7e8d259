/*
 * Wraps a native select value that can hold either a part version or a product configuration,
 * offering a type check and a setter for each choice. Every call hands the held native handle to
 * the interop layer and then rethrows any exception the native side left pending. The handle is
 * set at construction and zeroed on dispose, and the native object is deleted only when this
 * wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PartVersionOrProductConfigurationSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartVersionOrProductConfigurationSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionOrProductConfigurationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PartVersionOrProductConfigurationSelect obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // raising a .NET exception here.
    if ((object)obj != null) {
        return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing the ownership flag before deleting means a repeated Dispose skips the delete,
          // as does the zeroed handle below.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartVersionOrProductConfigurationSelect(swigCPtr);
          }
          swigCPtr =  new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from an existing select and passes true, so this wrapper owns it
  /// and Dispose deletes it.
  /// </summary>
  public Domainmodel_PartVersionOrProductConfigurationSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartVersionOrProductConfigurationSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartVersion() {
    // True when the held value is currently a part version.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionOrProductConfigurationSelect_isPartVersion(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartVersion(Domainmodel_PartVersion valueToSet) {
    // A null argument reaches native code as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionOrProductConfigurationSelect_setPartVersion(swigCPtr, Domainmodel_PartVersion.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionOrProductConfigurationSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    // As with the part version setter, a null argument is sent as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionOrProductConfigurationSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
