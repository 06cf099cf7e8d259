/*
 * Wraps a native select value that holds either a composed or an external geometric model. Its
 * methods test which kind it holds and store a model of either kind. Each method passes the stored
 * native handle to a P/Invoke entry point, then rethrows any exception the native side recorded
 * during that call. Disposal deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_ComposedOrExternalGeometricModelSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ComposedOrExternalGeometricModelSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedOrExternalGeometricModelSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ComposedOrExternalGeometricModelSelect obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Once the handle is zeroed, later calls skip the native delete but still reach
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ComposedOrExternalGeometricModelSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from the given select and takes ownership of it, so disposal
  /// deletes it.
  /// </summary>
  public Domainmodel_ComposedOrExternalGeometricModelSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ComposedOrExternalGeometricModelSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isComposedGeometricModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedOrExternalGeometricModelSelect_isComposedGeometricModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setComposedGeometricModel(Domainmodel_ComposedGeometricModel valueToSet) {
    // A null argument is sent as a zero handle, because getCPtr maps null that way.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedOrExternalGeometricModelSelect_setComposedGeometricModel(swigCPtr, Domainmodel_ComposedGeometricModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalGeometricModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedOrExternalGeometricModelSelect_isExternalGeometricModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalGeometricModel(Domainmodel_ExternalGeometricModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ComposedOrExternalGeometricModelSelect_setExternalGeometricModel(swigCPtr, Domainmodel_ExternalGeometricModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
