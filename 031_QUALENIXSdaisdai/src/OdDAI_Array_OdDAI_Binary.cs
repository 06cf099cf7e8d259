 /*
  * Gives managed code access to a native ordered array aggregate of binary values. Each method
  * forwards the kept handle to its sdai_GlobalsPINVOKE counterpart and afterwards throws any
  * exception still pending from the native call. The handle exists at two levels: the base class
  * holds the upcast form and this class holds the original pointer. Only wrappers created with
  * cMemoryOwn set to true delete the native object in Dispose. That includes wrappers made by the
  * copy constructor, but not those returned by Assign or getArray.
  */
 namespace QUALENIX.Sdai.sdai {
 
using System;
using System.Runtime.InteropServices;

public class OdDAI_Array_OdDAI_Binary : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The upcast call adjusts the pointer for the base class, while swigCPtr stores cPtr unchanged
  /// for this type's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Array_OdDAI_Binary(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Array_OdDAI_Binary obj) {
    // Passing null yields a handle holding IntPtr.Zero, which lets IsEqual or the copy constructor
    // hand a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before deleting, so a second Dispose or a base-class pass will not
          // delete the object again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Array_OdDAI_Binary(swigCPtr);
        }
        // With the handle cleared, repeated calls fall straight through to base.Dispose, which
        // runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The copy made natively is owned by this wrapper, so it is freed when this wrapper is disposed.
  /// </summary>
  public OdDAI_Array_OdDAI_Binary(OdDAI_Array_OdDAI_Binary other) : this(sdai_GlobalsPINVOKE.new_OdDAI_Array_OdDAI_Binary__SWIG_0(OdDAI_Array_OdDAI_Binary.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reindex() {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_reindex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetIndex(int lower, int upper) {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_resetIndex(swigCPtr, lower, upper);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool testByIndex(int indexToTest) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_testByIndex(swigCPtr, indexToTest);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unsetValueByIndex(int indexToUnset) {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_unsetValueByIndex(swigCPtr, indexToUnset);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUpperIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_getUpperIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerIndex() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_getLowerIndex(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_Array_OdDAI_Binary aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_IsEqual(swigCPtr, OdDAI_Array_OdDAI_Binary.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Array_OdDAI_Binary Assign(OdDAI_Array_OdDAI_Binary right) {
    // The wrapper takes no ownership of the pointer returned by the native assignment, so
    // disposing it frees nothing.
    OdDAI_Array_OdDAI_Binary ret = new OdDAI_Array_OdDAI_Binary(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_Assign__SWIG_0(swigCPtr, OdDAI_Array_OdDAI_Binary.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Binary_OdObjectsAllocator getArray() {
    // Created without ownership, this wrapper's Dispose does not delete the native array it points
    // to.
    OdArray_OdDAI_Binary_OdObjectsAllocator ret = new OdArray_OdDAI_Binary_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pack() {
    sdai_GlobalsPINVOKE.OdDAI_Array_OdDAI_Binary_pack(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
