/*
 * Wraps a native aggregate object behind a HandleRef and uses the same ownership and disposal
 * pattern as OdDAI_ADB_Value. Each method passes swigCPtr to its sdai_GlobalsPINVOKE entry point
 * and rethrows any SWIGPendingException the native side left pending. Clones, aggregates built
 * from an OdDAI_AggregationType, and generated OdRxValue items come back as non-owning wrappers.
 * Iterators and type objects are wrapped through the Helpers factories instead. The element type
 * and aggregation kind can be queried with type(), aggrType() and getAggregationTypeIfExist().
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDAI_Aggr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal only clears the handle and leaves the native aggregate to its owner.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_Aggr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Aggr obj) {
    // A null aggregate becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Aggr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Release runs under a lock and only for a non-zero handle, so repeated Dispose calls delete
    // an owned native aggregate at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Aggr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDAI_Iterator createIterator() {
    // Iterator wrappers are built by Helpers.GetObject from the returned pointer, not through a
    // plain constructor as clone results are.
    OdDAI_Iterator ret = Helpers.GetObject<OdDAI_Iterator>(sdai_GlobalsPINVOKE.OdDAI_Aggr_createIterator(swigCPtr), true, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ConstIterator createConstIterator() {
    OdDAI_ConstIterator ret = Helpers.GetObject<OdDAI_ConstIterator>(sdai_GlobalsPINVOKE.OdDAI_Aggr_createConstIterator(swigCPtr), true, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNil() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_isNil(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void nullify() {
    sdai_GlobalsPINVOKE.OdDAI_Aggr_nullify(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType type() {
    // The value type object is resolved through Helpers.GetRXObject, not by wrapping the pointer
    // directly.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType ret = Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxValueType>(sdai_GlobalsPINVOKE.OdDAI_Aggr_type(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_AggrType aggrType() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_aggrType(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to OdDAI_AggrType with no range check.
    return (OdDAI_AggrType)ret;
  }

  public bool isOrdered() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_isOrdered(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createEmpty() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_createEmpty(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLowerBound() {
    // Bounds come straight from native code as ints, and this wrapper does not check them against
    // each other or against getMemberCount.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_getLowerBound(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getUpperBound() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_getUpperBound(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    sdai_GlobalsPINVOKE.OdDAI_Aggr_clear(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getMemberCount() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_getMemberCount(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMember(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue itemToCheck) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_isMember(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(itemToCheck));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_Aggr aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_IsEqual(swigCPtr, OdDAI_Aggr.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_empty(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Aggr clone(bool withItems) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Aggr_clone__SWIG_0(swigCPtr, withItems);
    // A zero pointer from native code gives null instead of a wrapper; a non-zero pointer is
    // wrapped without ownership, so disposing the clone never deletes it.
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Aggr clone() {
    // Uses the same null and ownership handling as clone(bool); only the native entry point
    // differs.
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Aggr_clone__SWIG_1(swigCPtr);
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool copyFromAggr(OdDAI_Aggr otherAggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_copyFromAggr(swigCPtr, OdDAI_Aggr.getCPtr(otherAggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: a null createFrom reaches native code as a null pointer, a zero result becomes
  /// null, and any aggregate returned is wrapped without ownership.
  /// </summary>
  public static OdDAI_Aggr CreateAggrByType(OdDAI_AggregationType createFrom) {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Aggr_CreateAggrByType(OdDAI_AggregationType.getCPtr(createFrom));
    OdDAI_Aggr ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Aggr(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdRxValue generateAggrItemInRxValue() {
    // The OdRxValue is wrapped without ownership, so disposing the returned wrapper does not
    // delete the native item.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(sdai_GlobalsPINVOKE.OdDAI_Aggr_generateAggrItemInRxValue(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkValuesUniqueness() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_checkValuesUniqueness(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int hasValue(int startIndex, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue valueToFind) {
    // startIndex goes to native code without any check here, and the int result is returned as
    // native code produced it.
    int ret = sdai_GlobalsPINVOKE.OdDAI_Aggr_hasValue(swigCPtr, startIndex, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(valueToFind));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_AggregationType getAggregationTypeIfExist() {
    // The aggregation type is resolved through Helpers.GetRXObject with the same flags as type(),
    // so both objects come back through one path.
    OdDAI_AggregationType ret = Helpers.GetRXObject<OdDAI_AggregationType>(sdai_GlobalsPINVOKE.OdDAI_Aggr_getAggregationTypeIfExist(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
