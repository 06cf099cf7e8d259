/*
 * Wraps a native anchor object behind a managed handle, so its value can be read and written as
 * text or as one of several typed values through calls into sdai_GlobalsPINVOKE. Every method
 * passes swigCPtr to its native entry point and then checks SWIGPendingException, so a native
 * error surfaces as a managed exception thrown in the calling method. The bool that each
 * getTypedValue overload returns comes straight from the native call. Dispose or the finalizer
 * releases the native object only when this wrapper owns it. After that, swigCPtr is zero.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_Anchor : global::System.IDisposable {
  /// <summary>
  /// Native pointer to the anchor; it holds IntPtr.Zero once the wrapper has been disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must delete the native object on dispose; when false, the native
  /// object belongs to someone else and is left alone.
  /// </summary>
  protected bool swigCMemOwn;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Anchor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    // The caller decides ownership: passing false for a pointer that other code frees avoids a
    // double delete.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_Anchor obj) {
    // A null wrapper maps to a zero handle, so native calls given a null argument receive a null
    // pointer instead of failing on a managed null dereference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Anchor() {
    // Passes false because the finalizer runs on the finalizer thread, where only the native
    // resource is released.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and another Dispose call on the same object from both
    // deleting the native object.
    lock(this) {
      // A zero handle means the object is already disposed, so a second Dispose call does nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even a repeated path cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Anchor(swigCPtr);
        }
        // The handle is reset whether or not the object was owned, so later calls see a disposed
        // wrapper.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string getValue() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getValue(swigCPtr);
    // Each native call is followed by this check: a pending native error is retrieved and rethrown
    // here, and then ret is discarded.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(string newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setValue(swigCPtr, newValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads are picked by the argument's C# type; int and double go to separate native entry
  /// points, so a literal 1 and 1.0 store different typed values.
  /// </summary>
  public void setTypedValue(int newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_0(swigCPtr, newValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag; valueToGet is whatever the native call wrote.
  /// </summary>
  public bool getTypedValue(out int valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_0(swigCPtr, out valueToGet);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(double newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_1(swigCPtr, newValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(out double valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_1(swigCPtr, out valueToGet);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_Boolean newValue) {
    // The wrapper is passed as its native handle, so a null newValue arrives as a null pointer.
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_2(swigCPtr, OdDAI_Boolean.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller supplies the target object, and only its handle is passed; the wrapper reference
  /// itself is never replaced.
  /// </summary>
  public bool getTypedValue(OdDAI_Boolean valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_2(swigCPtr, OdDAI_Boolean.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_Logical newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_3(swigCPtr, OdDAI_Logical.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAI_Logical valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_3(swigCPtr, OdDAI_Logical.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(string newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_4(swigCPtr, newValue);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(ref string valueToGet) {
    // The current string is copied into an unmanaged Unicode buffer so the native call can read it
    // and may replace it through the ref pointer.
    IntPtr intPtr_valueToGet = Marshal.StringToCoTaskMemUni(valueToGet);
    IntPtr intPtr_valueToGet_init = intPtr_valueToGet;

    try
    {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_4(swigCPtr, ref intPtr_valueToGet);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // The string is read back only when the pointer changed. For example, if valueToGet is "a"
      // and the native call leaves the buffer pointer as it was, valueToGet stays "a" even if the
      // result is false.
      if (intPtr_valueToGet != intPtr_valueToGet_init) {
        valueToGet = Marshal.PtrToStringUni(intPtr_valueToGet);
      }
      // The callee may free the buffer it was given and hand back a new one, so the final pointer
      // is freed, once.
      Marshal.FreeCoTaskMem(intPtr_valueToGet);
    }
  }

  public void setTypedValue(OdDAIObjectId newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_5(swigCPtr, OdDAIObjectId.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAIObjectId valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_5(swigCPtr, OdDAIObjectId.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_Aggr newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_6(swigCPtr, OdDAI_Aggr.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAI_Aggr valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_6(swigCPtr, OdDAI_Aggr.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_AttributeDataBlock newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_7(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAI_AttributeDataBlock valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_7(swigCPtr, OdDAI_AttributeDataBlock.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_EnumValueInfo newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_8(swigCPtr, OdDAI_EnumValueInfo.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAI_EnumValueInfo valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_8(swigCPtr, OdDAI_EnumValueInfo.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTypedValue(OdDAI_Number newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_9(swigCPtr, OdDAI_Number.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the handle-only overloads, this one can replace the caller's wrapper: a null argument
  /// is passed as a zero pointer.
  /// </summary>
  public bool getTypedValue(ref OdDAI_Number valueToGet) {
    global::System.IntPtr intPtr_valueToGet = (valueToGet == null) ? IntPtr.Zero : OdDAI_Number.getCPtr(valueToGet).Handle;
    IntPtr intPtr_valueToGet_init = intPtr_valueToGet;

    try
    {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_9(swigCPtr, ref intPtr_valueToGet);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // If the native side returns a zero pointer, the caller's reference becomes null.
      if (intPtr_valueToGet == IntPtr.Zero) {
        valueToGet = null;
      }
      // A different pointer means the native side produced another object, so a fresh wrapper is
      // built for it; an unchanged pointer leaves the caller's wrapper in place.
      if (intPtr_valueToGet != intPtr_valueToGet_init) {
        valueToGet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Number>(intPtr_valueToGet, true, false);
      }
    }
  }

  public void setTypedValue(OdDAI_Binary newValue) {
    sdai_GlobalsPINVOKE.OdDAI_Anchor_setTypedValue__SWIG_10(swigCPtr, OdDAI_Binary.getCPtr(newValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTypedValue(OdDAI_Binary valueToGet) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getTypedValue__SWIG_10(swigCPtr, OdDAI_Binary.getCPtr(valueToGet));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, it asks the native side for the runtime
  /// class name of whatever object that pointer refers to.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Anchor_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
