/*
 * Wraps a native record that draws one triangle in a single colour for the 2D software renderer.
 * The instance play replays a stored record into a frame context, while the static play draws a
 * triangle directly from a colour, a point handle and a clipBuffer flag without keeping a record.
 * createObject takes the same three values and returns a non-owning wrapper or null. The
 * parameterless constructor creates an owning wrapper. Dispose deletes the native object only when
 * owned, and native calls are followed by a rethrow of any queued native exception.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrSingleColorTriangleRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrSingleColorTriangleRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrSingleColorTriangleRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrSingleColorTriangleRecord obj) {
    // Returns a zero handle for null, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
    // second Dispose reaches only base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrSingleColorTriangleRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext context) {
    // Replays the stored triangle into the given context.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrSingleColorTriangleRecord_play__SWIG_0(swigCPtr, OdSrFrameContext.getCPtr(context));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void play(OdSrFrameContext context, uint color, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, bool clipBuffer) {
    // Direct draw: the points are passed as one native handle, and clipBuffer is forwarded
    // unchanged; no native record is allocated.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrSingleColorTriangleRecord_play__SWIG_1(OdSrFrameContext.getCPtr(context), color, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), clipBuffer);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdSrSingleColorTriangleRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, uint color, bool clipBuffer) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrSingleColorTriangleRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), color, clipBuffer);
    // The wrapper is created with ownership false, so disposing it does not delete the native
    // record.
    OdSrSingleColorTriangleRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrSingleColorTriangleRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native record is owned here and freed on Dispose.
  /// </summary>
  public OdSrSingleColorTriangleRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrSingleColorTriangleRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
