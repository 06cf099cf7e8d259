/*
 * Wraps the concrete native module and adds native forwarding for initApp and uninitApp, plus its
 * own create entry point, on top of the base module wrapper. It keeps its own pointer beside the
 * base's converted one. Disposal runs derived-first: this class deletes through its own entry
 * point, then the base Dispose runs with ownership already cleared.
 */
namespace QUALENIX.Exchange.Dwg2Step {
  using System;
  
  public class DWG_STEP_IMPORT_OdDwg2StepModuleImpl : DWG_STEP_IMPORT_OdDwg2StepModule {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DWG_STEP_IMPORT_OdDwg2StepModuleImpl(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModuleImpl_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(DWG_STEP_IMPORT_OdDwg2StepModuleImpl obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // Example: disposing an owning Impl deletes through the Impl entry point, then
            // DWG_STEP_IMPORT_OdDwg2StepModule.Dispose finds swigCMemOwn false and skips its own
            // delete, so the native object is freed once.
            Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdDwg2StepModuleImpl(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object, so a second Dispose
          // call falls through to base.Dispose without touching native memory.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public override void initApp() {
      // Any native failure during initialisation is rethrown here, so initApp either completes or
      // throws.
      Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModuleImpl_initApp(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void uninitApp() {
      Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModuleImpl_uninitApp(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override DWG_STEP_IMPORT_OdStepImport create() {
      // Same contract as the base create, but routed through the Impl's own native entry point.
      DWG_STEP_IMPORT_OdStepImport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImport>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModuleImpl_create(swigCPtr), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
