/*
 * Holds a native ordered aggregate of object ids behind a managed wrapper and sends each call to
 * the matching sdai_GlobalsPINVOKE function. The OdDAI_AggrOrdered base receives an upcast
 * pointer, while swigCPtr keeps the original one for this class, so both reach the same native
 * object. Ownership is carried by cMemoryOwn, and Dispose deletes the native object only for an
 * owning wrapper, then zeroes the handle. Native failures are recorded as pending exceptions, and
 * the wrapper methods that check for them retrieve and throw them.
 */
namespace QUALENIX.Sdai.sdai
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDAI_ArrayOfOdDAIObjectId : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Adopts cPtr; only with cMemoryOwn true does this wrapper delete it in Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_ArrayOfOdDAIObjectId(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so a null argument reaches the native copy, comparison or
  /// assignment as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ArrayOfOdDAIObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete. Resetting the flag first makes a repeated Dispose
        // unable to delete again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ArrayOfOdDAIObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class held a handle, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native copy of other; if the native side records an exception, it is thrown
  /// before the constructor returns.
  /// </summary>
  public OdDAI_ArrayOfOdDAIObjectId(OdDAI_ArrayOfOdDAIObjectId other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayOfOdDAIObjectId__SWIG_0(OdDAI_ArrayOfOdDAIObjectId.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reindex() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_reindex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetIndex(int lower, int upper) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_resetIndex(swigCPtr, lower, upper);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed through unchecked; the native result is returned after the
  /// pending-exception check.
  /// </summary>
  public bool testByIndex(int indexToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_testByIndex(swigCPtr, indexToTest);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetValueByIndex(int indexToUnset) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_unsetValueByIndex(swigCPtr, indexToUnset);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUpperIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_getUpperIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_getLowerIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ArrayOfOdDAIObjectId aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_IsEqual(swigCPtr, OdDAI_ArrayOfOdDAIObjectId.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own its pointer, so disposing it leaves the native object intact.
  /// </summary>
  public OdDAI_ArrayOfOdDAIObjectId Assign(OdDAI_ArrayOfOdDAIObjectId right) {
    return new OdDAI_ArrayOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_Assign__SWIG_0(swigCPtr, OdDAI_ArrayOfOdDAIObjectId.getCPtr(right)), false);
  }

  /// <summary>
  /// Shadows the base getArray with a typed OdDAIObjectIds wrapper that does not own the native
  /// array.
  /// </summary>
  public new OdDAIObjectIds getArray() {
    OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pack() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfOdDAIObjectId_pack(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
