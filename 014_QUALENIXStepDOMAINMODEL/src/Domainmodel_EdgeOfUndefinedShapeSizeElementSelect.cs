/*
 * Wraps a native select value behind a managed object that keeps its native pointer in a
 * HandleRef. Constructors hand the upcast pointer to the base wrapper. Query and setter calls pass
 * the pointer to native entry points, then rethrow any exception the native side left pending.
 * Dispose frees native memory at most once, and only if this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_EdgeOfUndefinedShapeSizeElementSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_EdgeOfUndefinedShapeSizeElementSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSizeElementSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EdgeOfUndefinedShapeSizeElementSelect obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deletion so a repeated Dispose cannot free the object
          // twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EdgeOfUndefinedShapeSizeElementSelect(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native release.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true means this wrapper owns the new native object and deletes it on Dispose.
  /// </summary>
  public Domainmodel_EdgeOfUndefinedShapeSizeElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EdgeOfUndefinedShapeSizeElementSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNominal3dEdge() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSizeElementSelect_isNominal3dEdge(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNominal3dEdge(Domainmodel_Nominal3dEdge valueToSet) {
    // A null valueToSet reaches native code as a zero pointer through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EdgeOfUndefinedShapeSizeElementSelect_setNominal3dEdge(swigCPtr, Domainmodel_Nominal3dEdge.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
