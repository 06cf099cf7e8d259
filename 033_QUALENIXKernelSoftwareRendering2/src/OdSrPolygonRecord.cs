/*
 * Wraps a native polygon record for the 2D software renderer as a managed OdSrRecord that holds a
 * handle to the native object. createObject returns a wrapper that does not own the native record,
 * while the parameterless constructor allocates one and owns it. play hands the record and a frame
 * context to native code. Native calls in play, createObject and the constructor are each followed
 * by a check that rethrows an exception queued on the native side.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrPolygonRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPolygonRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPolygonRecord obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and nothing
    // throws here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete and the handle is zeroed afterwards, so a
    // repeated Dispose deletes nothing twice; base.Dispose still runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPolygonRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext pContext) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonRecord_play(swigCPtr, OdSrFrameContext.getCPtr(pContext));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdSrPolygonRecord createObject(int nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, uint color) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrPolygonRecord_createObject(nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), color);
    // A zero pointer yields null; otherwise the wrapper is built with ownership false, so
    // disposing it leaves the native record alive.
    OdSrPolygonRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrPolygonRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdSrPolygonRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPolygonRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
