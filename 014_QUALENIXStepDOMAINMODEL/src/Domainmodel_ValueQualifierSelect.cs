/*
 * Wraps a native select value that can hold one of five qualifier kinds (external type, precision,
 * predefined type, uncertainty, value format), with an is/set pair for each kind. Every member
 * calls into DOMAINMODEL_GlobalsPINVOKE with the stored native pointer. After each call it checks
 * SWIGPendingException and rethrows whatever the native side recorded. Building from an
 * OdDAI_Select creates a native object that this wrapper owns, and Dispose deletes it only while
 * ownership is still held.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

public class Domainmodel_ValueQualifierSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to this class's own native object; the base class keeps the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the Upcast call, so it sees its own type, while
  /// swigCPtr keeps the unconverted pointer for calls on this class; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ValueQualifierSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so native calls get a null pointer instead of a
  /// NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ValueQualifierSelect obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A handle already cleared by an earlier Dispose skips the release, so repeated calls only
      // reach the base Dispose.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
           // Clearing ownership before the delete keeps a second pass from deleting the same
           // native object again.
           swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ValueQualifierSelect(swigCPtr);
        }
        // The zero pointer marks the wrapper as released for the check above.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null select reaches the native constructor as a zero pointer through getCPtr; the resulting
  /// object is owned (true) and freed by Dispose.
  /// </summary>
  public Domainmodel_ValueQualifierSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ValueQualifierSelect(OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each is* method reports whether the select currently holds that kind, and the
  /// pending-exception check runs before the result is returned.
  /// </summary>
  public bool isExternalTypeQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_isExternalTypeQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each set* method passes the qualifier's native pointer, and a null qualifier is passed as a
  /// zero pointer.
  /// </summary>
  public void setExternalTypeQualifier(Domainmodel_ExternalTypeQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_setExternalTypeQualifier(swigCPtr, Domainmodel_ExternalTypeQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPrecisionQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_isPrecisionQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPrecisionQualifier(Domainmodel_PrecisionQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_setPrecisionQualifier(swigCPtr, Domainmodel_PrecisionQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPreDefinedTypeQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_isPreDefinedTypeQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPreDefinedTypeQualifier(Domainmodel_PreDefinedTypeQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_setPreDefinedTypeQualifier(swigCPtr, Domainmodel_PreDefinedTypeQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUncertaintyQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_isUncertaintyQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUncertaintyQualifier(Domainmodel_UncertaintyQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_setUncertaintyQualifier(swigCPtr, Domainmodel_UncertaintyQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValueFormatTypeQualifier() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_isValueFormatTypeQualifier(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValueFormatTypeQualifier(Domainmodel_ValueFormatTypeQualifier valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ValueQualifierSelect_setValueFormatTypeQualifier(swigCPtr, Domainmodel_ValueFormatTypeQualifier.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
