/*
 * Wraps a native geometry notifier tied to a Visualize database and forwards its calls through
 * P/Invoke. The database constructor creates the native object and marks this wrapper as its
 * owner. Dispose deletes the native object only while it is owned, and every native call is
 * followed by a check that rethrows any exception the native side queued.
 */
namespace QUALENIX.CommonApplications.Step2Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvStepGeomertyNotifier : QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvStepGeomertyNotifier(IntPtr cPtr, bool cMemoryOwn) : base(Step2Visualize_GlobalsPINVOKE.OdTvStepGeomertyNotifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvStepGeomertyNotifier obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // null reference error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Step2Visualize_GlobalsPINVOKE.delete_OdTvStepGeomertyNotifier(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose skip the native delete, whether or not this
        // wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdTvStepGeomertyNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase tvDatabase) : this(Step2Visualize_GlobalsPINVOKE.new_OdTvStepGeomertyNotifier(QUALENIX.Visualize.TV_Visualize.OdTvDatabase.getCPtr(tvDatabase)), true) {
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override uint acceptedEvents() {
    uint ret = Step2Visualize_GlobalsPINVOKE.OdTvStepGeomertyNotifier_acceptedEvents(swigCPtr);
    if (Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw Step2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

}

}
