/*
 * Wraps a native conversion-options object in a managed class. The class holds the object's
 * pointer in a HandleRef and forwards each property read and write to StepCore_GlobalsPINVOKE
 * calls. After each native call, a pending exception recorded on the native side is rethrown as a
 * managed one. Disposal, whether explicit or by finalizer, deletes the native object only when
 * this wrapper owns it, then zeroes the handle.
 */
namespace QUALENIX.Step.StepCore {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class ConversionOptions : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before deletion so a second
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public ConversionOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ConversionOptions obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConversionOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          StepCore_GlobalsPINVOKE.delete_ConversionOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ConversionOptions_GeneratedObjectType generatedType {
    set {
      // The enum crosses as its underlying int; the getter casts the int back.
      StepCore_GlobalsPINVOKE.ConversionOptions_generatedType_set(swigCPtr, (int)value);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ConversionOptions_GeneratedObjectType ret = (ConversionOptions_GeneratedObjectType)StepCore_GlobalsPINVOKE.ConversionOptions_generatedType_get(swigCPtr);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool returnAsRepresentationItem {
    set {
      StepCore_GlobalsPINVOKE.ConversionOptions_returnAsRepresentationItem_set(swigCPtr, value);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = StepCore_GlobalsPINVOKE.ConversionOptions_returnAsRepresentationItem_get(swigCPtr);
      if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Instances made here own their native memory, so disposing them deletes it.
  /// </summary>
  public ConversionOptions() : this(StepCore_GlobalsPINVOKE.new_ConversionOptions(), true) {
    if (StepCore_GlobalsPINVOKE.SWIGPendingException.Pending) throw StepCore_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
