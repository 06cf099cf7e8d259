/*
 * Wraps a native select value whose variant is either rotation about axes, set from an array of
 * doubles, or rotation about a direction. The variant is queried and set through the wrapper's
 * stored native handle. Building from an OdDAI_Select creates a new native object that the wrapper
 * owns. Every native call is followed by a check that rethrows any exception the native side
 * recorded. Dispose deletes the native object only when it is owned. It then zeroes the handle, so
 * a second Dispose skips straight to the base class.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_SimpleOrSpatialRotationSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Handle to this class's own native object, kept apart from the upcast pointer that the base
  /// class holds.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SimpleOrSpatialRotationSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SimpleOrSpatialRotationSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SimpleOrSpatialRotationSelect obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // managed exception here.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. Under the lock, a repeated or concurrent
          // Dispose cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SimpleOrSpatialRotationSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs even when the handle was already zero, so the base always gets to
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true so this wrapper owns the native object built from select.
  /// </summary>
  public Domainmodel_SimpleOrSpatialRotationSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SimpleOrSpatialRotationSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Native errors are stored as pending rather than thrown across the boundary. Without this
    // check, a failed construction would go unnoticed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRotationAboutAxes() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SimpleOrSpatialRotationSelect_isRotationAboutAxes(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the array's native handle is passed; a null array arrives as a zero handle.
  /// </summary>
  public void setRotationAboutAxes(QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SimpleOrSpatialRotationSelect_setRotationAboutAxes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRotationAboutDirection() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SimpleOrSpatialRotationSelect_isRotationAboutDirection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotationAboutDirection(Domainmodel_RotationAboutDirection valueToSet) {
    // The direction object's native handle goes to the native setter, which presumably makes this
    // the active variant.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SimpleOrSpatialRotationSelect_setRotationAboutDirection(swigCPtr, Domainmodel_RotationAboutDirection.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
