/*
 * Wraps a native non-persistent list of SDAI objects so managed code can add, remove, compare,
 * copy and read its elements. Every call passes the stored native pointer to the interop layer.
 * After the call returns, any error the native side left pending is rethrown as a managed
 * exception. A wrapper built by the public constructors owns its native list. Dispose deletes the
 * list only when it is owned, then hands off to the base aggregate's cleanup. The wrappers
 * returned by Assign and getArray never own their native memory.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_NonPersistentList : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_NonPersistentList(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_NonPersistentList obj) {
    // A null wrapper maps to a zero handle, so null can be passed to native calls without a
    // separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The handle is zeroed before base.Dispose runs. A second Dispose therefore finds Handle equal
    // to IntPtr.Zero, skips the delete and only reruns the base cleanup.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so this wrapper cannot delete the same native
          // list a second time.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_NonPersistentList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdDAI_NonPersistentList() : this(sdai_GlobalsPINVOKE.new_OdDAI_NonPersistentList__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_NonPersistentList(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_NonPersistentList__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_NonPersistentList(OdDAI_NonPersistentList other) : this(sdai_GlobalsPINVOKE.new_OdDAI_NonPersistentList__SWIG_2(OdDAI_NonPersistentList.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_OdDAIObjectSDAI elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_addByIndex(swigCPtr, indexAddAfter, OdDAI_OdDAIObjectSDAI.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    IntPtr cPtr = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    try {
      // The native call takes the aggregate pointer by reference and may replace it, which is why
      // a local copy of the handle is passed.
      sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref cPtr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // When the pointer changed, aggrToAdd is rebound to a non-owning wrapper of the new pointer.
      // Because this sits in finally, it happens even when the pending-exception check above
      // throws.
      if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != cPtr) aggrToAdd = Kernel.TD_RootIntegrated.Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), cPtr, false);
    }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int retValue = sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public bool IsEqual(OdDAI_NonPersistentList right) {
    bool retValue = sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_IsEqual(swigCPtr, OdDAI_NonPersistentList.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public OdDAI_NonPersistentList Assign(OdDAI_NonPersistentList right) {
    // The result wraps the pointer returned by the native assignment with ownership set to false,
    // so disposing it leaves the native list alive.
    return new OdDAI_NonPersistentList(sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_Assign__SWIG_0(swigCPtr, OdDAI_NonPersistentList.getCPtr(right)), false);
  }

  public OdArray_OdDAI_OdDAIObjectSDAI__p_OdObjectsAllocator getArray() {
    // The array wrapper is also created without ownership, so disposing it frees nothing on the
    // native side.
    OdArray_OdDAI_OdDAIObjectSDAI__p_OdObjectsAllocator retValue = new OdArray_OdDAI_OdDAIObjectSDAI__p_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_NonPersistentList_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

}

}
