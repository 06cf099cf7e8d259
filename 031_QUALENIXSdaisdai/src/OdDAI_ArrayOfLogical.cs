/*
 * Wraps a native ordered aggregate of logical values in a managed object and forwards its calls to
 * matching sdai_GlobalsPINVOKE entry points. The constructor hands the upcast pointer to
 * OdDAI_AggrOrdered and keeps the original pointer in swigCPtr for this class's own calls, so both
 * layers point at one native object. The cMemoryOwn flag decides ownership: Dispose deletes the
 * native object only when this wrapper owns it, then zeroes the handle. After most native calls,
 * an exception recorded on the native side is retrieved and thrown as a managed exception.
 */
namespace QUALENIX.Sdai.sdai
{

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDAI_ArrayOfLogical : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, Dispose later deletes the native
  /// object; with false, ownership stays elsewhere.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_ArrayOfLogical(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so null can be passed to the copy
  /// constructor, IsEqual or Assign.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ArrayOfLogical obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, and the handle is zeroed after it, so a repeated
        // Dispose cannot delete the native object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ArrayOfLogical(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base Dispose runs on every call, whether or not this class still held a handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds and owns a new native copy of other; a failure in the native copy is thrown once the
  /// object exists.
  /// </summary>
  public OdDAI_ArrayOfLogical(OdDAI_ArrayOfLogical other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ArrayOfLogical__SWIG_0(OdDAI_ArrayOfLogical.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reindex() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_reindex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No range check is made here; both bounds go to the native side as given.
  /// </summary>
  public void resetIndex(int lower, int upper) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_resetIndex(swigCPtr, lower, upper);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool testByIndex(int indexToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_testByIndex(swigCPtr, indexToTest);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetValueByIndex(int indexToUnset) {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_unsetValueByIndex(swigCPtr, indexToUnset);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUpperIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_getUpperIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_getLowerIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ArrayOfLogical aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_IsEqual(swigCPtr, OdDAI_ArrayOfLogical.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it leaves the native object
  /// alone.
  /// </summary>
  public OdDAI_ArrayOfLogical Assign(OdDAI_ArrayOfLogical right) {
    return new OdDAI_ArrayOfLogical(sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_Assign__SWIG_0(swigCPtr, OdDAI_ArrayOfLogical.getCPtr(right)), false);
  }

  /// <summary>
  /// Hides the base getArray with a typed result; the array wrapper is non-owning, so disposing it
  /// does not free the native array.
  /// </summary>
  public new OdArray_OdDAI_Logical_OdObjectsAllocator getArray() {
    OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pack() {
    sdai_GlobalsPINVOKE.OdDAI_ArrayOfLogical_pack(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
