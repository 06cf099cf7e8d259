/*
 * Wraps a native STEP import object. Its import method runs the native import and maps the integer
 * status to DWG_STEP_IMPORT_OdStepImport_ImportResult, properties returns a native dictionary
 * wrapper, and writeStepFile writes to the named file and maps its status to OdResult. Every
 * method passes the stored pointer to a native entry point and rethrows a pending native exception
 * before returning. The methods are virtual so the importer subclass can route them to managed
 * overrides.
 */
namespace QUALENIX.Exchange.Dwg2Step {

  using System;

  public class DWG_STEP_IMPORT_OdStepImport : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {

    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DWG_STEP_IMPORT_OdStepImport(IntPtr cPtr, bool cMemoryOwn) : base(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImport_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(DWG_STEP_IMPORT_OdStepImport obj) {
      // A null argument yields a zero-pointer HandleRef rather than throwing.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so the base Dispose that follows sees
            // swigCMemOwn false and does not delete again.
            swigCMemOwn = false;
            Dwg2Step_GlobalsPINVOKE.delete_DWG_STEP_IMPORT_OdStepImport(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public virtual DWG_STEP_IMPORT_OdStepImport_ImportResult import() {
      int ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImport_import(swigCPtr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The cast does not validate the value, so a status code with no named member still comes
      // back as an unnamed enum value rather than an error.
      return (DWG_STEP_IMPORT_OdStepImport_ImportResult)ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary properties() {
      // The dictionary is wrapped from the pointer the native call returns; a pending exception is
      // raised before the wrapper reaches the caller.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxDictionary>(Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImport_properties(swigCPtr), true, true);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult writeStepFile(string fileName) {
      int ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImport_writeStepFile(swigCPtr, fileName);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Only pending exceptions become throws; an error code returned normally must be checked by
      // the caller.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      // Static and pointer-based, so the native class name can be read before any wrapper exists
      // for that pointer.
      string ret = Dwg2Step_GlobalsPINVOKE.DWG_STEP_IMPORT_OdStepImport_getRealClassName(ptr);
      if (Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Pending) throw Dwg2Step_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
