/*
 * Wraps a native ordered list whose elements are OdDAI_Logical values, so managed code can build,
 * edit, compare and read it. Each method passes its own native pointer and the handles of its
 * arguments to a matching sdai_GlobalsPINVOKE entry point. It then rethrows any exception the
 * native side left pending. The base class gets the upcast pointer, while this class keeps the
 * derived pointer for its own calls. Whether Dispose deletes the native list depends on the
 * ownership flag chosen at construction.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  
public class OdDAI_ListOfLogical : OdDAI_AggrOrdered {
  /// <summary>
  /// The base constructor receives the pointer converted by the upcast call, and this class stores
  /// the unconverted one; cMemoryOwn decides whether Dispose later deletes the native list.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfLogical(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_SWIGUpcast(cPtr), cMemoryOwn) {
    // Putting this wrapper in the HandleRef keeps it from being collected while a native call that
    // received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ListOfLogical obj) {
    // A null list maps to a zero handle, so the native side receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared under the lock before the delete call, so a second Dispose, or
    // one racing from another thread, cannot delete the same native list twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfLogical(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the list, so later calls pass a
        // null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every path, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// The public constructors pass true, so this wrapper owns the native list they create and
  /// deletes it on Dispose.
  /// </summary>
  public OdDAI_ListOfLogical() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfLogical__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfLogical(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfLogical__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfLogical(OdDAI_ListOfLogical other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfLogical__SWIG_2(OdDAI_ListOfLogical.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_Logical elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_addByIndex(swigCPtr, indexAddAfter, OdDAI_Logical.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    global::System.IntPtr swig_ptrTo_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    // The aggregate goes in as a raw pointer by ref, so the native side may replace it. The
    // finally block runs even when a pending exception is rethrown. If the pointer changed,
    // aggrToAdd is swapped for a new wrapper built with ownership false. Example: a null aggrToAdd
    // enters as a zero pointer; if the native call writes a non-zero one, the caller gets back a
    // wrapper around it.
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false); }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ListOfLogical right) {
    // A null right is sent as a zero handle; the comparison itself runs natively.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_IsEqual(swigCPtr, OdDAI_ListOfLogical.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfLogical Assign(OdDAI_ListOfLogical right) {
    // The returned wrapper is built with ownership false, so disposing it leaves the native list
    // alone.
    OdDAI_ListOfLogical ret = new OdDAI_ListOfLogical(sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_Assign__SWIG_0(swigCPtr, OdDAI_ListOfLogical.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAI_Logical_OdObjectsAllocator getArray() {
    // The array wrapper is created with ownership false as well, so this method hands out a view
    // and no ownership.
    OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfLogical_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
