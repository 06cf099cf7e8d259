/*
 * Walks a native collection of blocks, handing out block identifiers one at a time and moving to a
 * given identifier on request. The iterator and each identifier it returns hold separate native
 * pointers. Every OdTvBlockId from getBlock owns its native object, so the caller disposes each
 * one apart from the iterator.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvBlocksIterator : OdTvIterator {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvBlocksIterator(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvBlocksIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCPtr keeps the pointer as given, while the base receives the
    // OdTvBlocksIterator_SWIGUpcast conversion.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvBlocksIterator obj) {
    if (obj != null)
        return obj.swigCPtr;
    else
        return new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        // Example: on an owned iterator the first call deletes the native object and zeroes the
        // handle; a second call skips the delete and only runs base.Dispose again.
        if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
                swigCMemOwn = false;
                TV_Visualize_GlobalsPINVOKE.delete_OdTvBlocksIterator(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  public virtual OdTvBlockId getBlock(ref OdTvResult rc) {
    // The wrapper is created with ownership, so disposing the returned OdTvBlockId deletes its
    // native object; rc receives the native result code, which the overload below discards.
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvBlocksIterator_getBlock__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvBlockId getBlock() {
    OdTvBlockId ret = new OdTvBlockId(TV_Visualize_GlobalsPINVOKE.OdTvBlocksIterator_getBlock__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult seek(OdTvBlockId blockId) {
    // A null blockId reaches the native seek as a zero handle through OdTvBlockId.getCPtr; the
    // returned int is cast to OdTvResult without a range check.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvBlocksIterator_seek(swigCPtr, OdTvBlockId.getCPtr(blockId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so the native class name can be read before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvBlocksIterator_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
