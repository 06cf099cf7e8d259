/*
 * Wraps a native object that holds an unsigned 64-bit key and a vector of unsigned 64-bit values.
 * Its ownership and error handling match the other wrappers: the parameterless constructor
 * allocates and owns the native object, Dispose or the finalizer deletes it at most once, and
 * every accessor rethrows any exception that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.FacetModeler.FacetModeler {

public class FacetModeler_LoopImage : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True for instances built by the parameterless constructor or handed true explicitly; it
  /// decides whether Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FacetModeler_LoopImage(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(FacetModeler_LoopImage obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FacetModeler_LoopImage() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing the owner flag before the delete and zeroing the handle afterwards makes repeated
    // calls, including a later finalizer run, do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          FacetModeler_GlobalsPINVOKE.delete_FacetModeler_LoopImage(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public FacetModeler_LoopImage() : this(FacetModeler_GlobalsPINVOKE.new_FacetModeler_LoopImage(), true) {
    // The pointer is stored before this check runs, so if a pending exception is thrown, the
    // finalizer still sees an owned pointer and deletes it.
    if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong pLoopKey {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_LoopImage_pLoopKey_set(swigCPtr, value);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = FacetModeler_GlobalsPINVOKE.FacetModeler_LoopImage_pLoopKey_get(swigCPtr);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.StdVectorOdUInt64 edgeKeys {
    set {
      FacetModeler_GlobalsPINVOKE.FacetModeler_LoopImage_edgeKeys_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.StdVectorOdUInt64.getCPtr(value));
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = FacetModeler_GlobalsPINVOKE.FacetModeler_LoopImage_edgeKeys_get(swigCPtr);
      // A zero pointer becomes null. Otherwise the vector is wrapped without ownership, so
      // disposing the returned wrapper leaves the native vector alone.
      QUALENIX.Kernel.TD_RootIntegrated.StdVectorOdUInt64 ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.StdVectorOdUInt64(cPtr, false);
      if (FacetModeler_GlobalsPINVOKE.SWIGPendingException.Pending) throw FacetModeler_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
