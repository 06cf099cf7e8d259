/*
 * Gives managed code an ordered list of OdDAI_Number elements that lives in native memory. Every
 * operation sends the stored native pointer, plus argument handles, to an sdai_GlobalsPINVOKE
 * function. Afterwards it checks for a pending native exception and throws it. Two pointers to the
 * same object are kept: the upcast one in the base class and the derived one here. The ownership
 * flag given at construction controls whether Dispose frees the native list.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  
public class OdDAI_ListOfNumber : OdDAI_AggrOrdered {
  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, while the original is kept here
  /// for calls specific to this list; cMemoryOwn marks whether this wrapper must free it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfNumber(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    // Because the HandleRef refers to this wrapper, the wrapper stays reachable for the duration
    // of any native call given the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ListOfNumber obj) {
    // Passing null yields a zero handle, which natives receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing the ownership flag under the lock before deleting means repeated or concurrent
    // Dispose calls free the native list at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfNumber(swigCPtr);
        }
        // The handle becomes zero even for a non-owning wrapper, so nothing later uses the old
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup is reached on every path through this method.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Each public constructor passes true, making this wrapper responsible for deleting the native
  /// list it creates.
  /// </summary>
  public OdDAI_ListOfNumber() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfNumber__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfNumber(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfNumber__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfNumber(OdDAI_ListOfNumber other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfNumber__SWIG_2(OdDAI_ListOfNumber.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_Number elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_addByIndex(swigCPtr, indexAddAfter, OdDAI_Number.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    global::System.IntPtr swig_ptrTo_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    // The aggregate pointer is passed by ref and may be overwritten natively. The finally block
    // compares it with the original even when an exception is rethrown. On a change, aggrToAdd is
    // replaced by a wrapper over the new pointer with ownership false. For example, a null
    // argument starts as a zero pointer; a non-zero result turns it into a wrapper object.
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false); }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ListOfNumber right) {
    // Null right becomes a zero handle; equality is decided by the native code.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_IsEqual(swigCPtr, OdDAI_ListOfNumber.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfNumber Assign(OdDAI_ListOfNumber right) {
    // The result wraps the native list with ownership false, so disposing it never deletes that
    // list.
    OdDAI_ListOfNumber ret = new OdDAI_ListOfNumber(sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_Assign__SWIG_0(swigCPtr, OdDAI_ListOfNumber.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Number_OdObjectsAllocator getArray() {
    // The array is wrapped with ownership false, so the caller receives a view without ownership.
    OdArray_OdDAI_Number_OdObjectsAllocator ret = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfNumber_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
