/*
 * Wraps a native QIF append-parameters object, holding its pointer alongside the upcast pointer
 * passed to the base class. The default constructor creates and owns a new native object; Dispose
 * deletes it at most once under a lock, then lets the base class release its own handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

/// <summary>
///  Import parameters for a QIF file with append option.
/// </summary>
public class OdTvQifAppendParams : OdTvQifImportParams {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvQifAppendParams(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvQifAppendParams_SWIGUpcast(cPtr), cMemoryOwn) 
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvQifAppendParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override
  void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a repeated Dispose cannot delete the native
          // object twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvQifAppendParams(swigCPtr);
        }
        // The handle is zeroed even without ownership, so getCPtr then returns a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
/// <summary>
///  Constructor when parameters are default.
/// </summary>
  public OdTvQifAppendParams() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvQifAppendParams(), true) {
    // An error raised by the native constructor is stored as pending and rethrown here.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
