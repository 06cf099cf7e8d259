/*
 * Wraps a native unordered aggregate of booleans, forwarding each call with its stored handle to
 * sdai_GlobalsPINVOKE and rethrowing any pending native exception afterwards. Ownership follows
 * the same rule as the other aggregate wrappers: created objects are owned, while Assign and
 * getArray results are not. createAggrInstance decides who owns a newly made aggregate by asking
 * the MemoryManager for an active transaction.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_BagOfBoolean : OdDAI_AggrUnordered {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_BagOfBoolean(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_BagOfBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_BagOfBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so a second Dispose skips the delete.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_BagOfBoolean(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdDAI_BagOfBoolean() : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfBoolean__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_BagOfBoolean(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfBoolean__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_BagOfBoolean(OdDAI_BagOfBoolean other) : this(sdai_GlobalsPINVOKE.new_OdDAI_BagOfBoolean__SWIG_2(OdDAI_BagOfBoolean.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(OdDAI_BagOfBoolean aggr) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_BagOfBoolean_IsEqual(swigCPtr, OdDAI_BagOfBoolean.getCPtr(aggr));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_BagOfBoolean Assign(OdDAI_BagOfBoolean right) {
    OdDAI_BagOfBoolean ret = new OdDAI_BagOfBoolean(sdai_GlobalsPINVOKE.OdDAI_BagOfBoolean_Assign__SWIG_0(swigCPtr, OdDAI_BagOfBoolean.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdDAIboolean_OdObjectsAllocator getArray() {
    OdArray_OdDAIboolean_OdObjectsAllocator ret = new OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_BagOfBoolean_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    // Starts at zero so the finally block has a defined pointer even if the native call fails.
    IntPtr retAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_BagOfBoolean_createAggrInstance(swigCPtr, out retAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The finally block also assigns the out parameter when an exception is thrown.
      MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // With an active transaction, that transaction holds the owning wrapper and newAggr below is
      // non-owning, so only one wrapper deletes the native object.
      if (tr != null) tr.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), retAggr, true));
      // Example: with no transaction, tr is null and newAggr owns retAggr; with a transaction, two
      // wrappers share retAggr and only the one added to tr owns it.
      newAggr = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), retAggr, (tr == null) ? true : false);
    }
  }
}

}
