// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Step.StepCore {

/// <summary>
/// Same two-handle layout as the cached compound. The solid model shares the OdStep_OdStepCompound
/// base and its ownership flag.
/// </summary>
public class OdStep_OdStepSolidModel : global::QUALENIX.Step.StepCore.OdStep_OdStepCompound {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepSolidModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStep_OdStepSolidModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdStep_OdStepSolidModel obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is shared with the base wrapper, so clearing it before the delete turns the
        // base Dispose into a handle reset only. This gives one native delete per object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStep_OdStepSolidModel(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs inside the same re-entered lock, so the two levels release as one step.
      base.Dispose(disposing);
    }
  }

  public virtual bool draw(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // A null pWd reaches native code as a zero pointer through getCPtr.
    bool ret = StepCore_GlobalsPINVOKE.OdStep_OdStepSolidModel_draw(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant bodyContainer() {
    global::System.IntPtr cPtr = StepCore_GlobalsPINVOKE.OdStep_OdStepSolidModel_bodyContainer(swigCPtr);
    // A zero pointer maps to null. Otherwise the wrapper is built with cMemoryOwn false, so
    // disposing it never deletes the native body container, whose lifetime this wrapper does not
    // control.
    global::QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Sdai.sdai.OdDAI_OdBodyVariant(cPtr, false);
    // The wrapper is built before the pending check. If an exception is thrown, the new wrapper is
    // simply dropped, and because it owns nothing, no native memory is freed.
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.TransformResult transformBy(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg0) {
    // The int is cast to TransformResult unchecked. The matrix goes by handle, so native code
    // works on the caller's own matrix object.
    global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.TransformResult ret = (global::QUALENIX.Step.StepCore.OdStep_OdStepCompound.TransformResult)StepCore_GlobalsPINVOKE.OdStep_OdStepSolidModel_transformBy(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg0));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
