/*
 * Holds three native matrices (world-to-device, world-to-eye and eye-to-device) and maps 2D and 3D
 * points and vectors into device space. Setters pass managed matrix wrappers to native code, and
 * the matrix getters return non-owning wrappers. Each transform that returns a point or vector
 * hands back a wrapper that owns its result. Every call is followed by a check that rethrows a
 * pending native exception. An owned native object is released in Dispose or in the finalizer,
 * whichever runs first.
 */
namespace QUALENIX.Kernel.SoftwareRendering2D {

using System;
using System.Runtime.InteropServices;

public class OdSrTransformationHolder : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting, so
  /// ownership is given up once.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSrTransformationHolder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper, keeping the wrapper from being collected
    // while a native call using the handle runs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSrTransformationHolder obj) {
    // A null holder maps to a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSrTransformationHolder() {
    // The finalizer passes false, but the shared Dispose body only releases native memory, so the
    // flag does not change what happens.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release stops the finalizer from running Dispose
    // again; the zero-handle check would make that call do nothing anyway.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // After the first release the handle is zero, so later calls from Dispose or the finalizer
      // skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SoftwareRendering2D_GlobalsPINVOKE.delete_OdSrTransformationHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void setMatrixWorldToDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToDevice) {
    // Only the matrix's native pointer is passed; the three setters differ solely in which native
    // entry point receives it.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_setMatrixWorldToDevice(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(worldToDevice));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixWorldToEye(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToEye) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_setMatrixWorldToEye(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(worldToEye));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixEyeToDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d eyeToDevice) {
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_setMatrixEyeToDevice(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(eyeToDevice));
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToDevice() {
    // The matrix is wrapped with ownership false, so disposing the returned matrix does not delete
    // native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_worldToDevice(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToEye() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_worldToEye(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d eyeToDevice() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_eyeToDevice(swigCPtr), false);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d transformPoint2d(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d point) {
    // The result is wrapped with ownership true, so the returned point's own Dispose or finalizer
    // frees the native result.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformPoint2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(point)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d transformToDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d point) {
    // This overload passes the point as a HandleRef; the vector overload below passes the raw
    // pointer taken from the HandleRef, and both own their results.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformToDevice__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(point)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d transformToDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d point) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformToDevice__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(point).Handle), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d transformVectorToDevice(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d point) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformVectorToDevice(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(point)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d transformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d point, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d matrix) {
    // Unlike the other transforms, the matrix comes from the caller; the result is a new owned
    // OdGeVector2d.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(point).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(matrix)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d transformPoint3d(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point) {
    // A 3D point goes in and an owned 2D point comes out.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformPoint3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point)), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d transformVector2d(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d vector) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d(SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformVector2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector2d.getCPtr(vector).Handle), true);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transformTwoPoints3dTo4ints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points, out int x0, out int y0, out int x1, out int y1) {
    // The native call writes x0, y0, x1 and y1 through out parameters; only the native pointer of
    // points is passed in.
    SoftwareRendering2D_GlobalsPINVOKE.OdSrTransformationHolder_transformTwoPoints3dTo4ints(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points), out x0, out y0, out x1, out y1);
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native holder that this wrapper owns.
  /// </summary>
  public OdSrTransformationHolder() : this(SoftwareRendering2D_GlobalsPINVOKE.new_OdSrTransformationHolder(), true) {
    if (SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Pending) throw SoftwareRendering2D_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
