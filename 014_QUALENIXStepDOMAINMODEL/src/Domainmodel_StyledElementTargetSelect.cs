/*
 * Wraps a native select value that can hold either a detailed geometric model item or a
 * representation. For each of these alternatives it offers an is-test and a setter, and each
 * forwards to a native function through DOMAINMODEL_GlobalsPINVOKE. After each call, any pending
 * native exception is rethrown as a managed exception. The wrapper releases the native object on
 * Dispose only when it owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

public class Domainmodel_StyledElementTargetSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StyledElementTargetSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementTargetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StyledElementTargetSelect obj) {
    // Null maps to a zero handle, so null is passed to native setters as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls skip the delete and only reach
      // the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting keeps the native delete to one call even if Dispose
          // runs again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StyledElementTargetSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true gives this wrapper ownership of the newly created native select.
  /// </summary>
  public Domainmodel_StyledElementTargetSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StyledElementTargetSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDetailedGeometricModelItem() {
    // Returns the native answer to whether the select currently holds a detailed geometric model
    // item.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementTargetSelect_isDetailedGeometricModelItem(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDetailedGeometricModelItem(Domainmodel_DetailedGeometricModelItem valueToSet) {
    // A null item reaches native code as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementTargetSelect_setDetailedGeometricModelItem(swigCPtr, Domainmodel_DetailedGeometricModelItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRepresentation() {
    // The same is-test pattern as above, for the representation alternative.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementTargetSelect_isRepresentation(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRepresentation(Domainmodel_Representation valueToSet) {
    // A null representation reaches native code as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementTargetSelect_setRepresentation(swigCPtr, Domainmodel_Representation.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
