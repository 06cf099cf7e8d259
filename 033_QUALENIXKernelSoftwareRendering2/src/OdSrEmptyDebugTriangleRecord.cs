/*
 * Wraps a native triangle debug record derived from OdSrRecord, using the same split-pointer and
 * ownership scheme as the other record wrappers. The instance play draws the stored record into a
 * frame context. The static play overload hands a context, color, points and clip flag straight to
 * native code with no record object, and createObject builds a record from those same values.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSrEmptyDebugTriangleRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSrEmptyDebugTriangleRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyDebugTriangleRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrEmptyDebugTriangleRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrEmptyDebugTriangleRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overrides the base play and forwards this record's pointer together with the context.
  /// </summary>
  public override void play(OdSrFrameContext context) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyDebugTriangleRecord_play__SWIG_0(swigCPtr, OdSrFrameContext.getCPtr(context));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Static overload that needs no record instance; points is one OdGePoint3d wrapper, and only its
  /// native pointer is passed.
  /// </summary>
  public static void play(OdSrFrameContext context, uint m_color, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, bool clipBuffer) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyDebugTriangleRecord_play__SWIG_1(OdSrFrameContext.getCPtr(context), m_color, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), clipBuffer);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdSrEmptyDebugTriangleRecord createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, uint color, bool clipBuffer) {
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrEmptyDebugTriangleRecord_createObject(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), color, clipBuffer);
    // Returned without ownership, so this wrapper never deletes the record; the result is null
    // when native code returns a zero pointer.
    OdSrEmptyDebugTriangleRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrEmptyDebugTriangleRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns its new native record, so Dispose deletes it.
  /// </summary>
  public OdSrEmptyDebugTriangleRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrEmptyDebugTriangleRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
