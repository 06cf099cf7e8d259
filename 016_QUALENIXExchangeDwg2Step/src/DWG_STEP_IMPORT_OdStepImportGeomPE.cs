/*
 * Managed wrapper around a native object that imports a drawable's geometry into a STEP data
 * model. Each method hands the native pointer held in swigCPtr to an entry point in
 * Dwg2Step_GlobalsPINVOKE. After the call returns, the method rethrows any exception that native
 * code left pending. Instances come from createObject, cast or the pointer constructor, and
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace QUALENIX.Exchange.Dwg2Step {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class DWG_STEP_IMPORT_OdStepImportGeomPE : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer for this type as it was passed in; the base class is given the upcast pointer,
  /// so the two values may differ. HandleRef keeps this wrapper reachable while a native call that
  /// uses it runs.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base is built from the pointer after the native upcast,
  /// and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public DWG_STEP_IMPORT_OdStepImportGeomPE(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DWG_STEP_IMPORT_OdStepImportGeomPE obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two Dispose calls cannot both delete the native object. The inherited
  /// ownership flag is cleared before the delete and the handle zeroed after it, so a second call
  /// only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdStepImportGeomPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's pointer to this type; a null pObj passes a zero pointer. The
  /// result is wrapped with true as the second GetRXObject argument, where desc, isA and queryX
  /// pass false.
  /// </summary>
  public new static DWG_STEP_IMPORT_OdStepImportGeomPE cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    DWG_STEP_IMPORT_OdStepImportGeomPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImportGeomPE>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj).Handle), true, true);
    // Native errors surface here: a callback stored the exception during the call, and it is
    // thrown now on the calling thread.
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no instance and hides the base member of the same name; isA below asks the native object
  /// itself.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_desc(), false, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_isA(swigCPtr), false, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards protocolClass to native queryX for this object; a null protocolClass is passed as a
  /// zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, passing true as the second GetRXObject argument,
  /// as cast does.
  /// </summary>
  public static DWG_STEP_IMPORT_OdStepImportGeomPE createObject() {
    DWG_STEP_IMPORT_OdStepImportGeomPE ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImportGeomPE>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_createObject(), true, true);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Imports pEnt into pModel under ownerId and unitsContextId, writing into representation. The
  /// native int result is cast straight to OdResult. This overload also passes
  /// returnRepresentationItem, while the one below omits it and calls a separate native entry
  /// point.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult importGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEnt, QUALENIX.Sdai.sdai.OdDAI_Model pModel, QUALENIX.Sdai.sdai.OdDAIObjectId ownerId, QUALENIX.Sdai.sdai.OdDAIObjectId unitsContextId, QUALENIX.Step.StepCore.OutputRepresentation representation, bool returnRepresentationItem) {
    int ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEnt), QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(pModel), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ownerId), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitsContextId), QUALENIX.Step.StepCore.OutputRepresentation.getCPtr(representation), returnRepresentationItem);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult importGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable pEnt, QUALENIX.Sdai.sdai.OdDAI_Model pModel, QUALENIX.Sdai.sdai.OdDAIObjectId ownerId, QUALENIX.Sdai.sdai.OdDAIObjectId unitsContextId, QUALENIX.Step.StepCore.OutputRepresentation representation) {
    int ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_importGeometry__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(pEnt), QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(pModel), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ownerId), QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(unitsContextId), QUALENIX.Step.StepCore.OutputRepresentation.getCPtr(representation));
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It uses new to hide the base
  /// version, since static members cannot be overridden.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImportGeomPE_getRealClassName(ptr);
    if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
