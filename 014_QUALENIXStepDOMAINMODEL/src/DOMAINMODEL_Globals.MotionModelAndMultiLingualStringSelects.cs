/*
 * Two managed classes wrap native select values. The first holds either an interpolated
 * configuration model or a link motion along a path. The second holds a character string, a
 * localized string or a set of object ids. Each class keeps a HandleRef to its native object and
 * passes it to a DOMAINMODEL_GlobalsPINVOKE entry point in every query and setter. Any exception
 * parked in SWIGPendingException is then rethrown before control returns. Dispose deletes the
 * native object only while this wrapper owns it, then clears the handle and calls the base
 * Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Represents the QUALENIX SDAI select type Domainmodel_MotionModelSelect.
/// </summary>
public class Domainmodel_MotionModelSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Keeps the pointer exactly as passed to the constructor for calls specific to this type. The
  /// base class instead receives the result of Domainmodel_MotionModelSelect_SWIGUpcast. Dispose
  /// sets this field to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
  /// delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MotionModelSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for null, so a null argument reaches the native call as a null
  /// pointer instead of raising NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_MotionModelSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The zero-handle check makes a repeated Dispose skip the native delete. Clearing swigCMemOwn
  /// before calling delete keeps the object from being deleted twice. base.Dispose runs in every
  /// case, even when nothing was freed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MotionModelSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native select from a generic OdDAI_Select and passes true for ownership, so
  /// Dispose later deletes it. A failure inside the native constructor surfaces as the pending
  /// exception checked right after.
  /// </summary>
  public Domainmodel_MotionModelSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MotionModelSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads which member the native select currently holds. The remaining is/set pairs follow the
  /// same order: native call, rethrow of any pending exception, then the result.
  /// </summary>
  public bool isInterpolatedConfigurationModel() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelSelect_isInterpolatedConfigurationModel(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument goes through getCPtr, so null becomes a zero handle rather than an exception on
  /// the managed side.
  /// </summary>
  public void setInterpolatedConfigurationModel(Domainmodel_InterpolatedConfigurationModel valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelSelect_setInterpolatedConfigurationModel(swigCPtr, Domainmodel_InterpolatedConfigurationModel.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLinkMotionAlongPath() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelSelect_isLinkMotionAlongPath(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLinkMotionAlongPath(Domainmodel_LinkMotionAlongPath valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MotionModelSelect_setLinkMotionAlongPath(swigCPtr, Domainmodel_LinkMotionAlongPath.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Represents the QUALENIX SDAI select type Domainmodel_MultiLingualStringSelect.
/// </summary>
public class Domainmodel_MultiLingualStringSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Same scheme as the motion model select: the unconverted pointer is kept here and the upcast
  /// pointer is given to the base constructor.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MultiLingualStringSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_MultiLingualStringSelect obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release order as above: check the handle, drop ownership before the native delete, zero
  /// the handle, then run base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MultiLingualStringSelect(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the newly created native select (true), converting the OdDAI_Select argument to a handle
  /// with its own getCPtr.
  /// </summary>
  public Domainmodel_MultiLingualStringSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MultiLingualStringSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCharacterString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_isCharacterString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is passed straight to the native setter; how it is marshalled is decided by
  /// the PINVOKE declaration.
  /// </summary>
  public void setCharacterString(string valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_setCharacterString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLocalizedString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_isLocalizedString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalizedString(Domainmodel_LocalizedString valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_setLocalizedString(swigCPtr, Domainmodel_LocalizedString.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTranslatedStringSet() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_isTranslatedStringSet(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, this one takes a collection of object ids, converted to a handle
  /// through OdDAIObjectIds.getCPtr.
  /// </summary>
  public void setTranslatedStringSet(QUALENIX.Sdai.sdai.OdDAIObjectIds valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MultiLingualStringSelect_setTranslatedStringSet(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
