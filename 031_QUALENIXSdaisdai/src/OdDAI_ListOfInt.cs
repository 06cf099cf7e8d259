/*
 * Wraps a native list of integers through a handle, with each method forwarding to an
 * sdai_GlobalsPINVOKE function of the same name. addByIndex sends the int value directly instead
 * of a wrapper handle. Lists made by the public constructors are owned and deleted once by Dispose
 * through delete_OdDAI_ListOfInt; Assign hands back a non-owning wrapper that Dispose only
 * detaches. Native errors are rethrown after most calls.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ListOfInt : OdDAI_AggrOrdered {
  /// <summary>
  /// Pointer as received, separate from the upcast pointer kept by the base; reset to zero in
  /// Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Adopts a native pointer; cMemoryOwn controls whether Dispose deletes it, and the base is built
  /// from the upcast result.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfInt(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfInt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so null arguments are passed on as null native pointers instead of
  /// throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfInt obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks this instance and clears ownership before the native delete so the list is freed at most
  /// once. The handle is zeroed afterwards, so a repeat call reaches only base.Dispose. For a
  /// wrapper with ownership false, only the handle is reset.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfInt(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  /// <summary>
  /// Creates and owns a new native list; any native error is thrown after the wrapper has been
  /// built.
  /// </summary>
  public OdDAI_ListOfInt() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfInt__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfInt(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfInt__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy built from other's handle and owned here, whatever other's own ownership is.
  /// </summary>
  public OdDAI_ListOfInt(OdDAI_ListOfInt other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfInt__SWIG_2(OdDAI_ListOfInt.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int and index pass through untouched; without managed checks, a bad index is reported only
  /// through the pending native exception.
  /// </summary>
  public void addByIndex(int indexAddAfter, int elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfInt_addByIndex(swigCPtr, indexAddAfter, elementToAdd);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The aggregate pointer is passed by reference because the native call may substitute another.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    HandleRef tempRef_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd);
    System.IntPtr intPtr_aggrToAdd = tempRef_aggrToAdd.Handle;
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfInt_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref intPtr_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Runs even when the exception propagates. On a changed pointer the caller's variable is
      // rebound to a new OdDAI_Aggr wrapper built with false; otherwise the caller's wrapper is
      // kept.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != intPtr_aggrToAdd)
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), intPtr_aggrToAdd, false);
    }
  }

  /// <summary>
  /// Index validation, if any, happens natively and comes back as the rethrown exception.
  /// </summary>
  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfInt_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfInt_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decided by the native side from both handles, not by wrapper identity.
  /// </summary>
  public bool IsEqual(OdDAI_ListOfInt right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfInt_IsEqual(swigCPtr, OdDAI_ListOfInt.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership false on the result, so its Dispose never deletes the native list.
  /// </summary>
  public OdDAI_ListOfInt Assign(OdDAI_ListOfInt right) {
    OdDAI_ListOfInt ret = new OdDAI_ListOfInt(sdai_GlobalsPINVOKE.OdDAI_ListOfInt_Assign__SWIG_0(swigCPtr, OdDAI_ListOfInt.getCPtr(right)), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native array with false as the second argument and checks the pending exception
  /// after building it.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt getArray() {
    QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt ret = new QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt(sdai_GlobalsPINVOKE.OdDAI_ListOfInt_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
