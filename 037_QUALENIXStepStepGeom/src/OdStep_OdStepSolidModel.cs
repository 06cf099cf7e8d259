namespace QUALENIX.Step.StepGeom {

using System;
using System.Runtime.InteropServices;


/**
  <summary>Wrapper for OdStep::OdStepSolidModel</summary>
*/
#pragma warning disable 1591
public class OdStep_OdStepSolidModel : OdStep_OdStepGeometricRepresentationItemMD {
  /// <summary>
  /// The handle points at the native OdStepSolidModel itself; the base class gets the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepSolidModel(IntPtr cPtr, bool cMemoryOwn) : base(StepGeom_GlobalsPINVOKE.OdStep_OdStepSolidModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdStep_OdStepSolidModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

///<param name="disposing">See <see cref="QUALENIX.Drawings.OdIDispose"/>.</param>
  protected override void Dispose(bool disposing) {
    // Takes the same lock on this instance as the base, so ownership is released and the handle
    // zeroed once only.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepGeom_GlobalsPINVOKE.delete_OdStep_OdStepSolidModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
///<summary>Performs a safe cast of OdRxObject to StepGeom.OdStep_OdStepSolidModel</summary>
///<param name="pObj">An instance of OdRxObject</param>
///<returns>A new instance of OdStep_OdStepSolidModel or null if the cast failed</returns>

  public static OdStep_OdStepSolidModel cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The true ownership flag makes the returned wrapper responsible for freeing the cast result.
    OdStep_OdStepSolidModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepSolidModel>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSolidModel_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::createObject. 
  <para>
  create instance object.
  </para>
  </summary>
  
  <returns>Return Smart pointer to object.</returns>
*/
  public static OdStep_OdStepSolidModel createObject() {
    // The new object is owned by the wrapper, so disposing it deletes the native object.
    OdStep_OdStepSolidModel ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdStep_OdStepSolidModel>(StepGeom_GlobalsPINVOKE.OdStep_OdStepSolidModel_createObject(), true, true);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  <summary>
  Other function description

  Documentation for OdStepData::getRealClassName declaration. 
  <para>
  Get classname by object pointer.
  </para>
  </summary>
  
  <param name="ptr">IntPtr type.</param>
  <returns>Return string type.</returns>
*/
  protected static string getRealClassName(IntPtr ptr) {
    // Static and protected, so it can be called with a raw pointer before any wrapper exists.
    string ret = StepGeom_GlobalsPINVOKE.OdStep_OdStepSolidModel_getRealClassName(ptr);
    if (StepGeom_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepGeom_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
#pragma warning restore 1591
}
