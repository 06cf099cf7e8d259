/*
 * Wraps a native bag of double values so managed code can create, copy, compare, assign and read
 * it. Each wrapper holds a native pointer in swigCPtr and an ownership flag, and Dispose frees the
 * native object only when that flag is set. After most native calls the pending-exception slot is
 * checked, so a native error surfaces as a managed exception.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
/** 
 * BagOfDouble aggregation.
 */
public class OdDAI_BagOfDouble : OdDAI_AggrUnordered {
  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original pointer for its own native calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_BagOfDouble(IntPtr cPtr, bool cMemoryOwn)
    : base(sdai_GlobalsPINVOKE.OdDAI_BagOfDouble_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfDouble obj) {
    // A null wrapper maps to a zero handle, so callers can pass null to native code without a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, and the handle is zeroed afterwards, so a second
        // Dispose deletes nothing and finds an empty wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfDouble(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs whether or not a native object was deleted, so the base class always releases
      // its own state.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  private object locker = new object();

  /**
   * A constructor with default parameters.
   */
  public OdDAI_BagOfDouble()
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfDouble__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor with passed aggregation type.
   */
  public OdDAI_BagOfDouble(OdDAI_AggregationType aggregationType)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfDouble__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * A constructor that duplicates an existing instance.
   */
  public OdDAI_BagOfDouble(OdDAI_BagOfDouble other)
    : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfDouble__SWIG_2(OdDAI_BagOfDouble.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * An aggregation comparison operator.
   */
  public bool IsEqual(OdDAI_BagOfDouble aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfDouble_IsEqual(swigCPtr, OdDAI_BagOfDouble.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * An aggregation assignment operator.
   */
  public OdDAI_BagOfDouble Assign(OdDAI_BagOfDouble right) {
    // The result is wrapped with ownership false, so disposing it never frees the native object it
    // refers to.
    OdDAI_BagOfDouble ret = new OdDAI_BagOfDouble(sdai_GlobalsPINVOKE.OdDAI_BagOfDouble_Assign__SWIG_0(swigCPtr, OdDAI_BagOfDouble.getCPtr(right)), false);
    return ret;
  }

  /**
   * Get the internal array object.
   */
  public OdDoubleValuesArray getArray() {
    // The array wrapper is created without ownership, so disposing it leaves the native array
    // alone.
    OdDoubleValuesArray ret = new OdDoubleValuesArray(sdai_GlobalsPINVOKE.OdDAI_BagOfDouble_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Create a new instance of the aggregation (dynamically allocated).
   */
  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    IntPtr unwrapped_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_BagOfDouble_createAggrInstance(swigCPtr, out unwrapped_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // This runs in finally, so a wrapper is built even after the native call threw. With a
      // current transaction, the transaction gets an owning wrapper and newAggr owns nothing.
      // Without one, newAggr owns the object.
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null) {
        mt.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, true));
      }
      newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), unwrapped_newAggr, (mt == null));
    }
  }
}

}
