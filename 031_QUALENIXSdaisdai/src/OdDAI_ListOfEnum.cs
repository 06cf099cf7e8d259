/*
 * Wraps a native list of enumeration values held behind a handle, passing each operation to a
 * matching sdai_GlobalsPINVOKE function. Public constructors pass true for ownership, so Dispose
 * later frees the native list once through delete_OdDAI_ListOfEnum. Assign returns a wrapper built
 * with false that Dispose only detaches. Most calls are followed by a check that rethrows any
 * pending native exception in managed code.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ListOfEnum : OdDAI_AggrOrdered {
  /// <summary>
  /// Holds the pointer as passed in, not the upcast one given to the base; Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Adopts a native pointer; only with cMemoryOwn true will Dispose delete it. The base gets the
  /// upcast pointer instead of cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfEnum(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, letting a null argument travel to the native side as a null
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfEnum obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Within a lock on this instance, ownership is dropped before the native delete, preventing a
  /// second free. The handle is zeroed afterwards, so another Dispose skips to base.Dispose. A
  /// non-owning wrapper, such as one from Assign, just has its handle reset.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfEnum(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  /// <summary>
  /// Creates a native list that this wrapper owns; a reported native error is thrown after the
  /// wrapper is constructed.
  /// </summary>
  public OdDAI_ListOfEnum() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfEnum__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfEnum(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfEnum__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Natively copies other through its handle; ownership of the copy lies with this wrapper
  /// independently of other.
  /// </summary>
  public OdDAI_ListOfEnum(OdDAI_ListOfEnum other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfEnum__SWIG_2(OdDAI_ListOfEnum.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the element's handle and the unchanged index; errors from a bad index return only as
  /// the pending native exception.
  /// </summary>
  public void addByIndex(int indexAddAfter, OdDAI_Enum elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_addByIndex(swigCPtr, indexAddAfter, OdDAI_Enum.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native function takes the aggregate pointer by reference and may write a different one
  /// back.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    HandleRef tempRef_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd);
    System.IntPtr intPtr_aggrToAdd = tempRef_aggrToAdd.Handle;
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref intPtr_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Also runs when the exception is thrown. When the pointer changed, the caller's variable
      // becomes a new OdDAI_Aggr wrapper built with false around the new pointer; otherwise the
      // caller's wrapper stays unchanged.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != intPtr_aggrToAdd)
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), intPtr_aggrToAdd, false);
    }
  }

  /// <summary>
  /// No bounds check here; an out-of-range ind is reported only by the rethrown native exception.
  /// </summary>
  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is computed natively from the two handles; null right goes across as a zero handle.
  /// </summary>
  public bool IsEqual(OdDAI_ListOfEnum right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_IsEqual(swigCPtr, OdDAI_ListOfEnum.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result has ownership false, so disposing it leaves the native list untouched.
  /// </summary>
  public OdDAI_ListOfEnum Assign(OdDAI_ListOfEnum right) {
    OdDAI_ListOfEnum ret = new OdDAI_ListOfEnum(sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_Assign__SWIG_0(swigCPtr, OdDAI_ListOfEnum.getCPtr(right)), false);
    return ret;
  }

  /// <summary>
  /// Array wrapper built with false as its second argument; the pending exception is checked once
  /// it exists.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdArray_OdDAI_Enum_OdObjectsAllocator getArray() {
    QUALENIX.Sdai.sdai.OdArray_OdDAI_Enum_OdObjectsAllocator ret = new QUALENIX.Sdai.sdai.OdArray_OdDAI_Enum_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfEnum_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
