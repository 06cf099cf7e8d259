/*
 * Wraps a native module object whose create call returns a new STEP import object, keeping the
 * native pointer in a HandleRef and releasing it on disposal. Each method forwards the stored
 * pointer to its native entry point through Dwg2Step_GlobalsPINVOKE. It then rethrows any
 * exception the native side left pending, so a native failure surfaces as a managed exception
 * right after the call that caused it.
 */
namespace QUALENIX.Exchange.Dwg2Step {
  using System;

  public class DWG_STEP_IMPORT_OdDwg2StepModule : QUALENIX.Kernel.TD_RootIntegrated.OdRxModule {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DWG_STEP_IMPORT_OdDwg2StepModule(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModule_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(DWG_STEP_IMPORT_OdDwg2StepModule obj) {
      // A null wrapper maps to a zero pointer, so native entry points receive a null object
      // instead of the call failing here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing the inherited swigCMemOwn before deleting means the base Dispose, which
            // runs next and reads the same flag, sees false and does not free the native object a
            // second time.
            swigCMemOwn = false;
            Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdDwg2StepModule(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public virtual DWG_STEP_IMPORT_OdStepImport create() {
      // The returned wrapper is built from the pointer the native create hands back; the
      // pending-exception check runs before it is returned.
      DWG_STEP_IMPORT_OdStepImport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<DWG_STEP_IMPORT_OdStepImport>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModule_create(swigCPtr), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdDwg2StepModule_getRealClassName(ptr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
