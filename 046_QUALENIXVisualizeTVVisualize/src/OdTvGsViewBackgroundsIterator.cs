/*
 * Iterates view backgrounds as an OdTvIterator subclass. It hands out the current entry as a new
 * OdTvGsViewBackgroundId wrapper and can move to a given id with seek. Each call passes swigCPtr
 * to a TV_Visualize_GlobalsPINVOKE function and rethrows any pending native exception. Dispose
 * follows the same owned-pointer rule as the id wrapper.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvGsViewBackgroundsIterator : OdTvIterator {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGsViewBackgroundsIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundsIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGsViewBackgroundsIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks, deletes only when owned, clears ownership first, zeroes the handle, then always calls
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGsViewBackgroundsIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every call builds a new OdTvGsViewBackgroundId with ownership true. Each returned id therefore
  /// needs its own Dispose, apart from disposing the iterator.
  /// </summary>
  public virtual OdTvGsViewBackgroundId getGsViewBackground(ref OdTvResult rc) {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundsIterator_getGsViewBackground__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above, but no result-code slot is passed.
  /// </summary>
  public virtual OdTvGsViewBackgroundId getGsViewBackground() {
    OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundsIterator_getGsViewBackground__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null id goes through getCPtr as a zero pointer. The native int result is cast to OdTvResult
  /// without a range check.
  /// </summary>
  public virtual OdTvResult seek(OdTvGsViewBackgroundId viewBackgroundId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundsIterator_seek(swigCPtr, OdTvGsViewBackgroundId.getCPtr(viewBackgroundId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr, so it needs no wrapper instance for the pointer it inspects.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsViewBackgroundsIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
