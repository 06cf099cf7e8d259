/*
 * Lets managed code work with a native bag of logical values through a wrapper that forwards each
 * operation to sdai_GlobalsPINVOKE using the pointer in swigCPtr. Creation, copying, comparison,
 * assignment and array access all go through native calls. Most calls rethrow any pending native
 * exception afterwards, and disposal frees the native bag only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
/** 
 * BagOfLogical aggregation.
 */
public class OdDAI_BagOfLogical : OdDAI_AggrUnordered {
  /// <summary>
  /// The base class gets the pointer converted to its type, and this class keeps the original for
  /// its own native calls. cMemoryOwn records whether this wrapper must delete the native bag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_BagOfLogical(IntPtr cPtr, bool cMemoryOwn)
    : base(sdai_GlobalsPINVOKE.OdDAI_BagOfLogical_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfLogical obj) {
    // Returns a zero handle for null, so a null wrapper is forwarded to native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Because ownership is cleared before the delete and the handle is zeroed after it, a
        // repeated Dispose finds nothing to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfLogical(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not deletion happened, so the base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  private object locker = new object();

  /**
   * A constructor with default parameters.
   */
  public OdDAI_BagOfLogical()
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfLogical__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor with passed aggregation type.
   */
  public OdDAI_BagOfLogical(OdDAI_AggregationType aggregationType)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfLogical__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor that duplicates an existing instance.
   */
  public OdDAI_BagOfLogical(OdDAI_BagOfLogical other)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfLogical__SWIG_2(OdDAI_BagOfLogical.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * An aggregation comparison operator.
   */
  public bool IsEqual(OdDAI_BagOfLogical aggr) {
    // A null aggr is sent to native code as a zero pointer via getCPtr.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfLogical_IsEqual(swigCPtr, OdDAI_BagOfLogical.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * An aggregation assignment operator.
   */
  public OdDAI_BagOfLogical Assign(OdDAI_BagOfLogical right) {
    // The result is wrapped with ownership false, so disposing it never deletes the native object.
    OdDAI_BagOfLogical ret = new OdDAI_BagOfLogical(sdai_GlobalsPINVOKE.OdDAI_BagOfLogical_Assign__SWIG_0(swigCPtr, OdDAI_BagOfLogical.getCPtr(right)), false);
    return ret;
  }

  /**
   * Get the internal array object.
   */
  public OdArray_OdDAI_Logical_OdObjectsAllocator getArray() {
    // Created without ownership, so disposing the returned array wrapper leaves the native array
    // intact.
    OdArray_OdDAI_Logical_OdObjectsAllocator ret = new OdArray_OdDAI_Logical_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_BagOfLogical_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Create a new instance of the aggregation (dynamically allocated).
   */
  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    IntPtr unwrapped_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_BagOfLogical_createAggrInstance(swigCPtr, out unwrapped_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Runs in finally, so a wrapper is made even after the native call throws. When a
      // transaction is current, it receives an owning wrapper and newAggr owns nothing. When none
      // is, newAggr owns the aggregate.
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null) {
        mt.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, true));
      }
      newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, (mt == null));
    }
  }
}

}
