/*
 * Exposes a native clipped-geometry wrapper object to C# through P/Invoke calls. The class keeps
 * its own native handle, while the base class is given the upcast pointer to the same object. Each
 * public method forwards to a native entry point with that handle and then rethrows any exception
 * the native side left pending. Dispose releases the native object only while this instance owns
 * it.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

public class ExGsVisualizeClippedGeometryWrapper : ExGsVisualizeGeometryWrapper {
  /// <summary>
  /// Pointer to this class's view of the native object; the base class holds the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeClippedGeometryWrapper(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeClippedGeometryWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeClippedGeometryWrapper obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
        // free the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeClippedGeometryWrapper(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later Dispose calls skip this block
        // entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and frees it on Dispose.
  /// </summary>
  public ExGsVisualizeClippedGeometryWrapper(ExGsVisualizeVectorizer pVect, OdGiOrthoClipperEx pClipper, OdGiAbstractClipBoundary pClipInfo) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeClippedGeometryWrapper(ExGsVisualizeVectorizer.getCPtr(pVect), OdGiOrthoClipperEx.getCPtr(pClipper), OdGiAbstractClipBoundary.getCPtr(pClipInfo)), true) {
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGiOrthoClipperEx asClipper() {
    OdGiOrthoClipperEx ret = Helpers.GetRXObject<OdGiOrthoClipperEx>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeClippedGeometryWrapper_asClipper(swigCPtr), false, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void pushModelTransform(OdGeMatrix3d xMat) {
    // The matrix goes to native code by handle.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeClippedGeometryWrapper_pushModelTransform(swigCPtr, OdGeMatrix3d.getCPtr(xMat));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void popModelTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeClippedGeometryWrapper_popModelTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
