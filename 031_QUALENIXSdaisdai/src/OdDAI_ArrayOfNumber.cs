/*
 * Provides a managed wrapper over a native ordered aggregate of numbers, with each call routed to
 * its own sdai_GlobalsPINVOKE function. Two pointers share one native object: the upcast one given
 * to OdDAI_AggrOrdered, and the raw one held in swigCPtr for this class's calls. Ownership follows
 * cMemoryOwn, and Dispose deletes the native object only for an owning wrapper before clearing the
 * handle. Calls that can fail on the native side check SWIGPendingException afterwards and rethrow
 * what was recorded.
 */
namespace QUALENIX.Sdai.sdai
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDAI_ArrayOfNumber : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes over cPtr; cMemoryOwn says whether this wrapper must delete it in Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_ArrayOfNumber(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, which lets null reach the native copy and comparison calls without
  /// a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ArrayOfNumber obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; resetting the flag first stops a second Dispose from
        // deleting twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ArrayOfNumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, so the base class is disposed even when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Copy constructor that owns the new native copy; a pending native exception is thrown after the
  /// copy is made.
  /// </summary>
  public OdDAI_ArrayOfNumber(OdDAI_ArrayOfNumber other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayOfNumber__SWIG_0(OdDAI_ArrayOfNumber.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reindex() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_reindex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetIndex(int lower, int upper) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_resetIndex(swigCPtr, lower, upper);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is returned only after a pending native exception has been checked and, if
  /// present, thrown.
  /// </summary>
  public bool testByIndex(int indexToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_testByIndex(swigCPtr, indexToTest);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetValueByIndex(int indexToUnset) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_unsetValueByIndex(swigCPtr, indexToUnset);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUpperIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_getUpperIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_getLowerIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ArrayOfNumber aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_IsEqual(swigCPtr, OdDAI_ArrayOfNumber.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own its pointer, so disposing it never deletes the native object.
  /// </summary>
  public OdDAI_ArrayOfNumber Assign(OdDAI_ArrayOfNumber right) {
    return new OdDAI_ArrayOfNumber(sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_Assign__SWIG_0(swigCPtr, OdDAI_ArrayOfNumber.getCPtr(right)), false);
  }

  /// <summary>
  /// Replaces the base getArray with a typed, non-owning wrapper; disposing it leaves the native
  /// array in place.
  /// </summary>
  public new OdArray_OdDAI_Number_OdObjectsAllocator getArray() {
    OdArray_OdDAI_Number_OdObjectsAllocator ret = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pack() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfNumber_pack(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
