/*
 * Exposes a native bag of enumeration values to managed code through a thin wrapper that forwards
 * each operation to sdai_GlobalsPINVOKE. The wrapper keeps the native pointer in swigCPtr, and the
 * base class tracks whether this instance owns it. Constructors and most methods check for a
 * pending native exception right after the call and rethrow it in managed code.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
/** 
 * BagOfEnum aggregation.
 */
public class OdDAI_BagOfEnum : OdDAI_AggrUnordered {
  /// <summary>
  /// The pointer is upcast for the base class but kept unconverted here for calls specific to this
  /// type. When cMemoryOwn is true, disposing this wrapper deletes the native bag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_BagOfEnum(IntPtr cPtr, bool cMemoryOwn)
    : base(sdai_GlobalsPINVOKE.OdDAI_BagOfEnum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfEnum obj) {
    // Passing null yields a zero handle instead of failing, so native code is the one that sees
    // the null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn first and resetting the handle afterwards means repeated Dispose
        // calls delete the native object at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfEnum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so base cleanup is not
      // skipped.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  private object locker = new object();

  /**
   * A constructor with default parameters.
   */
  public OdDAI_BagOfEnum()
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfEnum__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor with passed aggregation type.
   */
  public OdDAI_BagOfEnum(OdDAI_AggregationType aggregationType)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfEnum__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor that duplicates an existing instance.
   */
  public OdDAI_BagOfEnum(OdDAI_BagOfEnum other)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfEnum__SWIG_2(OdDAI_BagOfEnum.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * An aggregation comparison operator.
   */
  public bool IsEqual(OdDAI_BagOfEnum aggr) {
    // A null aggr reaches native code as a zero pointer through getCPtr.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfEnum_IsEqual(swigCPtr, OdDAI_BagOfEnum.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * An aggregation assignment operator.
   */
  public OdDAI_BagOfEnum Assign(OdDAI_BagOfEnum right) {
    // The returned wrapper is non-owning, so the native object it refers to stays alive after the
    // wrapper is disposed.
    OdDAI_BagOfEnum ret = new OdDAI_BagOfEnum(sdai_GlobalsPINVOKE.OdDAI_BagOfEnum_Assign__SWIG_0(swigCPtr, OdDAI_BagOfEnum.getCPtr(right)), false);
    return ret;
  }

  /**
   * Get the internal array object.
   */
  public OdArray_OdDAI_Enum_OdObjectsAllocator getArray() {
    // Wrapped with ownership false, so disposing the returned array wrapper does not free the
    // native array.
    OdArray_OdDAI_Enum_OdObjectsAllocator ret = new OdArray_OdDAI_Enum_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_BagOfEnum_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Create a new instance of the aggregation (dynamically allocated).
   */
  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    IntPtr unwrapped_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_BagOfEnum_createAggrInstance(swigCPtr, out unwrapped_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Built inside finally, so it runs even when the native call threw. If a memory transaction
      // is current, an owning wrapper is registered with it and the returned wrapper owns nothing.
      // Otherwise the returned wrapper takes ownership.
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null) {
        mt.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, true));
      }
      newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, (mt == null));
    }
  }
}

}
