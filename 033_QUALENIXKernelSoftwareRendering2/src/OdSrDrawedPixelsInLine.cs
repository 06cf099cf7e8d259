/*
 * Wraps a native pixel-run object behind a handle: each public method forwards its arguments to a
 * matching P/Invoke entry point and then rethrows any exception the native side left pending. The
 * wrapper deletes the native object on Dispose or finalization only when it owns it, and clears
 * the handle afterwards so later calls to Dispose do nothing.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSrDrawedPixelsInLine : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// repeated Dispose cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSrDrawedPixelsInLine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrDrawedPixelsInLine obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrDrawedPixelsInLine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps an explicit Dispose and the finalizer's call from running the release steps at
    // the same time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrDrawedPixelsInLine(swigCPtr);
        }
        // The handle is zeroed even for a non-owned object, so this wrapper stops reaching native
        // memory it never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and deletes it later.
  /// </summary>
  public OdSrDrawedPixelsInLine() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrDrawedPixelsInLine(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool initialized() {
    bool ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsInLine_initialized(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void append(int iValue, OdSrDrawedPixelsInLine_Mark iMark) {
    // The mark enum crosses to native code as its underlying int value.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsInLine_append(swigCPtr, iValue, (int)iMark);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void bucketsFilteredSequence(OdArray_OdSrDrawedPixelsBucket_OdObjectsAllocator buckets) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsInLine_bucketsFilteredSequence(swigCPtr, OdArray_OdSrDrawedPixelsBucket_OdObjectsAllocator.getCPtr(buckets));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int globalLeft() {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsInLine_globalLeft(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int globalRight() {
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsInLine_globalRight(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
