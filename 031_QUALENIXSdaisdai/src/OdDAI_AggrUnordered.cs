/*
 * Wraps a native unordered aggregate, supporting adding and removing items by value and creating a
 * nested aggregate. Add and Remove pass the item's pointer to native code and return the native
 * boolean result; every call rethrows any pending native exception.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_AggrUnordered : OdDAI_Aggr {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public OdDAI_AggrUnordered(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AggrUnordered_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsableAttribute(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AggrUnordered obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Same single-release guard as the other wrappers in this namespace: the ownership flag is
    // cleared first and the handle is zeroed after.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AggrUnordered(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool Add(OdRxValue anItem) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrUnordered_Add(swigCPtr, OdRxValue.getCPtr(anItem));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdRxValue anItem) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AggrUnordered_Remove(swigCPtr, OdRxValue.getCPtr(anItem));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createAggrInstance(out OdDAI_Aggr newAggr) {
    // Starts at zero so the finally block has a defined value if the native call throws before
    // writing it.
    IntPtr cPtr_newAggr = IntPtr.Zero;
    try {
      sdai_GlobalsPINVOKE.OdDAI_AggrUnordered_createAggrInstance(swigCPtr, out cPtr_newAggr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      var mem = MemoryManager.GetMemoryManager(); var trans = mem.GetCurrentTransaction();
      if(trans != null) trans.AddObject(Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), cPtr_newAggr, true));
      newAggr = Helpers.odCreateObjectInternal<QUALENIX.Sdai.sdai.OdDAI_Aggr>(typeof(QUALENIX.Sdai.sdai.OdDAI_Aggr), cPtr_newAggr, trans == null);
    }
  }

} 

}
