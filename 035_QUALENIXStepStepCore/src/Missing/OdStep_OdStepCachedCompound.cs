// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Step.StepCore {

/// <summary>
/// Wraps a native cached compound in two handles. The base wrapper keeps an upcast pointer and this
/// class keeps the original one.
/// </summary>
public class OdStep_OdStepCachedCompound : global::QUALENIX.Step.StepCore.OdStep_OdStepCompound {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdStep_OdStepCachedCompound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(StepCore_GlobalsPINVOKE.OdStep_OdStepCachedCompound_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdStep_OdStepCachedCompound obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base Dispose takes lock(this) again. Monitor locks re-enter on the same thread, so the
  /// nested lock succeeds.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited from the base wrapper. Clearing it here, before the delete,
        // means base.Dispose finds it false and only zeroes its own handle instead of deleting the
        // same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_OdStep_OdStepCachedCompound(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs even when this level's handle was already zero, so the base wrapper always gets
      // to clear its own handle.
      base.Dispose(disposing);
    }
  }

  public virtual uint SubSetAttributes(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    // getCPtr turns a null pTraits into a zero handle, so the native side receives a zero pointer.
    uint ret = StepCore_GlobalsPINVOKE.OdStep_OdStepCachedCompound_SubSetAttributes(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    // A native callback during the call may have left an exception pending on this thread. It is
    // thrown here, before the result reaches the caller.
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SubWorldDraw(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw wd) {
    bool ret = StepCore_GlobalsPINVOKE.OdStep_OdStepCachedCompound_SubWorldDraw(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(wd));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getGeomExtents(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ext) {
    // The native int is cast to OdResult without a range check, so a value with no named member
    // passes through as a plain number.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)StepCore_GlobalsPINVOKE.OdStep_OdStepCachedCompound_getGeomExtents(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(ext));
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
