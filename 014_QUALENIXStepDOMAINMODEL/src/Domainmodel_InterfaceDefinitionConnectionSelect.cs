/*
 * Lets managed code test and set which of two kinds of entity a native select value holds: an
 * interface connector definition or a part view. Each method passes the stored native handle to a
 * native function, then rethrows any exception the native side left pending. Dispose deletes the
 * native object only when this wrapper owns it, then zeroes the handle so a later Dispose skips
 * the delete.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Sdai.sdai;

public class Domainmodel_InterfaceDefinitionConnectionSelect : OdDAI_SelectWrapper {
  /// <summary>
  /// Pointer to the native object before upcasting; the base class gets the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_InterfaceDefinitionConnectionSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnectionSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InterfaceDefinitionConnectionSelect obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native calls
    // without a null check here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose cannot free the
          // same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InterfaceDefinitionConnectionSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native select from an existing one and passes true, so this wrapper owns it and
  /// Dispose deletes it.
  /// </summary>
  public Domainmodel_InterfaceDefinitionConnectionSelect(OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InterfaceDefinitionConnectionSelect(OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInterfaceConnectorDefinition() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnectionSelect_isInterfaceConnectorDefinition(swigCPtr);
    // Native failures arrive as a pending exception checked after the call, not as the returned
    // flag.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterfaceConnectorDefinition(Domainmodel_InterfaceConnectorDefinition valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnectionSelect_setInterfaceConnectorDefinition(swigCPtr, Domainmodel_InterfaceConnectorDefinition.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartView() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnectionSelect_isPartView(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPartView(Domainmodel_PartView valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InterfaceDefinitionConnectionSelect_setPartView(swigCPtr, Domainmodel_PartView.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
