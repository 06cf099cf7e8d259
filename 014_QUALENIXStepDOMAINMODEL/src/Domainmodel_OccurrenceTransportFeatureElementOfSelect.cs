/*
 * Gives .NET access to a native select that can hold either of two alternatives, with an is-test
 * and a setter for each. Construction from an OdDAI_Select creates a native object that the
 * wrapper owns, while the raw-pointer constructor takes ownership from its caller. Each call
 * passes swigCPtr to native code and then rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_OccurrenceTransportFeatureElementOfSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that uses the pointer is
  /// still running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// This constructor reuses an existing native pointer. cMemoryOwn decides whether Dispose will
  /// delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OccurrenceTransportFeatureElementOfSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureElementOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OccurrenceTransportFeatureElementOfSelect obj) {
    // Returns the wrapper's stored handle, or a zero handle for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Disposal runs under a lock on this instance, so two threads cannot both pass the handle
      // check and delete the same object.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deletion, so ownership is given up even if Dispose runs
          // again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OccurrenceTransportFeatureElementOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, even when this wrapper's own handle was already
      // zero.
      base.Dispose(disposing);
    }
  }

  public Domainmodel_OccurrenceTransportFeatureElementOfSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OccurrenceTransportFeatureElementOfSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // The wrapper already exists and owns the new native object when this check throws.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureElementOfSelect_isOccurrence(swigCPtr);
    // Native errors are stored rather than raised across the call boundary, which is why each call
    // is followed by this check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrence(Domainmodel_Occurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureElementOfSelect_setOccurrence(swigCPtr, Domainmodel_Occurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isOccurrenceTransportFeature() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureElementOfSelect_isOccurrenceTransportFeature(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOccurrenceTransportFeature(Domainmodel_OccurrenceTransportFeature valueToSet) {
    // The argument's pointer is taken through its own getCPtr, so null arrives at the native
    // setter as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OccurrenceTransportFeatureElementOfSelect_setOccurrenceTransportFeature(swigCPtr, Domainmodel_OccurrenceTransportFeature.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
