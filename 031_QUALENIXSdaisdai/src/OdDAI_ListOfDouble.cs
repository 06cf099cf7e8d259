/*
 * Wraps a native list of doubles through a handle and forwards every operation to an
 * sdai_GlobalsPINVOKE entry point. Unlike the handle-based lists, addByIndex passes the double
 * value itself rather than a wrapper handle. Public constructors own the list they create, so
 * Dispose deletes it once via delete_OdDAI_ListOfDouble, while the result of Assign is non-owning
 * and only detached. Native errors are rethrown after most calls from the pending-exception slot.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ListOfDouble : OdDAI_AggrOrdered {
  /// <summary>
  /// Native pointer as supplied, distinct from the upcast pointer passed to the base; cleared to
  /// zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose deletes it. The base is
  /// built from the upcast result, not cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfDouble(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so IsEqual, Assign and the copy constructor forward null as a null
  /// native pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfDouble obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on this instance, ownership is cleared before the delete so the native list is
  /// freed at most once. The handle is then zeroed, so a second call only reaches base.Dispose.
  /// Example: for a wrapper from Assign, ownership is false and only the handle is reset.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfDouble(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  /// <summary>
  /// Creates and owns a new native list; a native error is thrown only once the wrapper already
  /// exists.
  /// </summary>
  public OdDAI_ListOfDouble() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfDouble__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfDouble(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfDouble__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy from other's handle; the copy is owned by this wrapper no matter whether other
  /// owns its list.
  /// </summary>
  public OdDAI_ListOfDouble(OdDAI_ListOfDouble other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfDouble__SWIG_2(OdDAI_ListOfDouble.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double and the index are passed straight through; with no managed checks, an invalid index
  /// appears only as the pending native exception.
  /// </summary>
  public void addByIndex(int indexAddAfter, double elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_addByIndex(swigCPtr, indexAddAfter, elementToAdd);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pointer passed by reference since the native call may replace it.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    HandleRef tempRef_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd);
    System.IntPtr intPtr_aggrToAdd = tempRef_aggrToAdd.Handle;
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref intPtr_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Executes even if the pending exception is thrown. A changed pointer makes the caller's
      // variable a fresh OdDAI_Aggr wrapper built with false around the new pointer; an unchanged
      // one leaves the caller's wrapper as it was.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != intPtr_aggrToAdd)
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), intPtr_aggrToAdd, false);
    }
  }

  /// <summary>
  /// Any range check on ind happens natively and is reported through the rethrown exception.
  /// </summary>
  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side decides equality from both handles; wrapper identity plays no part.
  /// </summary>
  public bool IsEqual(OdDAI_ListOfDouble right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_IsEqual(swigCPtr, OdDAI_ListOfDouble.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned wrapper is built with ownership false, so its Dispose never deletes the native list.
  /// </summary>
  public OdDAI_ListOfDouble Assign(OdDAI_ListOfDouble right) {
    OdDAI_ListOfDouble ret = new OdDAI_ListOfDouble(sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_Assign__SWIG_0(swigCPtr, OdDAI_ListOfDouble.getCPtr(right)), false);
    return ret;
  }

  /// <summary>
  /// The returned array wrapper is built with false as its second argument, and the pending
  /// exception is checked after construction.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray getArray() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdDoubleValuesArray(sdai_GlobalsPINVOKE.OdDAI_ListOfDouble_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
