/*
 * Wraps a native select value that can hold one of two alternatives, with a test and a setter for
 * each. Every method makes a P/Invoke call on the stored native pointer and then rethrows any
 * exception the native side left pending. On Dispose, the native object is freed only if this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_OccurrenceTransportFeatureDefinitionSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while swigCPtr keeps the
  /// unconverted pointer that this class's own native calls expect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceTransportFeatureDefinitionSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureDefinitionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceTransportFeatureDefinitionSelect obj) {
    // A null wrapper maps to a zero handle instead of throwing, so null can be passed straight on
    // to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete call means a repeated Dispose cannot
          // free the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceTransportFeatureDefinitionSelect(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so a later Dispose skips this
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Domainmodel_OccurrenceTransportFeatureDefinitionSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceTransportFeatureDefinitionSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // This check runs after the chained constructor has built and taken ownership of the native
    // object, so a native construction error is thrown from here.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceTransportFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureDefinitionSelect_isOccurrenceTransportFeature(swigCPtr);
    // The value is returned only after the pending-exception check, so a native error appears as
    // an exception rather than as a plain result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceTransportFeature(Domainmodel_OccurrenceTransportFeature valueToSet) {
    // getCPtr turns a null valueToSet into a zero pointer before the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureDefinitionSelect_setOccurrenceTransportFeature(swigCPtr, Domainmodel_OccurrenceTransportFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartTransportFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureDefinitionSelect_isPartTransportFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartTransportFeature(Domainmodel_PartTransportFeature valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureDefinitionSelect_setPartTransportFeature(swigCPtr, Domainmodel_PartTransportFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
