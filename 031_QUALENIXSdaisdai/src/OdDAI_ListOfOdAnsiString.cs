/*
 * Exposes a native ordered list of ANSI strings to managed code through OdDAI_AggrOrdered. Unlike
 * the other element types, a string to add is passed as a managed string rather than as a wrapper
 * handle. The remaining operations pass this object's native pointer and argument handles to
 * sdai_GlobalsPINVOKE functions and rethrow any pending native exception. The base class holds the
 * upcast pointer, and this class holds the derived one. Dispose frees the native list only if this
 * wrapper was created as its owner.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Sdai.sdai {
  
public class OdDAI_ListOfOdAnsiString : OdDAI_AggrOrdered {
  /// <summary>
  /// The base constructor gets the upcast form of cPtr, and this class keeps cPtr itself;
  /// cMemoryOwn records whether Dispose must delete the native list.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfOdAnsiString(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_SWIGUpcast(cPtr), cMemoryOwn) {
    // Because the HandleRef references this wrapper, it cannot be collected while a native call
    // using the handle is in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ListOfOdAnsiString obj) {
    // For null the result is a zero handle, so natives see a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock, plus resetting the ownership flag before deleting, makes sure the native list is
    // deleted at most once across repeated or parallel Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfOdAnsiString(swigCPtr);
        }
        // Zeroing the handle on every non-zero path stops later calls from reaching the old native
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose is called whether or not there was a handle to release.
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// All three public constructors pass true, so the new native list belongs to this wrapper and is
  /// deleted on Dispose.
  /// </summary>
  public OdDAI_ListOfOdAnsiString() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdAnsiString__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdAnsiString(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdAnsiString__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfOdAnsiString(OdDAI_ListOfOdAnsiString other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfOdAnsiString__SWIG_2(OdDAI_ListOfOdAnsiString.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, string elementToAdd) {
    // The string is handed straight to the native call; no wrapper handle is involved for the
    // element.
    sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_addByIndex(swigCPtr, indexAddAfter, elementToAdd);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    global::System.IntPtr swig_ptrTo_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    // The aggregate is passed as a raw pointer by ref, and the native call may change it. The
    // finally block checks for that even when an exception is rethrown. It then rebinds aggrToAdd
    // to a wrapper with ownership false around the new pointer. Example: null enters as zero; if a
    // non-zero pointer comes back, the caller's variable now holds a wrapper.
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false); }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ListOfOdAnsiString right) {
    // A null right reaches the native comparison as a zero handle.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_IsEqual(swigCPtr, OdDAI_ListOfOdAnsiString.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_ListOfOdAnsiString Assign(OdDAI_ListOfOdAnsiString right) {
    // The result is wrapped with ownership false, so disposing it does not delete the native list.
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_Assign__SWIG_0(swigCPtr, OdDAI_ListOfOdAnsiString.getCPtr(right)), false);
    return ret;
  }

  public global::QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray getArray() {
    // The returned OdAnsiStringArray is constructed with ownership false, so the caller gets a
    // view without ownership.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdAnsiStringArray(sdai_GlobalsPINVOKE.OdDAI_ListOfOdAnsiString_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
