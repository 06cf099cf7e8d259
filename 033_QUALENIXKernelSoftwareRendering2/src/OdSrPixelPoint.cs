/*
 * Wraps a native point with int pixel coordinates, whose x and y are kept in native memory and
 * read or written through a native call on every property access. The wrapper deletes the native
 * point on Dispose or finalization only when it owns it, which both public constructors arrange.
 * Any native error raised during a call is rethrown as a managed exception right after that call.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A point in integer pixel coordinates..
/// </summary>
public class OdSrPixelPoint : System.IDisposable {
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
  public OdSrPixelPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrPixelPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrPixelPoint() {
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
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrPixelPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set is a separate native call; a read-modify-write such as x += 1 makes two
  /// calls.
  /// </summary>
  public int x {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint_x_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint_x_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int y {
    set {
      SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint_y_set(swigCPtr, value);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint_y_get(swigCPtr);
      if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native point without passing coordinates; what initialized() reports for it
  /// is decided natively.
  /// </summary>
  public OdSrPixelPoint() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPixelPoint__SWIG_0(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native point with the given coordinates.
  /// </summary>
  public OdSrPixelPoint(int iX, int iY) : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrPixelPoint__SWIG_1(iX, iY), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The check runs in native code; this method only forwards the handle and rethrows a pending
  /// error.
  /// </summary>
  public bool initialized() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrPixelPoint_initialized(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
