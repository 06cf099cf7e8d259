/*
 * Gives managed code a bag of integers backed by a native object, with constructors for a default
 * bag, a bag of a given aggregation type, and a copy. Every call forwards swigCPtr to
 * sdai_GlobalsPINVOKE. The ownership flag passed at construction controls whether Dispose deletes
 * the native bag, and most calls rethrow any pending native exception.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
/** 
 * BagOfInt aggregation.
 */
public class OdDAI_BagOfInt : OdDAI_AggrUnordered {
  /// <summary>
  /// The base class stores the upcast pointer, and this class stores the unconverted one for its
  /// own native calls. cMemoryOwn true makes this wrapper responsible for deleting the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_BagOfInt(IntPtr cPtr, bool cMemoryOwn)
    : base(sdai_GlobalsPINVOKE.OdDAI_BagOfInt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfInt obj) {
    // A null argument becomes a zero handle, so null can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before deletion and the handle zeroed after it, so calling Dispose
        // twice frees the native bag only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so base-class disposal always happens.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  private object locker = new object();

  /**
   * A constructor with default parameters.
   */
  public OdDAI_BagOfInt()
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfInt__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor with passed aggregation type.
   */
  public OdDAI_BagOfInt(OdDAI_AggregationType aggregationType)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfInt__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor that duplicates an existing instance.
   */
  public OdDAI_BagOfInt(OdDAI_BagOfInt other)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfInt__SWIG_2(OdDAI_BagOfInt.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * An aggregation comparison operator.
   */
  public bool IsEqual(OdDAI_BagOfInt aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfInt_IsEqual(swigCPtr, OdDAI_BagOfInt.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * An aggregation assignment operator.
   */
  public OdDAI_BagOfInt Assign(OdDAI_BagOfInt right) {
    // The result is wrapped without ownership, so disposing it does not free the native object.
    OdDAI_BagOfInt ret = new OdDAI_BagOfInt(sdai_GlobalsPINVOKE.OdDAI_BagOfInt_Assign__SWIG_0(swigCPtr, OdDAI_BagOfInt.getCPtr(right)), false);
    return ret;
  }

  /**
   * Get the internal array object.
   */
  public OdArrayInt getArray() {
    // The returned OdArrayInt does not own its native array, so disposing it leaves that array in
    // place.
    OdArrayInt ret = new OdArrayInt(sdai_GlobalsPINVOKE.OdDAI_BagOfInt_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Create a new instance of the aggregation (dynamically allocated).
   */
  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    IntPtr unwrapped_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_BagOfInt_createAggrInstance(swigCPtr, out unwrapped_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Runs in finally, so the out parameter is always assigned. With a current transaction, the
      // transaction holds the owning wrapper and newAggr owns nothing. With none, newAggr owns the
      // new aggregate.
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null) {
        mt.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, true));
      }
      newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, (mt == null));
    }
  }
}

}
