/*
 * Holds a native select whose value may be a part contact feature, a part view or a product
 * configuration, and lets managed code test which one it holds and store a new one. Each test or
 * setter is one call into DOMAINMODEL_GlobalsPINVOKE followed by a check that rethrows any
 * exception the native side left pending. The native object is deleted on Dispose only if this
 * wrapper was created as its owner.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_PartContactFeatureElementOfSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Unconverted native pointer used by every call in this class; the base wrapper keeps the upcast
  /// pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: with cMemoryOwn true, Dispose deletes the native object;
  /// with false, Dispose only clears the handle.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartContactFeatureElementOfSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartContactFeatureElementOfSelect obj) {
    // Returns the stored handle, so after Dispose callers receive the zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so later calls skip straight to the base
      // dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartContactFeatureElementOfSelect(swigCPtr);
        }
        // Once this is zero, any later method call passes a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object from the given select; true makes this wrapper its owner.
  /// </summary>
  public Domainmodel_PartContactFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartContactFeatureElementOfSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartContactFeature() {
    // The result reflects whichever alternative was last stored natively.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_isPartContactFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartContactFeature(Domainmodel_PartContactFeature valueToSet) {
    // The new value's native handle is stored in the select; the check below rethrows any native
    // failure.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_setPartContactFeature(swigCPtr, Domainmodel_PartContactFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same test pattern as the other two alternatives, answered entirely by native code.
  /// </summary>
  public bool isProductConfiguration() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_isProductConfiguration(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProductConfiguration(Domainmodel_ProductConfiguration valueToSet) {
    // Stores the product configuration through its native handle, then raises any pending native
    // exception.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartContactFeatureElementOfSelect_setProductConfiguration(swigCPtr, Domainmodel_ProductConfiguration.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
