/*
 * Wraps a native list of boolean values reached through a handle, with each method forwarding to
 * an sdai_GlobalsPINVOKE call of the same name. The three public constructors create a native list
 * and pass true for ownership, so Dispose will delete it exactly once through
 * delete_OdDAI_ListOfBoolean. Wrappers made by Assign pass false and are only detached when
 * disposed. Most calls check for a pending native exception afterwards and rethrow it as a managed
 * exception.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ListOfBoolean : OdDAI_AggrOrdered {
  /// <summary>
  /// Pointer as given to the constructor, separate from the upcast pointer held by the base; zeroed
  /// by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Takes an existing native pointer; with cMemoryOwn false, Dispose leaves the native list alive.
  /// The base receives the upcast pointer, not cPtr directly.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfBoolean(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches the native side as a null pointer
  /// rather than failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfBoolean obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks this instance, clears ownership before calling the native delete so the list is freed at
  /// most once, then zeroes the handle. A repeated Dispose finds a zero handle and goes straight to
  /// base.Dispose. A wrapper built with ownership false skips the delete and is only detached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfBoolean(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  /// <summary>
  /// Creates and owns a new native list; if the native side reported an error, it is thrown after
  /// the wrapper has been built.
  /// </summary>
  public OdDAI_ListOfBoolean() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBoolean__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfBoolean(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBoolean__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native side from other's handle; the new list is owned here regardless of
  /// whether other owns its own.
  /// </summary>
  public OdDAI_ListOfBoolean(OdDAI_ListOfBoolean other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBoolean__SWIG_2(OdDAI_ListOfBoolean.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the element's handle with the index as given; index errors are reported only through
  /// the pending native exception.
  /// </summary>
  public void addByIndex(int indexAddAfter, OdDAI_Boolean elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_addByIndex(swigCPtr, indexAddAfter, OdDAI_Boolean.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The aggregate pointer is passed by reference because the native side may hand back a different
  /// one.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    HandleRef tempRef_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd);
    System.IntPtr intPtr_aggrToAdd = tempRef_aggrToAdd.Handle;
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref intPtr_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Runs even when an exception is being thrown. If the pointer changed, the caller's variable
      // is replaced by a new OdDAI_Aggr wrapper built with false around the new pointer; otherwise
      // the caller keeps the original wrapper.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != intPtr_aggrToAdd)
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), intPtr_aggrToAdd, false);
    }
  }

  /// <summary>
  /// No managed bounds check; an out-of-range ind shows up only as the rethrown native exception.
  /// </summary>
  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares natively through both handles; a null right is passed as a zero handle.
  /// </summary>
  public bool IsEqual(OdDAI_ListOfBoolean right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_IsEqual(swigCPtr, OdDAI_ListOfBoolean.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership false, so disposing the returned wrapper only detaches it and never frees
  /// the native list.
  /// </summary>
  public OdDAI_ListOfBoolean Assign(OdDAI_ListOfBoolean right) {
    OdDAI_ListOfBoolean ret = new OdDAI_ListOfBoolean(sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_Assign__SWIG_0(swigCPtr, OdDAI_ListOfBoolean.getCPtr(right)), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native array with false as the second argument; the pending exception is checked
  /// only after the wrapper is created.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdArray_OdDAIboolean_OdObjectsAllocator getArray() {
    QUALENIX.Sdai.sdai.OdArray_OdDAIboolean_OdObjectsAllocator ret = new QUALENIX.Sdai.sdai.OdArray_OdDAIboolean_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfBoolean_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
