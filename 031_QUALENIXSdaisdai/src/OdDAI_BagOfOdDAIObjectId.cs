namespace QUALENIX.Sdai.sdai
#pragma warning disable 1591
{

using System;
using System.Runtime.InteropServices;


/// <summary>
/// <para>Class implement the DAI unordered aggregation type.</para>
/// </summary>
public class OdDAI_BagOfOdDAIObjectId : OdDAI_AggrUnordered {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_BagOfOdDAIObjectId(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagOfOdDAIObjectId_SWIGUpcast(cPtr), cMemoryOwn) {
    // The original pointer is kept for this class's calls while the base uses the upcast pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfOdDAIObjectId obj) {
    // A null bag maps to a zero handle, which native methods see as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Serialises Dispose so the native bag is deleted once at most.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete, which guards against a double free on repeated
          // Dispose.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfOdDAIObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always forwards to the base, whatever state this handle is in.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  public OdDAI_BagOfOdDAIObjectId()
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdDAIObjectId__SWIG_0(), true) {
    // A native constructor error is rethrown here; the wrapper has already taken ownership of
    // whatever pointer came back.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfOdDAIObjectId(OdDAI_AggregationType aggregationType)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdDAIObjectId__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDAI_BagOfOdDAIObjectId(OdDAI_BagOfOdDAIObjectId other)
      : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfOdDAIObjectId__SWIG_2(OdDAI_BagOfOdDAIObjectId.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
/// <summary>
///  <para>* Returns      : true if the two aggregates are equal otherwise false.</para>
/// <para>*  Description  : Compare two aggregates one element by one.</para>
/// <para>*  Arguments    : aggr aggregate to compare with </para>
/// </summary>
  public bool IsEqual(OdDAI_BagOfOdDAIObjectId aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfOdDAIObjectId_IsEqual(swigCPtr, OdDAI_BagOfOdDAIObjectId.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : Result of assignment.</para>
/// <para>*  Description  : Assignment operator.</para>
/// <para>*  Arguments    : right The aggregation to assign from.</para>
/// </summary>
  public OdDAI_BagOfOdDAIObjectId Assign(OdDAI_BagOfOdDAIObjectId right) {
    // The assignment result is non-owning and refers to native memory held elsewhere.
    OdDAI_BagOfOdDAIObjectId ret = new OdDAI_BagOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_BagOfOdDAIObjectId_Assign__SWIG_0(swigCPtr, OdDAI_BagOfOdDAIObjectId.getCPtr(right)), false);
    return ret;
  }
  
/// <summary>
///  <para>* Returns      : A reference to the DAI array.</para>
/// </summary>
  public OdDAIObjectIds getArray() {
    // The id array wrapper does not own its memory and is valid only while this bag lives.
    OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_BagOfOdDAIObjectId_getArray(swigCPtr), false);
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
            // This native call may throw; the finally block below still runs with a possibly zero
            // pointer.
            sdai_GlobalsPINVOKE.OdDAI_BagOfOdDAIObjectId_createAggrInstance(swigCPtr, out intPtrnewAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction _odmemtr36 = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // With an active transaction, an owning wrapper goes to the transaction, which frees the
      // aggregate later.
      if (_odmemtr36 != null) _odmemtr36.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, true));
      // The caller's wrapper owns the memory only if no transaction exists, so exactly one owner
      // deletes it.
      newAggr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), intPtrnewAggr, _odmemtr36 == null);
    }
  }
  

}

}
#pragma warning restore 1591
 // Namespace
