/*
 * Wraps a native list of where-rule objects so managed code can create, copy, edit, compare and
 * read it through calls into the native library. Each wrapper keeps its own handle to the native
 * object, while the base class gets an upcast pointer to the same object. After most native calls,
 * a pending native exception is rethrown as a managed one. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
  using static QUALENIX.Kernel.TD_RootIntegrated.Helpers;
  using static QUALENIX.Sdai.sdai.sdai_GlobalsPINVOKE;
  
  public class OdDAI_ListOfWhereRule : OdDAI_AggrOrdered {
    /// <summary>
    /// Raw handle to the native list; Dispose sets it to IntPtr.Zero, so later calls pass a null
    /// pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDAI_ListOfWhereRule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdDAI_ListOfWhereRule_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ListOfWhereRule obj) {
      // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
      // managed exception.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing ownership before the delete means a second Dispose skips the delete; the
          // handle is reset even when this wrapper never owned it.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            delete_OdDAI_ListOfWhereRule(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each public constructor passes true, so the new native list is owned and freed on Dispose.
    /// </summary>
    public OdDAI_ListOfWhereRule() : this(new_OdDAI_ListOfWhereRule__SWIG_0(), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public OdDAI_ListOfWhereRule(OdDAI_AggregationType aggregationType) : this(new_OdDAI_ListOfWhereRule__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public OdDAI_ListOfWhereRule(OdDAI_ListOfWhereRule other) : this(new_OdDAI_ListOfWhereRule__SWIG_2(OdDAI_ListOfWhereRule.getCPtr(other)), true) {
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public new void addByIndex(int indexAddAfter, OdDAI_WhereRule elementToAdd) {
      OdDAI_ListOfWhereRule_addByIndex(swigCPtr, indexAddAfter, OdDAI_WhereRule.getCPtr(elementToAdd));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public new void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
      global::System.IntPtr aggrPtr = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
      try {
        // The native call may replace the pointer held in aggrPtr.
        OdDAI_ListOfWhereRule_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref aggrPtr);
        if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      } finally {
        // In finally, so even after an exception, aggrToAdd is rebound to a non-owning wrapper
        // when the pointer changed.
        if(OdDAI_Aggr.getCPtr(aggrToAdd).Handle != aggrPtr) aggrToAdd = odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), aggrPtr, false);
      }
    }

    public new void removeByIndex(int ind) {
      OdDAI_ListOfWhereRule_removeByIndex(swigCPtr, ind);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
    }

    public new int getValueBoundByIndex(int index) {
      int ret = OdDAI_ListOfWhereRule_getValueBoundByIndex(swigCPtr, index);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public new bool IsEqual(OdDAI_ListOfWhereRule right) {
      bool ret = OdDAI_ListOfWhereRule_IsEqual(swigCPtr, OdDAI_ListOfWhereRule.getCPtr(right));
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

    public new OdDAI_ListOfWhereRule Assign(OdDAI_ListOfWhereRule right) {
      // The returned wrapper does not own the native object, so disposing it frees nothing.
      return new OdDAI_ListOfWhereRule(OdDAI_ListOfWhereRule_Assign__SWIG_0(swigCPtr, OdDAI_ListOfWhereRule.getCPtr(right)), false);
    }

    public new OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator getArray() {
      // The array wrapper is non-owning, so disposing it leaves the native array in place.
      OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_WhereRule_OdObjectsAllocator(OdDAI_ListOfWhereRule_getArray(swigCPtr), false);
      if (SWIGPendingException.Pending) throw SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
