/*
 * Wraps a native ordered list of error events behind a HandleRef so that managed code can
 * construct, copy, edit, compare and read it through sdai_GlobalsPINVOKE calls. Constructors
 * create native lists that this wrapper owns and frees in Dispose, while Assign and getArray
 * return wrappers that do not own their native object. After each native call except Assign, a
 * pending native exception is rethrown as a managed one, so a failure surfaces at the call that
 * caused it.
 */
namespace QUALENIX.Sdai.sdai {
public class OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent : OdDAI_AggrOrdered {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the upcast call, so its native calls see the
  /// base-typed address, while swigCPtr keeps the pointer as given for this class's own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // the same native list twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, and any native call
        // through a disposed wrapper receives a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed whether or not this wrapper still held a handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true marks the new native list as owned, so Dispose deletes it.
  /// </summary>
  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent() : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent other) : this(sdai_GlobalsPINVOKE.new_OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent__SWIG_2(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_ErrorEvent elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_addByIndex(swigCPtr, indexAddAfter, OdDAI_ErrorEvent.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
  // The native call may replace the aggregate it receives, so its handle is passed by reference
  // and compared afterwards.
  global::System.IntPtr swig_ptrTo_aggrToAdd  = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
  try {
    sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptrTo_aggrToAdd);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  } finally {
    // This runs even when an exception is rethrown: if native code changed the pointer, aggrToAdd
    // is replaced by a non-owning wrapper of the new aggregate, and otherwise the caller's object
    // is left as it was.
    if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptrTo_aggrToAdd) aggrToAdd = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptrTo_aggrToAdd, false);
  }
}

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_IsEqual(swigCPtr, OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent Assign(OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent right) {
    // The returned wrapper is non-owning, so disposing it never deletes the native list it points
    // to.
    OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent ret = new OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent(sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_Assign__SWIG_0(swigCPtr, OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator getArray() {
    // The array wrapper is also non-owning, so its native storage is not freed when it is
    // disposed.
    OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_ErrorEvent_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_List_OdSmartPtr_OdDAI_ErrorEvent_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
