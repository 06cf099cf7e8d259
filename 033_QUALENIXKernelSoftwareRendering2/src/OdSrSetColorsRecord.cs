/*
 * Wraps a native record that sets colours for the 2D software renderer when replayed into a frame
 * context. The record can be built from a native colour buffer and its length, or from one packed
 * colour value. Both factories return wrappers that do not own the native record, while the
 * parameterless constructor allocates an owning one. Dispose deletes the native object only when
 * it is owned, and each native call is followed by a check that rethrows a queued native
 * exception.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;

public class OdSrSetColorsRecord : OdSrRecord {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrSetColorsRecord(IntPtr cPtr, bool cMemoryOwn) : base(SoftwareRendering2D_GlobalsPINVOKE.OdSrSetColorsRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrSetColorsRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is reset before the native delete, so even if Dispose runs again, the
    // record is never deleted twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrSetColorsRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void play(OdSrFrameContext context) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrSetColorsRecord_play(swigCPtr, OdSrFrameContext.getCPtr(context));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdSrSetColorsRecord createObject(SWIGTYPE_p_ODCOLORREF color, uint colorLength) {
    // The colour buffer is passed as a native handle together with colorLength, which native code
    // receives as the element count.
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrSetColorsRecord_createObject__SWIG_0(SWIGTYPE_p_ODCOLORREF.getCPtr(color), colorLength);
    OdSrSetColorsRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrSetColorsRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSrSetColorsRecord createObject(uint color) {
    // Single-colour overload: one uint colour value, with no buffer or length.
    IntPtr cPtr = SoftwareRendering2D_GlobalsPINVOKE.OdSrSetColorsRecord_createObject__SWIG_1(color);
    OdSrSetColorsRecord ret = (cPtr == IntPtr.Zero) ? null : new OdSrSetColorsRecord(cPtr, false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdSrSetColorsRecord() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrSetColorsRecord(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
