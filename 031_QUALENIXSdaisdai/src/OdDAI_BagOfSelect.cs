namespace QUALENIX.Sdai.sdai
#pragma warning disable 1591
{

using System;
using System.Runtime.InteropServices;


/// <summary>
/// <para>Class implement the DAI unordered aggregation type.</para>
/// </summary>
public class OdDAI_BagOfSelect : OdDAI_AggrUnordered {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BagOfSelect(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagOfSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the original pointer while the base class holds the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfSelect obj) {
    // A null argument becomes a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from deleting the bag twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is reset first so any later Dispose skips the delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
/// <summary>
///  <para>* Returns      : true if the two aggregates are equal otherwise false.</para>
/// <para>*  Description  : Compare two aggregates one element by one.</para>
/// <para>*  Arguments    : aggr aggregate to compare with </para>
/// </summary>
  public bool IsEqual(OdDAI_BagOfSelect aggr) {
    // A native error during comparison is rethrown below instead of returning a meaningless
    // result.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfSelect_IsEqual(swigCPtr, OdDAI_BagOfSelect.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : Result of assignment.</para>
/// <para>*  Description  : Assignment operator.</para>
/// <para>*  Arguments    : right The aggregation to assign from.</para>
/// </summary>
  public OdDAI_BagOfSelect Assign(OdDAI_BagOfSelect right) {
    // Non-owning result; disposing it never frees the assigned bag.
    OdDAI_BagOfSelect ret = new OdDAI_BagOfSelect(sdai_GlobalsPINVOKE.OdDAI_BagOfSelect_Assign__SWIG_0(swigCPtr, OdDAI_BagOfSelect.getCPtr(right)), false);
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : A reference to the DAI array.</para>
/// </summary>
  public OdArray_OdDAI_Select_OdObjectsAllocator getArray() {
    // The select array is borrowed from this bag and becomes invalid once it is disposed.
    OdArray_OdDAI_Select_OdObjectsAllocator ret = new OdArray_OdDAI_Select_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_BagOfSelect_getArray(swigCPtr), false);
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
            sdai_GlobalsPINVOKE.OdDAI_BagOfSelect_createAggrInstance(swigCPtr, out intPtrnewAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _odmemtr36 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // During a transaction the transaction owns the new aggregate and frees it.
      if (_odmemtr36 != null) _odmemtr36.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, true));
      // Owns the pointer only outside a transaction, so the native object has a single owner.
      newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, _odmemtr36 == null);
    }
  }
  

}

}
#pragma warning restore 1591
 // Namespace
