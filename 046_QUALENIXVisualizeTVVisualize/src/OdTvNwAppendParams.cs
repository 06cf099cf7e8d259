using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// <para>A v structure that is used to specify parameters of the v which can be appends new model (new OdTvModel) to already exists using OdTvNwImportParams.setAppendingParameters(appendParams)</para> <para>Corresponding C++ library: TV</para> <para>&lt;group OdTv_Structures&gt;</para>
/// </summary>
public class OdTvNwAppendParams : OdTvNwImportParams {
  private HandleRef swigCPtr;
  object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvNwAppendParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvNwAppendParams_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvNwAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native delete so the object is freed at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvNwAppendParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A wrapper built this way owns the new native object and frees it when disposed.
  /// </summary>
  public OdTvNwAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvNwAppendParams(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
