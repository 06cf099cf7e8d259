/*
 * Wraps native STEP append parameters and derives from the import-parameter wrapper. The public
 * constructor creates a native object and owns it, and Dispose deletes it once before disposing
 * the base.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTvStepAppendParams : OdTvStepImportParams {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTvStepAppendParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvStepAppendParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvStepAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvStepAppendParams(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership set to true, then rethrows any exception
  /// raised while the native object was being created.
  /// </summary>
  public OdTvStepAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvStepAppendParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
