 /*
  * Wraps a native ordered array aggregate through P/Invoke. Each public method passes the stored
  * native handle to a matching sdai_GlobalsPINVOKE entry point, then rethrows any exception the
  * native side left pending. The constructor gives the base class the upcast pointer and keeps the
  * raw pointer here, so both layers refer to one native object. The cMemoryOwn flag decides
  * whether Dispose deletes that object. Wrappers built by Assign and getArray are created without
  * ownership, so they never free native memory.
  */
 namespace QUALENIX.Sdai.sdai {
 
using System;
using System.Runtime.InteropServices;

public class OdDAI_Array_OdDAI_Aggr__p : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original cPtr for calls that need the exact native type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Array_OdDAI_Aggr__p(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Array_OdDAI_Aggr__p obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
    // the wrapper throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Array_OdDAI_Aggr__p(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, while base.Dispose still
        // runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side builds a new copy, so this wrapper is created as its owner and Dispose will
  /// delete it.
  /// </summary>
  public OdDAI_Array_OdDAI_Aggr__p(OdDAI_Array_OdDAI_Aggr__p other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Array_OdDAI_Aggr__p__SWIG_0(OdDAI_Array_OdDAI_Aggr__p.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reindex() {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_reindex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetIndex(int lower, int upper) {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_resetIndex(swigCPtr, lower, upper);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool testByIndex(int indexToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_testByIndex(swigCPtr, indexToTest);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetValueByIndex(int indexToUnset) {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_unsetValueByIndex(swigCPtr, indexToUnset);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUpperIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_getUpperIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_getLowerIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_Array_OdDAI_Aggr__p aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_IsEqual(swigCPtr, OdDAI_Array_OdDAI_Aggr__p.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Array_OdDAI_Aggr__p Assign(OdDAI_Array_OdDAI_Aggr__p right) {
    // The returned wrapper does not own the pointer the native assignment gives back, so disposing
    // it leaves that native object alive.
    OdDAI_Array_OdDAI_Aggr__p ret = new OdDAI_Array_OdDAI_Aggr__p(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_Assign__SWIG_0(swigCPtr, OdDAI_Array_OdDAI_Aggr__p.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Aggr__p_OdObjectsAllocator getArray() {
    OdArray_OdDAI_Aggr__p_OdObjectsAllocator ret = new OdArray_OdDAI_Aggr__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pack() {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Aggr__p_pack(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
