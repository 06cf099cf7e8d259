/*
 * Wraps a native structure whose single exposed field, pAggr, is an int read and written through
 * native get and set calls. The parameterless constructor gives the wrapper ownership, and Dispose
 * or the finalizer then deletes the structure.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class Sdai_aggrS : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Sdai_aggrS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Sdai_aggrS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Sdai_aggrS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes the structure only while owned, then zeroes the handle, so further calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_Sdai_aggrS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached on the managed side; every get goes to native code, so a change made
  /// through another wrapper of the same pointer shows up on the next read.
  /// </summary>
  public int pAggr {
    set {
      sdai_GlobalsPINVOKE.Sdai_aggrS_pAggr_set(swigCPtr, value);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = sdai_GlobalsPINVOKE.Sdai_aggrS_pAggr_get(swigCPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Ownership is set before the pending-exception check, so the structure is still deleted later
  /// if this constructor throws.
  /// </summary>
  public Sdai_aggrS() : this(sdai_GlobalsPINVOKE.new_Sdai_aggrS(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
