/*
 * Wraps a native record that resets the texture state of the 2D software renderer when replayed.
 * The wrapper keeps a handle to the native object and a flag saying whether it must delete that
 * object. createObject takes no arguments and returns a non-owning wrapper, or null when native
 * code returns a zero pointer. The parameterless constructor allocates an owning record. play
 * replays the record into an OdSrFrameContext and then rethrows any queued native exception.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrResetTextureRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrResetTextureRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrResetTextureRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrResetTextureRecord obj) {
    // A null argument maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Once the handle is zero, later Dispose calls skip the delete and only call the base.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrResetTextureRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext context) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrResetTextureRecord_play(swigCPtr, OdSrFrameContext.getCPtr(context));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdSrResetTextureRecord createObject() {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrResetTextureRecord_createObject();
    // Ownership false: disposing this wrapper does not free the native record.
    OdSrResetTextureRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrResetTextureRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdSrResetTextureRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrResetTextureRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
