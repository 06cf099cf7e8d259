/*
 * Wraps a native select value that can hold an appearance assignment, forwarding its type test and
 * setter to native functions through DOMAINMODEL_GlobalsPINVOKE. After each native call, any
 * pending native exception is rethrown as a managed exception. The wrapper deletes the native
 * object only if it owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using global::System;
using global::System.Runtime.InteropServices;

public class Domainmodel_StyledElementAppearanceSelect : global::QUALENIX.Sdai.sdai.OdDAI_SelectWrapper {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StyledElementAppearanceSelect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementAppearanceSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_StyledElementAppearanceSelect obj) {
    // A null wrapper maps to a zero handle, so null can be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and goes straight to the base, so repeated calls are
      // harmless.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so the delete runs at most once.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StyledElementAppearanceSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native select is built from an existing one and marked as owned (true), so Dispose
  /// deletes it.
  /// </summary>
  public Domainmodel_StyledElementAppearanceSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select select) : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StyledElementAppearanceSelect(global::QUALENIX.Sdai.sdai.OdDAI_Select.getCPtr(select)), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAppearanceAssignment() {
    bool ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementAppearanceSelect_isAppearanceAssignment(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAppearanceAssignment(Domainmodel_AppearanceAssignment valueToSet) {
    // A null valueToSet reaches the native side as a zero handle, via getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StyledElementAppearanceSelect_setAppearanceAssignment(swigCPtr, Domainmodel_AppearanceAssignment.getCPtr(valueToSet));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
