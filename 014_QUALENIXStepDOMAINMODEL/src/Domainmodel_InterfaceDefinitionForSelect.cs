/*
 * Wraps a native select value so callers can test which of four kinds of value it holds and assign
 * one of them. Every query and setter hands the stored native handle to a P/Invoke entry point and
 * then checks the pending-exception slot, rethrowing any error the native side recorded during the
 * call. Building from an OdDAI_Select creates a native object that this wrapper owns, and Dispose
 * deletes an owned object at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

public class Domainmodel_InterfaceDefinitionForSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable until
  /// each P/Invoke call using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InterfaceDefinitionForSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(Domainmodel_InterfaceDefinitionForSelect obj) {
    // A null wrapper yields a zero handle, so native calls get a null pointer instead of failing
    // here with a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose skips
          // deletion.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceDefinitionForSelect(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer rather than
        // a freed or borrowed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the native object just created from the given
  /// select.
  /// </summary>
  public Domainmodel_InterfaceDefinitionForSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceDefinitionForSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInterfaceConnection() {
    // The answer comes entirely from the native object, based on the kind of value it currently
    // holds.
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_isInterfaceConnection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceConnection(Domainmodel_InterfaceConnection valueToSet) {
    // The argument is unwrapped through getCPtr, so a null argument is sent as a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_setInterfaceConnection(swigCPtr, Domainmodel_InterfaceConnection.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInterfaceConnectorOccurrence() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_isInterfaceConnectorOccurrence(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceConnectorOccurrence(Domainmodel_InterfaceConnectorOccurrence valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_setInterfaceConnectorOccurrence(swigCPtr, Domainmodel_InterfaceConnectorOccurrence.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInterfaceDefinitionConnection() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_isInterfaceDefinitionConnection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceDefinitionConnection(Domainmodel_InterfaceDefinitionConnection valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_setInterfaceDefinitionConnection(swigCPtr, Domainmodel_InterfaceDefinitionConnection.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    // This follows the same unwrap, call and rethrow sequence as the other three setters.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionForSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
