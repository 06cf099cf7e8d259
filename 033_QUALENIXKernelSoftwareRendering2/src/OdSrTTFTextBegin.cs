/*
 * Wraps a native record object so managed code can create it, read and write three of its native
 * fields, and forward play and recordSize to it. Every member passes swigCPtr to a native entry
 * point. It then rethrows any exception that the native call left pending, so a native failure
 * surfaces as a managed exception right after the call. Ownership follows the cMemoryOwn flag, and
 * only a wrapper built with true deletes the native object in Dispose.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrTTFTextBegin : OdSrRecord {
  private HandleRef swigCPtr;

  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrTTFTextBegin(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrTTFTextBegin obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // After the first Dispose the handle is zero, so repeated calls skip the delete and nothing
      // is freed twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete so no later path deletes the same
          // object again; base.Dispose runs whether or not this wrapper owned it.
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTTFTextBegin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d m_textHeightVector {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_textHeightVector_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_textHeightVector_get(swigCPtr);
      // The vector wrapper is built with ownership false, so disposing it never deletes the native
      // member; a zero native pointer yields null.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdSrTTFTextJumper m_pJumper {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_pJumper_set(swigCPtr, OdSrTTFTextJumper.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_pJumper_get(swigCPtr);
      OdSrTTFTextJumper ret = (cPtr == IntPtr.Zero) ? null : new OdSrTTFTextJumper(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdSrRecord m_pMarker {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_pMarker_set(swigCPtr, OdSrRecord.getCPtr(value));
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_m_pMarker_get(swigCPtr);
      // The marker is always returned typed as the base OdSrRecord, as a non-owning wrapper.
      OdSrRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrRecord(cPtr, false);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ulong recordSize() {
    ulong ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrTTFTextBegin_recordSize(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so this wrapper's Dispose deletes it.
  /// </summary>
  public OdSrTTFTextBegin() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTTFTextBegin(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
