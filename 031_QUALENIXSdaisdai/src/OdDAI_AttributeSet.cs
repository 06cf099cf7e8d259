/*
 * Wraps a native attribute-set aggregate in a managed class by forwarding each call, with the
 * stored handle, to an entry point in sdai_GlobalsPINVOKE, then rethrowing any exception the
 * native side left pending. Constructors that create a native object pass ownership true, while
 * wrappers built from Assign and getArray results pass false. Dispose deletes the native object at
 * most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDAI_AttributeSet : OdDAI_AggrOrdered {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_AttributeSet(IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_AttributeSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_AttributeSet obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a managed NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_AttributeSet(swigCPtr);
        }
        // The handle is zeroed even when not owned, so this wrapper no longer refers to the native
        // object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdDAI_AttributeSet() : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeSet__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_AttributeSet(OdDAI_AggregationType aggregationType) : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeSet__SWIG_1(OdDAI_AggregationType.getCPtr(aggregationType)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_AttributeSet(OdDAI_AttributeSet other) : this(sdai_GlobalsPINVOKE.new_OdDAI_AttributeSet__SWIG_2(OdDAI_AttributeSet.getCPtr(other)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addByIndex(int indexAddAfter, OdDAI_Attribute elementToAdd) {
    sdai_GlobalsPINVOKE.OdDAI_AttributeSet_addByIndex(swigCPtr, indexAddAfter, OdDAI_Attribute.getCPtr(elementToAdd));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAggregateInstanceByIndex(int indexAddAfter, ref OdDAI_Aggr aggrToAdd) {
    // The raw pointer is copied out because the native call takes it by reference and may replace
    // it.
    IntPtr swig_ptr_to_aggrToAdd = OdDAI_Aggr.getCPtr(aggrToAdd).Handle;
    try {
        sdai_GlobalsPINVOKE.OdDAI_AttributeSet_addAggregateInstanceByIndex(swigCPtr, indexAddAfter, ref swig_ptr_to_aggrToAdd);
        if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
        // Running in finally, this rebinds aggrToAdd to a non-owning wrapper whenever the native
        // side swapped the pointer, even if an exception is being thrown.
        if (OdDAI_Aggr.getCPtr(aggrToAdd).Handle != swig_ptr_to_aggrToAdd)
            aggrToAdd = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), swig_ptr_to_aggrToAdd, false);
    }
  }

  public void removeByIndex(int ind) {
    sdai_GlobalsPINVOKE.OdDAI_AttributeSet_removeByIndex(swigCPtr, ind);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getValueBoundByIndex(int index) {
    int ret = sdai_GlobalsPINVOKE.OdDAI_AttributeSet_getValueBoundByIndex(swigCPtr, index);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_AttributeSet right) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_AttributeSet_IsEqual(swigCPtr, OdDAI_AttributeSet.getCPtr(right));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_AttributeSet Assign(OdDAI_AttributeSet right) {
    // Passing false means the returned wrapper's Dispose never deletes the native object this
    // returns.
    OdDAI_AttributeSet ret = new OdDAI_AttributeSet(sdai_GlobalsPINVOKE.OdDAI_AttributeSet_Assign__SWIG_0(swigCPtr, OdDAI_AttributeSet.getCPtr(right)), false);
    return ret;
  }

  public OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator getArray() {
    OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator ret = new OdArray_OdSmartPtr_OdDAI_Attribute_OdObjectsAllocator(sdai_GlobalsPINVOKE.OdDAI_AttributeSet_getArray(swigCPtr), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
