/*
 * Wraps a native select value whose alternatives are a character string, a descriptor, a set of
 * object ids for descriptors, a localized string, or a set of object ids for translated strings.
 * Each query or setter passes the held native pointer to an entry point in
 * DOMAINMODEL_GlobalsPINVOKE. It then checks the pending-exception slot and rethrows any error
 * raised natively. The public constructor creates the native object and owns it. Dispose deletes
 * the native object at most once and zeroes the pointer, so later calls pass a zero handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_DescriptorSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this wrapper's own native object, while the base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DescriptorSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DescriptorSelect obj) {
    // A null wrapper maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes the ownership check and clear one step, so overlapping Dispose calls delete
    // the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before deletion, so a repeated Dispose skips the delete.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DescriptorSelect(swigCPtr);
      }
      // The pointer is zeroed even when it was not owned, so this wrapper no longer refers to that
      // memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from an existing one and marks it as owned.
  /// </summary>
  public Domainmodel_DescriptorSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DescriptorSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Errors raised during native construction are held in the pending slot and surface here as
    // managed exceptions.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCharacterString() {
    // The result is read first and returned only after the pending check, so a failed native query
    // throws instead of returning false.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_isCharacterString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCharacterString(string valueToSet) {
    // A native failure in the setter is rethrown right after the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_setCharacterString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDescriptor() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_isDescriptor(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescriptor(Domainmodel_Descriptor valueToSet) {
    // getCPtr turns a null descriptor into a zero handle before the native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_setDescriptor(swigCPtr, Domainmodel_Descriptor.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDescriptorSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_isDescriptorSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescriptorSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    // The id collection is passed by its native handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_setDescriptorSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLocalizedString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_isLocalizedString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalizedString(Domainmodel_LocalizedString valueToSet) {
    // Like the other setters, this hands over the argument's handle and then checks for a pending
    // native error.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_setLocalizedString(swigCPtr, Domainmodel_LocalizedString.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTranslatedStringSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_isTranslatedStringSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTranslatedStringSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    // The same handle passing and pending-error check apply to the translated-string set.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorSelect_setTranslatedStringSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
