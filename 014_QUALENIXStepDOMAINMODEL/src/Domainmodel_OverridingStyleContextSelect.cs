/*
 * Wraps a native select value whose content can be tested and set as a detailed geometric model
 * item, a geometric representation relationship or a styled model. Every call hands the native
 * pointer to a platform-invoke function, then rethrows any exception the native side left pending.
 * Building from an existing select allocates a native object this wrapper owns. Dispose deletes it
 * once and clears the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_OverridingStyleContextSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object of this exact type; the base class receives the upcast pointer
  /// instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OverridingStyleContextSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OverridingStyleContextSelect obj) {
    // A null wrapper maps to a zero handle, so passing null gives the native side a null pointer
    // instead of a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already disposed object, so repeated Dispose calls skip deletion.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no later call frees the same native object
          // again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OverridingStyleContextSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper no longer refers to native
        // memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object built from the given select is owned by this wrapper (true).
  /// </summary>
  public Domainmodel_OverridingStyleContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OverridingStyleContextSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDetailedGeometricModelItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_isDetailedGeometricModelItem(swigCPtr);
    // The pending check runs before returning, so a native error never yields a stale false.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDetailedGeometricModelItem(Domainmodel_DetailedGeometricModelItem valueToSet) {
    // Passing null sends a zero pointer, per getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_setDetailedGeometricModelItem(swigCPtr, Domainmodel_DetailedGeometricModelItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometricRepresentationRelationship() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_isGeometricRepresentationRelationship(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometricRepresentationRelationship(Domainmodel_GeometricRepresentationRelationship valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_setGeometricRepresentationRelationship(swigCPtr, Domainmodel_GeometricRepresentationRelationship.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OverridingStyleContextSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
