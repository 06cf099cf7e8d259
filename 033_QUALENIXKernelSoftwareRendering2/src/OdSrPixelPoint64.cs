/*
 * Wraps a native point with 64-bit integer pixel coordinates, kept in native memory and read or
 * written through a native call on every property access. The wrapper deletes the native point on
 * Dispose or finalization only when it owns it, which both public constructors arrange. Any native
 * error raised during a call is rethrown as a managed exception right after that call.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A point in integer pixel coordinates..
/// </summary>
public class OdSrPixelPoint64 : System.IDisposable {
  /// <summary>
  /// Becomes a zero handle after Dispose; later property calls pass that zero handle to native
  /// code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native point; wrappers built from an existing pointer
  /// may pass false and leave deletion to the owner.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrPixelPoint64(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPixelPoint64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrPixelPoint64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owner flag is cleared before the native delete and the handle zeroed afterwards, so
  /// Dispose followed by the finalizer, or two Dispose calls, delete the point only once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPixelPoint64(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Uses long values, so coordinates beyond the int range of OdSrPixelPoint pass through without
  /// truncation.
  /// </summary>
  public long x {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint64_x_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint64_x_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long y {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint64_y_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      long ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint64_y_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native point without passing coordinates; what initialized() reports for it
  /// is decided natively.
  /// </summary>
  public OdSrPixelPoint64() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPixelPoint64__SWIG_0(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native point with the given 64-bit coordinates.
  /// </summary>
  public OdSrPixelPoint64(long iX, long iY) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPixelPoint64__SWIG_1(iX, iY), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The check runs in native code; this method only forwards the handle and rethrows a pending
  /// error.
  /// </summary>
  public bool initialized() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint64_initialized(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
