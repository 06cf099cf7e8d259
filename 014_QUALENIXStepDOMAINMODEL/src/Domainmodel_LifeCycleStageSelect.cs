/*
 * Wraps a native select value so managed code can ask which kind of item it holds and set it to an
 * external item, external OWL object, life cycle stage, proxy or proxy string. The object keeps a
 * handle to the native pointer, and every query or setter passes that handle to a matching native
 * entry point. After each native call a pending native error is rethrown as a managed exception.
 * Dispose releases the native object only when this wrapper owns it, and then zeroes the handle.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

public class Domainmodel_LifeCycleStageSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// runs; Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new  object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LifeCycleStageSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_LifeCycleStageSelect obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds a zero handle and
          // deletes nothing twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LifeCycleStageSelect(swigCPtr);
        }
        // The handle is zeroed even when the native object is not owned, so this wrapper stops
        // using it either way.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from the given select's pointer and marks it owned (true), so
  /// Dispose will delete it.
  /// </summary>
  public Domainmodel_LifeCycleStageSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LifeCycleStageSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    // Runs after the chained constructor has stored the pointer, turning an error raised by the
    // native constructor into a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalItem() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_isExternalItem(swigCPtr);
    // Checked before returning, so a native failure surfaces as an exception rather than as a
    // false result.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalItem(Domainmodel_ExternalItem valueToSet) {
    // The value is passed through its own getCPtr, so a null argument reaches the native setter as
    // a zero pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_setExternalItem(swigCPtr, Domainmodel_ExternalItem.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalOwlObject() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_isExternalOwlObject(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalOwlObject(Domainmodel_ExternalOwlObject valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_setExternalOwlObject(swigCPtr, Domainmodel_ExternalOwlObject.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLifeCycleStage() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_isLifeCycleStage(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLifeCycleStage(Domainmodel_LifeCycleStage valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_setLifeCycleStage(swigCPtr, Domainmodel_LifeCycleStage.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProxy() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_isProxy(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxy(Domainmodel_Proxy valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_setProxy(swigCPtr, Domainmodel_Proxy.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProxyString() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_isProxyString(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxyString(string valueToSet) {
    // Unlike the other setters, this one passes a managed string that the P/Invoke declaration
    // marshals.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LifeCycleStageSelect_setProxyString(swigCPtr, valueToSet);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
