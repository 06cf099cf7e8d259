namespace QUALENIX.Sdai.sdai
#pragma warning disable 1591
{

using System;
using System.Runtime.InteropServices;


/// <summary>
/// <para>Class implement the DAI unordered aggregation type.</para>
/// </summary>
public class OdDAI_BagOfNumber : OdDAI_AggrUnordered {
  /// <summary>
  /// Wraps an existing native bag; cMemoryOwn decides whether Dispose deletes it, so pass false for
  /// pointers owned elsewhere.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BagOfNumber(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagOfNumber_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer while this class keeps the original one for its
    // own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfNumber obj) {
    // A null wrapper becomes a zero handle, so native calls see a null pointer instead of a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes two concurrent Dispose calls free the native bag at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot free the same
          // memory again.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfNumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is always disposed, even when this handle was already zero.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  public OdDAI_BagOfNumber()
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfNumber__SWIG_0(), true) {
    // A native failure is kept as a pending exception and rethrown here, after the wrapper already
    // owns the pointer.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfNumber(OdDAI_AggregationType aggregationType)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfNumber__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfNumber(OdDAI_BagOfNumber other)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfNumber__SWIG_2(OdDAI_BagOfNumber.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
/// <summary>
///  <para>* Returns      : true if the two aggregates are equal otherwise false.</para>
/// <para>*  Description  : Compare two aggregates one element by one.</para>
/// <para>*  Arguments    : aggr aggregate to compare with </para>
/// </summary>
  public bool IsEqual(OdDAI_BagOfNumber aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfNumber_IsEqual(swigCPtr, OdDAI_BagOfNumber.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : Result of assignment.</para>
/// <para>*  Description  : Assignment operator.</para>
/// <para>*  Arguments    : right The aggregation to assign from.</para>
/// </summary>
  public OdDAI_BagOfNumber Assign(OdDAI_BagOfNumber right) {
    // The result is built with ownership false, so it is a view onto native memory and disposing
    // it frees nothing.
    OdDAI_BagOfNumber ret = new OdDAI_BagOfNumber(sdai_GlobalsPINVOKE.OdDAI_BagOfNumber_Assign__SWIG_0(swigCPtr, OdDAI_BagOfNumber.getCPtr(right)), false);
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : A reference to the DAI array.</para>
/// </summary>
  public OdArray_OdDAI_Number_OdObjectsAllocator getArray() {
    // The array is borrowed with ownership false and stays valid only while this bag lives.
    OdArray_OdDAI_Number_OdObjectsAllocator ret = new OdArray_OdDAI_Number_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_BagOfNumber_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : void</para>
/// <para>*  Description  : Function creates new aggregate instance.</para>
/// <para>*  Arguments    : newAggr : newly created aggregate will be placed here.</para>
/// </summary>
  public new void createAggrInstance(out OdDAI_Aggr newAggr) {
    IntPtr intPtrnewAggr = IntPtr.Zero;
    try {
            sdai_GlobalsPINVOKE.OdDAI_BagOfNumber_createAggrInstance(swigCPtr, out intPtrnewAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The finally block runs even when the native call threw, so intPtrnewAggr may still be zero
      // here.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _odmemtr36 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Inside a memory transaction, an owning wrapper is registered with the transaction so the
      // aggregate is freed when the transaction ends.
      if (_odmemtr36 != null) _odmemtr36.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, true));
      // The returned wrapper owns the native object only when no transaction is active, so it is
      // never deleted twice.
      newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, _odmemtr36 == null);
    }
  }
  

}

}
#pragma warning restore 1591
 // Namespace
