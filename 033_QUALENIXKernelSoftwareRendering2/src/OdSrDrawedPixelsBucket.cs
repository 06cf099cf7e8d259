/*
 * Wraps a native object that reports a left and a right value. The managed side holds only the
 * native pointer and an ownership flag, and each accessor is a native call followed by a check for
 * a pending native exception.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


public class OdSrDrawedPixelsBucket : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each platform invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <exclude/>
  protected bool swigCMemOwn;
  /// <exclude/>
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrDrawedPixelsBucket(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrDrawedPixelsBucket obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrDrawedPixelsBucket() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      // A zeroed handle makes repeated Dispose calls no-ops. Clearing the flag first lets
      // delete_OdSrDrawedPixelsBucket run at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrDrawedPixelsBucket(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <returns>
  /// int
  /// </returns>
  public int left() {
    // Read from native state on each call; nothing is cached.
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsBucket_left(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <returns>
  /// int
  /// </returns>
  public int right() {
    // Read from native state on each call, separately from left().
    int ret = SoftwareRendering2D_GlobalsPINVOKE.OdSrDrawedPixelsBucket_right(swigCPtr);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// .ctor
  /// </summary>
  public OdSrDrawedPixelsBucket() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrDrawedPixelsBucket(), true) {
    // A native creation failure surfaces here as the pending exception, after the owning wrapper
    // already holds the pointer.
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
