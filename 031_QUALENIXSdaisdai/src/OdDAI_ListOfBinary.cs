/*
 * Wraps a native list of binary values behind a handle and forwards each operation to a matching
 * sdai_GlobalsPINVOKE entry point. The public constructors other than the handle one create a
 * native list and pass true for ownership, so Dispose later calls delete_OdDAI_ListOfBinary once.
 * Assign instead returns a wrapper built with false, which Dispose only detaches. After most
 * native calls a pending native exception is checked and rethrown, so native errors reach callers
 * as ordinary managed exceptions.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_ListOfBinary : OdDAI_AggrOrdered {
  /// <summary>
  /// Pointer exactly as passed in, kept apart from the upcast pointer handed to the base; Dispose
  /// resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// is given the result of the upcast call rather than cPtr itself.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ListOfBinary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to IsEqual, Assign or the copy
  /// constructor sends the native side a null pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfBinary obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. Ownership is cleared before the native delete so the
  /// pointer is deleted at most once. The handle is then zeroed, so a second Dispose skips both
  /// steps and only calls base.Dispose. Example: a wrapper from Assign has ownership false, so
  /// disposing it only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ListOfBinary(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  
  /// <summary>
  /// Creates a new native list owned by this wrapper; a pending native exception is thrown only
  /// after the wrapper is already built.
  /// </summary>
  public OdDAI_ListOfBinary() : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBinary__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ListOfBinary(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBinary__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new list from other's handle, and this wrapper owns it whatever
  /// other's ownership is.
  /// </summary>
  public OdDAI_ListOfBinary(OdDAI_ListOfBinary other) : this(sdai_GlobalsPINVOKE.new_OdDAI_ListOfBinary__SWIG_2(OdDAI_ListOfBinary.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's native handle and the index unchanged; no managed range check is made, so
  /// a bad index surfaces only as the pending exception.
  /// </summary>
  public void addByIndex(int indexAddAfter, OdDAI_Binary elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_addByIndex(swigCPtr, indexAddAfter, OdDAI_Binary.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call receives the aggregate pointer by reference and may replace it.
  /// </summary>
  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    HandleRef tempRef_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd);
    System.IntPtr intPtr_aggrToAdd = tempRef_aggrToAdd.Handle;
    try {
      sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref intPtr_aggrToAdd);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Runs even when the pending exception is thrown. If the native side changed the pointer,
      // the caller's variable is rebound to a new OdDAI_Aggr wrapper around the returned pointer,
      // built with false; otherwise the caller keeps the original wrapper.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != intPtr_aggrToAdd)
        aggrToAdd = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), intPtr_aggrToAdd, false);
    }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided natively from both handles rather than by comparing wrappers.
  /// </summary>
  public bool IsEqual(OdDAI_ListOfBinary right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_IsEqual(swigCPtr, OdDAI_ListOfBinary.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper has ownership false, so disposing it never deletes the native list it
  /// points to.
  /// </summary>
  public OdDAI_ListOfBinary Assign(OdDAI_ListOfBinary right) {
    OdDAI_ListOfBinary ret = new OdDAI_ListOfBinary(sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_Assign__SWIG_0(swigCPtr, OdDAI_ListOfBinary.getCPtr(right)), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native array with false as its second argument, as Assign does, and checks the
  /// pending exception only after the wrapper exists.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdArray_OdDAI_Binary_OdObjectsAllocator getArray() {
    QUALENIX.Sdai.sdai.OdArray_OdDAI_Binary_OdObjectsAllocator ret = new QUALENIX.Sdai.sdai.OdArray_OdDAI_Binary_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_ListOfBinary_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
