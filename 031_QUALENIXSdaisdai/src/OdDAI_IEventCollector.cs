/*
 * Wraps a native event collector and forwards to it recording start and stop notifications and
 * logged events. An event can be logged either as a function id, error code and description, or as
 * an error event object. Each call rethrows any exception the native side left pending. Disposal
 * deletes the native object only when this wrapper owns it, then zeroes the handle.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_IEventCollector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_IEventCollector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_IEventCollector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_IEventCollector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_IEventCollector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void onStartEventRecording() {
    sdai_GlobalsPINVOKE.OdDAI_IEventCollector_onStartEventRecording(swigCPtr);
    // After the native call returns, any exception recorded as pending is retrieved and thrown
    // here, so native failures surface as managed exceptions.
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onStopEventRecording() {
    sdai_GlobalsPINVOKE.OdDAI_IEventCollector_onStopEventRecording(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void logEvent(string functionID, uint error, string descpt) {
    sdai_GlobalsPINVOKE.OdDAI_IEventCollector_logEvent__SWIG_0(swigCPtr, functionID, error, descpt);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void logEvent(OdDAI_ErrorEvent eventToRecord) {
    // getCPtr turns a null event into a zero handle, so this overload passes a null pointer
    // instead of throwing.
    sdai_GlobalsPINVOKE.OdDAI_IEventCollector_logEvent__SWIG_1(swigCPtr, OdDAI_ErrorEvent.getCPtr(eventToRecord));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because it is static and takes a raw pointer, no wrapper instance is needed to get the class
  /// name that the native side reports.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_IEventCollector_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
