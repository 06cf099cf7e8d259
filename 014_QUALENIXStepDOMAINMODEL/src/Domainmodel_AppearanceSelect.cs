/*
 * Wraps a native select value that can be tested for, or set to, a curve appearance or a text
 * style, forwarding every call through P/Invoke on a held native pointer. After each native call,
 * any pending native exception is rethrown in .NET before a result is returned. The native object
 * is freed on Dispose only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Sdai.sdai;

public class Domainmodel_AppearanceSelect : QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AppearanceSelect(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AppearanceSelect obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer rather than an
    // exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so the native object is freed at most once
        // even if Dispose runs again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AppearanceSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native object from an existing select; passing true makes this wrapper its owner.
  /// </summary>
  public Domainmodel_AppearanceSelect(QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AppearanceSelect(QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
	  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCurveAppearance() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceSelect_isCurveAppearance(swigCPtr);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurveAppearance(Domainmodel_CurveAppearance valueToSet) {
    // A null argument is passed on as a zero handle through getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceSelect_setCurveAppearance(swigCPtr, Domainmodel_CurveAppearance.getCPtr(valueToSet));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTextStyle() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceSelect_isTextStyle(swigCPtr);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextStyle(Domainmodel_TextStyle valueToSet) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AppearanceSelect_setTextStyle(swigCPtr, Domainmodel_TextStyle.getCPtr(valueToSet));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
