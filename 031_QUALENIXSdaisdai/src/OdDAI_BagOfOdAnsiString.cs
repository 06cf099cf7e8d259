namespace QUALENIX.Sdai.sdai
#pragma warning disable 1591
{

using System;
using System.Runtime.InteropServices;


/// <summary>
/// <para>Class implement the DAI unordered aggregation type.</para>
/// </summary>
public class OdDAI_BagOfOdAnsiString : OdDAI_AggrUnordered {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BagOfOdAnsiString(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagOfOdAnsiString_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the original pointer; the base constructor got the upcast one, and both refer to the
    // same native bag.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfOdAnsiString obj) {
    // Passing null yields a zero handle rather than throwing, so native code receives a null bag.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Dispose holds this object's lock so the delete below runs at most once across threads.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing ownership first means a second Dispose skips the native delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfOdAnsiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including when the handle is already zero.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  public OdDAI_BagOfOdAnsiString()
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdAnsiString__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfOdAnsiString(OdDAI_AggregationType aggregationType)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdAnsiString__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    // Creating from an aggregation type can fail natively; the pending error surfaces here as a
    // managed exception.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfOdAnsiString(OdDAI_BagOfOdAnsiString other)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdAnsiString__SWIG_2(OdDAI_BagOfOdAnsiString.getCPtr(other)), true) {
    // Copy construction; a null other passes a zero handle down to the native copy.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
/// <summary>
///  <para>* Returns      : true if the two aggregates are equal otherwise false.</para>
/// <para>*  Description  : Compare two aggregates one element by one.</para>
/// <para>*  Arguments    : aggr aggregate to compare with </para>
/// </summary>
  public bool IsEqual(OdDAI_BagOfOdAnsiString aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfOdAnsiString_IsEqual(swigCPtr, OdDAI_BagOfOdAnsiString.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : Result of assignment.</para>
/// <para>*  Description  : Assignment operator.</para>
/// <para>*  Arguments    : right The aggregation to assign from.</para>
/// </summary>
  public OdDAI_BagOfOdAnsiString Assign(OdDAI_BagOfOdAnsiString right) {
    // Returned wrapper does not own its pointer, so disposing it leaves the assigned bag alive.
    OdDAI_BagOfOdAnsiString ret = new OdDAI_BagOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_BagOfOdAnsiString_Assign__SWIG_0(swigCPtr, OdDAI_BagOfOdAnsiString.getCPtr(right)), false);
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : A reference to the DAI array.</para>
/// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray getArray() {
    // The string array is a non-owning view and must not be used after this bag is disposed.
    QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray(sdai_GlobalsPINVOKE.OdDAI_BagOfOdAnsiString_getArray(swigCPtr), false);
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
            // The out pointer starts at zero so the finally block still has a defined value if
            // this call throws.
            sdai_GlobalsPINVOKE.OdDAI_BagOfOdAnsiString_createAggrInstance(swigCPtr, out intPtrnewAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The current memory transaction, if any, takes ownership of the new aggregate instead of
      // the caller.
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _odmemtr36 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Registering an owning wrapper with the transaction lets the transaction free the
      // aggregate.
      if (_odmemtr36 != null) _odmemtr36.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, true));
      // Ownership is true only without a transaction; otherwise the transaction's wrapper frees
      // the memory.
      newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, _odmemtr36 == null);
    }
  }
  

}

}
#pragma warning restore 1591
 // Namespace
