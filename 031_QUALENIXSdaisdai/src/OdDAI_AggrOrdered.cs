/*
 * Wraps a native ordered aggregate so managed code can read, overwrite and insert elements by
 * index and create a nested aggregate at a position. Each method forwards its wrapped pointer and
 * arguments to a native entry point in sdai_GlobalsPINVOKE. It then checks the pending-exception
 * flag and rethrows any error the native side recorded, so native failures reach callers as
 * managed exceptions.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_AggrOrdered : OdDAI_Aggr {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdDAI_AggrOrdered(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggrOrdered obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a repeated
      // Dispose skip the native delete, so the native object is freed at most once by this
      // wrapper.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggrOrdered(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdRxValue getByIndex(int index) {
    // The wrapper is built with ownership false, so disposing it does not delete the native value.
    OdRxValue ret = new OdRxValue(sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_getByIndex(swigCPtr, index), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void putByIndex(int index, OdRxValue element) {
    sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_putByIndex(swigCPtr, index, OdRxValue.getCPtr(element));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertByIndex(int index, OdRxValue element) {
    sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_insertByIndex(swigCPtr, index, OdRxValue.getCPtr(element));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createAggrInstanceByIndex(int index, out OdDAI_Aggr newAggr) {
    IntPtr cPtr_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_createAggrInstanceByIndex(swigCPtr, index, out cPtr_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      var mem = MemoryManager.GetMemoryManager(); var trans = mem.GetCurrentTransaction();
      if(trans != null) trans.AddObject(Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), cPtr_newAggr, true));
      newAggr = Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), cPtr_newAggr, trans == null);
    }
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_AggrOrdered_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} 

}
