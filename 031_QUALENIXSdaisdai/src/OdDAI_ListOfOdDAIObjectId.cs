/*
 * Lets managed code work with a native ordered list of OdDAIObjectId values. Methods hand this
 * object's native pointer and any argument handles to sdai_GlobalsPINVOKE functions. Each then
 * raises whatever exception the native side left pending. Two pointers refer to the one native
 * object: the upcast one passed to OdDAI_AggrOrdered and the derived one kept here. Disposal
 * deletes the native list only if the wrapper was marked as owner when built.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  
public class OdDAI_ListOfOdDAIObjectId : OdDAI_AggrOrdered {
  /// <summary>
  /// The base class is built from the upcast pointer while this class keeps cPtr unchanged for its
  /// own calls; cMemoryOwn says whether Dispose deletes the native list.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfOdDAIObjectId(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_SWIGUpcast(cPtr), cMemoryOwn) {
    // Referencing this wrapper from the HandleRef keeps it alive while a native call that holds
    // the handle runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ListOfOdDAIObjectId obj) {
    // A null argument produces a zero handle, passed natively as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // With the lock held, the ownership flag is turned off before deletion, so no second or
    // concurrent Dispose can delete the native list again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfOdDAIObjectId(swigCPtr);
        }
        // Any non-zero handle is cleared here, owned or not, so the stale pointer cannot be used
        // afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup continues in the base class on every path.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Each public constructor passes true, so this wrapper owns the native list and deletes it on
  /// Dispose.
  /// </summary>
  public OdDAI_ListOfOdDAIObjectId() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdDAIObjectId__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdDAIObjectId(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdDAIObjectId__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdDAIObjectId(OdDAI_ListOfOdDAIObjectId other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdDAIObjectId__SWIG_2(OdDAI_ListOfOdDAIObjectId.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAIObjectId elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_addByIndex(swigCPtr, indexAddAfter, OdDAIObjectId.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    global::System.IntPtr swig_ptrTo_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    // The aggregate's native pointer travels by ref and can be replaced by the call. Even when a
    // pending exception is rethrown, the finally block compares the pointers. If they differ, it
    // assigns aggrToAdd a new wrapper with ownership false. Worked case: a null aggrToAdd starts
    // as zero; a non-zero pointer written back gives the caller a wrapper.
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false); }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ListOfOdDAIObjectId right) {
    // If right is null, the native comparison receives a zero handle.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_IsEqual(swigCPtr, OdDAI_ListOfOdDAIObjectId.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfOdDAIObjectId Assign(OdDAI_ListOfOdDAIObjectId right) {
    // The wrapper returned is not an owner, so disposing it keeps the native list intact.
    OdDAI_ListOfOdDAIObjectId ret = new OdDAI_ListOfOdDAIObjectId(sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_Assign__SWIG_0(swigCPtr, OdDAI_ListOfOdDAIObjectId.getCPtr(right)), false);
    return ret;
  }

  public OdDAIObjectIds getArray() {
    // OdDAIObjectIds is created with ownership false, so the caller gets a view without ownership.
    OdDAIObjectIds ret = new OdDAIObjectIds(sdai_GlobalsPINVOKE.OdDAI_ListOfOdDAIObjectId_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
