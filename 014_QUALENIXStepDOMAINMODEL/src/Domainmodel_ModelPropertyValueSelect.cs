/*
 * Wraps a native select value that can hold a geometric model or a styled model, with type tests
 * and setters that forward to native calls. After each native call, an exception left pending by
 * the native side is rethrown in managed code. The wrapper keeps its own handle beside the base
 * class's upcast handle, and Dispose deletes the native object only when this instance owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_ModelPropertyValueSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose skips
          // deletion and cannot free the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ModelPropertyValueSelect(swigCPtr);
        }
        // Zeroing the handle makes the outer check fail on any later Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from the given one and passes true, so this wrapper owns and later
  /// deletes it.
  /// </summary>
  public Domainmodel_ModelPropertyValueSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ModelPropertyValueSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isGeometricModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelPropertyValueSelect_isGeometricModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGeometricModel(Domainmodel_GeometricModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelPropertyValueSelect_setGeometricModel(swigCPtr, Domainmodel_GeometricModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isStyledModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelPropertyValueSelect_isStyledModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStyledModel(Domainmodel_StyledModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelPropertyValueSelect_setStyledModel(swigCPtr, Domainmodel_StyledModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new global::System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ModelPropertyValueSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ModelPropertyValueSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_ModelPropertyValueSelect obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
