/*
 * Wraps native MCAD import settings. Each getter and setter passes the stored handle and its
 * argument to a native entry point, then throws any exception the native side recorded as pending.
 * The parameterless constructor first creates an owned native object and checks for a pending
 * exception. It then connects the director to this instance and registers the instance with
 * DelegateHolder, and the connection needs a valid handle. Dispose frees the native object at most
 * once and only while owned, then disposes the base.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/**
 * <summary>
 * Corresponds to C++ <c>OdTvMcadImportParams</c> class.
 * </summary>
 */
public class OdTvMcadImportParams : OdTvCustomBaseImportParams {
  /// <summary>
  /// Pointer to this exact class, kept apart from the upcast pointer the base receives; Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMcadImportParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvMcadImportParams obj) {
    // Null maps to a zero handle, so null reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // With ownership, the first call deletes the native object; later calls see IntPtr.Zero and
      // only reach base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvMcadImportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvMcadImportParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvMcadImportParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the pending-exception check, so a director is not connected to a native object
    // whose construction reported an exception.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::setShowAlternativeRepresentation</c> method.
   * </summary>
   */
public void setShowAlternativeRepresentation(bool bImportBrepAsBrep) {
    // The flag is forwarded unchanged and no managed copy is kept, so the getter always asks the
    // native object.
    TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_setShowAlternativeRepresentation(swigCPtr, bImportBrepAsBrep);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::getShowAlternativeRepresentation</c> method.
   * </summary>
   */
public bool getShowAlternativeRepresentation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_getShowAlternativeRepresentation(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::setDocumentLengthUnitType</c> method.
   * </summary>
   */
public void setDocumentLengthUnitType(byte type) {
    // The byte is forwarded as is; no managed-side check limits its range.
    TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_setDocumentLengthUnitType(swigCPtr, type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::getDocumentLengthUnitType</c> method.
   * </summary>
   */
public byte getDocumentLengthUnitType() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_getDocumentLengthUnitType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::setDocumentLengthUnitCoef</c> method.
   * </summary>
   */
public void setDocumentLengthUnitCoef(double coef) {
    // The coefficient is passed without validation, so zero, negative or NaN values reach the
    // native setter unchanged.
    TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_setDocumentLengthUnitCoef(swigCPtr, coef);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::getDocumentLengthUnitCoef</c> method.
   * </summary>
   */
public double getDocumentLengthUnitCoef() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_getDocumentLengthUnitCoef(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::setDCRect</c> method.
   * </summary>
   */
public void setDCRect(OdTvDCRect rect) {
    // Passes the rectangle's native handle, obtained through OdTvDCRect.getCPtr.
    TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_setDCRect(swigCPtr, OdTvDCRect.getCPtr(rect));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/**
   * <summary>
   * Corresponds to C++ <c>OdTvMcadImportParams::getDCRect</c> method.
   * </summary>
   */
public OdTvDCRect getDCRect() {
    // The returned pointer is wrapped with ownership true, so the caller's OdTvDCRect is marked as
    // owning that native object.
    OdTvDCRect ret = new OdTvDCRect(TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_getDCRect(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Links native callbacks to this instance through the stored handle; only the parameterless
    // constructor calls it.
    TV_Visualize_GlobalsPINVOKE.OdTvMcadImportParams_director_connect(swigCPtr);
  }

}

}
