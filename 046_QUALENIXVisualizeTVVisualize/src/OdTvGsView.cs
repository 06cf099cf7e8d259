/*
 * Wraps a native graphics view behind a managed class, so managed code can reach its viewport,
 * view and camera settings, attached models, picking, ray tracing, collision, lighting, clipping,
 * cutting planes and interactivity through calls into TV_Visualize_GlobalsPINVOKE. The class keeps
 * a HandleRef to the native pointer and passes it first to its forwarding calls. After most native
 * calls it checks SWIGPendingException and rethrows any error the native side queued. Overloads
 * with a ref OdTvResult reach a separate native entry point that also writes a status, while the
 * shorter overloads report none. Returned native objects come back as wrappers whose ownership
 * flag decides whether disposing them deletes native memory, and a nested ViewportObjectInfo class
 * wraps a native structure passed to the viewport-object methods.
 */
namespace QUALENIX.Visualize.TV_Visualize {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Managed proxy for one native view object, reached through the pointer in swigCPtr. It adds no
  /// managed state beyond that handle. Every query and setting is read from or written to the
  /// native side on each call, so nothing is cached here and two proxies over the same pointer see
  /// the same values.
  /// </summary>
  public class OdTvGsView : OdTvHandledIObject {
    /// <summary>
    /// Raw native pointer for this view, wrapped in a HandleRef whose wrapper is this object. It is
    /// the first argument of every forwarding call below. It becomes the zero pointer after
    /// Dispose, and later calls then pass that zero handle to the native side.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();
    /// <summary>
    /// Meant for the interop layer, not for ordinary callers. The base class receives the pointer
    /// converted by OdTvGsView_SWIGUpcast, so the base-class part of the native object is reached
    /// through an address that may differ from cPtr. cMemoryOwn tells the base whether disposing
    /// this proxy should delete the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvGsView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvGsView_SWIGUpcast(cPtr), cMemoryOwn) {
      // The unconverted pointer is kept separately because the OdTvGsView_* entry points expect
      // the view's own address rather than the base-class address. Wrapping it in a HandleRef with
      // this as its wrapper keeps the proxy from being collected while a platform invoke call that
      // received the handle is still running.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gets the native handle of a proxy for passing to the interop layer. It never dereferences a
    /// null argument: a null proxy becomes a HandleRef holding the zero pointer, so callers can
    /// pass an absent OdTvGsView straight to a native call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGsView obj) {
      // Example: getCPtr(null) returns a HandleRef(null, IntPtr.Zero), while getCPtr(view) returns
      // the very HandleRef stored in view, so after view.Dispose it also carries the zero pointer.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees the native view when this proxy owns it, then lets the base class release its own
    /// state. The work runs inside lock(this), so two threads disposing the same proxy cannot both
    /// reach the delete call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the proxy was already disposed or never held an object; in that case
        // the native delete and the reset are skipped and only base.Dispose runs. A second Dispose
        // call therefore deletes nothing.
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // swigCMemOwn is declared outside this class and set through the constructor's
          // cMemoryOwn argument. Only a proxy that owns the object deletes it; a non-owning proxy
          // just drops its pointer and the native object stays alive.
          if (swigCMemOwn) {
            // The flag is cleared before the delete call, so even if the delete is reached again
            // through another path the object is not deleted a second time.
            swigCMemOwn = false;
            // Deletes the native view through the same raw pointer the forwarding calls use.
            TV_Visualize_GlobalsPINVOKE.delete_OdTvGsView(swigCPtr);
          }
          // Resetting to the zero pointer happens whether or not the object was owned, so any
          // later forwarding call passes a zero handle instead of a dangling address.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // The base class is disposed last, still inside the lock, after this class has released
        // the pointer it holds itself.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the id of the device this view belongs to. The native entry point writes its status
    /// into rc, which must be assigned before the call because it is passed by ref. The returned id
    /// wrapper is created with ownership true, so disposing it deletes the native id copy.
    /// </summary>
    public virtual OdTvGsDeviceId device(ref OdTvResult rc) {
      // The native call returns a pointer to a freshly produced id, and the wrapper takes
      // ownership of it. The pointer is wrapped without a zero check.
      OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_device__SWIG_0(swigCPtr, ref rc), true);
      // Native code cannot throw across the interop boundary, so it records an error that
      // SWIGPendingException.Pending exposes. Checking right after the call turns that record into
      // a managed exception before the possibly invalid result reaches the caller. The same check
      // follows almost every native call in this class.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same query as the overload above but through the entry point without a status argument, so
    /// failure is reported only through a pending exception, never through an OdTvResult.
    /// </summary>
    public virtual OdTvGsDeviceId device() {
      OdTvGsDeviceId ret = new OdTvGsDeviceId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_device__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the view's viewport from two 2D points. Only their native handles are passed, so a null
    /// point reaches the native side as the zero pointer via getCPtr. The OdTvResult returned is
    /// the native status, converted from the raw value by a cast.
    /// </summary>
    public virtual OdTvResult setViewport(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setViewport__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the viewport from an OdTvDCRect instead of two points, through a separate native entry
    /// point. The returned value is the native status cast to OdTvResult.
    /// </summary>
    public virtual OdTvResult setViewport(OdTvDCRect screenRect) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setViewport__SWIG_1(swigCPtr, OdTvDCRect.getCPtr(screenRect));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The return value is only a status, so whatever the call yields comes back through the two
    /// point objects whose handles it passes. The caller must pass existing point objects; a null
    /// point becomes a zero handle.
    /// </summary>
    public virtual OdTvResult getViewport(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewport__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Counterpart of the point-based getViewport that exchanges the viewport through the
    /// caller-supplied OdTvDCRect. Only the status is returned.
    /// </summary>
    public virtual OdTvResult getViewport(OdTvDCRect screenRect) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewport__SWIG_1(swigCPtr, OdTvDCRect.getCPtr(screenRect));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the view from an eye position, a target, an up vector and a field size. projectionType
    /// is passed as its integer value, so the enum's numeric values must match those the native
    /// side expects.
    /// </summary>
    public virtual OdTvResult setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight, OdTvGsView_Projection projectionType) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight, (int)projectionType);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above without a projection argument. It calls a different native entry
    /// point, so whatever projection applies is decided natively.
    /// </summary>
    public virtual OdTvResult setView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, double fieldWidth, double fieldHeight) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), fieldWidth, fieldHeight);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the view position as a new owned OdGePoint3d, with the status written into rc.
    /// Changing the returned point does not move the view; use setView for that.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_position__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Position query without a status; the returned point is owned by the wrapper and freed when
    /// it is disposed.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_position__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the view target as a new owned point, writing the status into rc. Like position, it is
    /// read from the native side on every call.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_target__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Target query without a status argument; errors appear only as pending exceptions.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_target__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the up vector as a new owned OdGeVector3d, writing the status into rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_upVector__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Up-vector query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_upVector__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the lens length as a double straight from the native call, with the status in rc. No
    /// wrapper is created, so nothing needs disposing.
    /// </summary>
    public virtual double lensLength(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_lensLength__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lens-length query without a status argument.
    /// </summary>
    public virtual double lensLength() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_lensLength__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the new lens length unchanged to the native side; no range check happens here, so any
    /// validation and the result status come from native code.
    /// </summary>
    public virtual OdTvResult setLensLength(double lensLength) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setLensLength(swigCPtr, lensLength);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the perspective flag, writing the status into rc. If the call fails, the returned bool
    /// is whatever the native side produced.
    /// </summary>
    public virtual bool isPerspective(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isPerspective__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Perspective query without a status argument.
    /// </summary>
    public virtual bool isPerspective() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isPerspective__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the field width as a double, with the status in rc.
    /// </summary>
    public virtual double fieldWidth(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_fieldWidth__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Field-width query without a status argument.
    /// </summary>
    public virtual double fieldWidth() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_fieldWidth__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the field height as a double, with the status in rc.
    /// </summary>
    public virtual double fieldHeight(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_fieldHeight__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Field-height query without a status argument.
    /// </summary>
    public virtual double fieldHeight() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_fieldHeight__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the focal length as a double, with the status in rc.
    /// </summary>
    public virtual double focalLength(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_focalLength__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Focal-length query without a status argument.
    /// </summary>
    public virtual double focalLength() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_focalLength__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's OdGeBoundBlock3d through its handle and returns the native bool, with the
    /// status in rc. The caller must supply an existing box object for the result to land in.
    /// </summary>
    public virtual bool viewExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Extents query without a status argument; the box is still filled through its handle.
    /// </summary>
    public virtual bool viewExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the viewing matrix as a new owned OdGeMatrix3d, with the status in rc. The matrix is
    /// a copy, so editing it does not change the view.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d viewingMatrix(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewingMatrix__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Viewing-matrix query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d viewingMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewingMatrix__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the projection matrix as a new owned matrix, with the status in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d projectionMatrix(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_projectionMatrix__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Projection-matrix query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d projectionMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_projectionMatrix__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the screen matrix as a new owned matrix, with the status in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d screenMatrix(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_screenMatrix__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Screen-matrix query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d screenMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_screenMatrix__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the world-to-device matrix as a new owned matrix, with the status in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToDeviceMatrix(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_worldToDeviceMatrix__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// World-to-device query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d worldToDeviceMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_worldToDeviceMatrix__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the eye-to-world matrix as a new owned matrix, with the status in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d eyeToWorldMatrix(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_eyeToWorldMatrix__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Eye-to-world query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d eyeToWorldMatrix() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_eyeToWorldMatrix__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only a status is returned, so the corners come back through the two caller-supplied points
    /// whose handles are passed.
    /// </summary>
    public virtual OdTvResult viewDcCorners(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lower_left, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upper_right) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewDcCorners(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lower_left), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upper_right));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the render mode as its integer value and returns the native status.
    /// </summary>
    public virtual OdTvResult setMode(OdTvGsView_RenderMode mode) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setMode(swigCPtr, (int)mode);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native integer back to OdTvGsView_RenderMode; a value with no named member still
    /// casts without error. The status goes to rc.
    /// </summary>
    public virtual OdTvGsView_RenderMode mode(ref OdTvResult rc) {
      OdTvGsView_RenderMode ret = (OdTvGsView_RenderMode)TV_Visualize_GlobalsPINVOKE.OdTvGsView_mode__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Render-mode query without a status argument.
    /// </summary>
    public virtual OdTvGsView_RenderMode mode() {
      OdTvGsView_RenderMode ret = (OdTvGsView_RenderMode)TV_Visualize_GlobalsPINVOKE.OdTvGsView_mode__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Attaches a model by id and returns the native bool, with the status in rc. Only the id's
    /// handle is passed, so the model object itself is not copied here.
    /// </summary>
    public virtual bool addModel(OdTvModelId sceneModelId, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_addModel__SWIG_0(swigCPtr, OdTvModelId.getCPtr(sceneModelId), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Model-attach call without a status argument.
    /// </summary>
    public virtual bool addModel(OdTvModelId sceneModelId) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_addModel__SWIG_1(swigCPtr, OdTvModelId.getCPtr(sceneModelId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Detaches a model by id and returns the native bool, with the status in rc.
    /// </summary>
    public virtual bool eraseModel(OdTvModelId sceneModelId, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_eraseModel__SWIG_0(swigCPtr, OdTvModelId.getCPtr(sceneModelId), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Model-detach call without a status argument.
    /// </summary>
    public virtual bool eraseModel(OdTvModelId sceneModelId) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_eraseModel__SWIG_1(swigCPtr, OdTvModelId.getCPtr(sceneModelId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Detaches all models in one native call and returns its status.
    /// </summary>
    public virtual OdTvResult eraseAllModels() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_eraseAllModels(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the model count as an int, with the status in rc. Together with modelAt it lets
    /// callers walk the attached models by index.
    /// </summary>
    public virtual int numModels(ref OdTvResult rc) {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numModels__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Model-count query without a status argument.
    /// </summary>
    public virtual int numModels() {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numModels__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the model id at modelIndex as a new owned OdTvModelId, with the status in rc. The
    /// index is passed without a bounds check, so out-of-range handling is native.
    /// </summary>
    public virtual OdTvModelId modelAt(int modelIndex, ref OdTvResult rc) {
      OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_modelAt__SWIG_0(swigCPtr, modelIndex, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Indexed model query without a status argument; an out-of-range index surfaces only as a
    /// pending exception or whatever id the native side returns.
    /// </summary>
    public virtual OdTvModelId modelAt(int modelIndex) {
      OdTvModelId ret = new OdTvModelId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_modelAt__SWIG_1(swigCPtr, modelIndex), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dolly taking one vector, forwarded by handle.
    /// </summary>
    public virtual OdTvResult dolly(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dollyVector) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_dolly__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dollyVector));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Dolly taking three separate components, through its own native entry point instead of
    /// building an OdGeVector3d.
    /// </summary>
    public virtual OdTvResult dolly(double xDolly, double yDolly, double zDolly) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_dolly__SWIG_1(swigCPtr, xDolly, yDolly, zDolly);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the roll angle unchanged; its unit is whatever the native side uses.
    /// </summary>
    public virtual OdTvResult roll(double rollAngle) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_roll(swigCPtr, rollAngle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the two orbit amounts unchanged and returns the status.
    /// </summary>
    public virtual OdTvResult orbit(double xOrbit, double yOrbit) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_orbit(swigCPtr, xOrbit, yOrbit);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the zoom factor unchanged; any check for zero or negative factors is native.
    /// </summary>
    public virtual OdTvResult zoom(double zoomFactor) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_zoom(swigCPtr, zoomFactor);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the two pan amounts unchanged and returns the status.
    /// </summary>
    public virtual OdTvResult pan(double xPan, double yPan) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_pan(swigCPtr, xPan, yPan);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Zooms to a box given by minimum and maximum points. bCacheIfNonSetup is forwarded as is; the
    /// two-point overload uses a separate entry point without it.
    /// </summary>
    public virtual OdTvResult zoomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d maxPt, bool bCacheIfNonSetup) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_zoomExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(maxPt), bCacheIfNonSetup);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Zoom-to-box overload without the caching flag.
    /// </summary>
    public virtual OdTvResult zoomExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minPt, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d maxPt) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_zoomExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minPt), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(maxPt));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Zooms to a window given by two 2D points passed by handle.
    /// </summary>
    public virtual OdTvResult zoomWindow(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d lowerLeft, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d upperRight) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_zoomWindow(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(lowerLeft), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(upperRight));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Selects with a list of device points and returns the resulting OdTvSelectionSet, with the
    /// status in rc. The managed array is copied into unmanaged memory first, because the native
    /// call needs a contiguous block rather than managed objects.
    /// </summary>
    public virtual OdTvSelectionSet select(OdTvDCPoint[] pts, OdTvSelectionOptions options, OdTvModelId modelId, ref OdTvResult rc) {
      // MarshalOdTvDCPointArray allocates the unmanaged copy; this method owns it until the
      // finally block frees it.
      global::System.IntPtr ptsMarshalled = TV_Visualize_GlobalsPINVOKE.MarshalOdTvDCPointArray(pts);
// The try ensures the unmanaged copy is freed even when the native call fails or a pending
// exception is rethrown.
try {
      // Helpers.GetObject turns the returned native pointer into an OdTvSelectionSet wrapper; the
      // two true arguments are passed unchanged to it.
      OdTvSelectionSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSet>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_select__SWIG_0(swigCPtr, ptsMarshalled, OdTvSelectionOptions.getCPtr(options), OdTvModelId.getCPtr(modelId), ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
// FreeCoTaskMem pairs with the allocation above; it runs after the native call has returned, so
// the buffer is never freed while still in use.
Marshal.FreeCoTaskMem(ptsMarshalled);
}}

    /// <summary>
    /// Same selection as above without the status argument, with the same allocate, call and free
    /// sequence around the native call.
    /// </summary>
    public virtual OdTvSelectionSet select(OdTvDCPoint[] pts, OdTvSelectionOptions options, OdTvModelId modelId) {
      global::System.IntPtr ptsMarshalled = TV_Visualize_GlobalsPINVOKE.MarshalOdTvDCPointArray(pts);
try {
      OdTvSelectionSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSet>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_select__SWIG_1(swigCPtr, ptsMarshalled, OdTvSelectionOptions.getCPtr(options), OdTvModelId.getCPtr(modelId)), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
Marshal.FreeCoTaskMem(ptsMarshalled);
}}

    /// <summary>
    /// Ray-casts from rayOrigin along rayDirection into a model. Hits go into the caller's
    /// OdTvRayTraceResultResult through its handle, and only the status is returned.
    /// bSortedSelection is forwarded unchanged.
    /// </summary>
    public virtual OdTvResult rayTrace(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d rayOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rayDirection, OdTvModelId modelId, OdTvRayTraceResultResult result, bool bSortedSelection) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_rayTrace__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(rayOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rayDirection), OdTvModelId.getCPtr(modelId), OdTvRayTraceResultResult.getCPtr(result), bSortedSelection);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ray-trace into a model without the sorting flag, through its own native entry point.
    /// </summary>
    public virtual OdTvResult rayTrace(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d rayOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rayDirection, OdTvModelId modelId, OdTvRayTraceResultResult result) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_rayTrace__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(rayOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rayDirection), OdTvModelId.getCPtr(modelId), OdTvRayTraceResultResult.getCPtr(result));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ray-trace against an existing selection set instead of a model id; the caller's result
    /// object again receives the output.
    /// </summary>
    public virtual OdTvResult rayTrace(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d rayOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rayDirection, OdTvSelectionSet inputSet, OdTvRayTraceResultResult result, bool bSortedSelection) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_rayTrace__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(rayOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rayDirection), OdTvSelectionSet.getCPtr(inputSet), OdTvRayTraceResultResult.getCPtr(result), bSortedSelection);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Selection-set ray-trace without the sorting flag.
    /// </summary>
    public virtual OdTvResult rayTrace(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d rayOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d rayDirection, OdTvSelectionSet inputSet, OdTvRayTraceResultResult result) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_rayTrace__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(rayOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(rayDirection), OdTvSelectionSet.getCPtr(inputSet), OdTvRayTraceResultResult.getCPtr(result));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Collision test within a model whose two ref results may be replaced by new native objects.
    /// The incoming handles are captured, passed by ref, and compared afterwards to decide what
    /// each ref argument should hold.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, ref OdTvCollidedResult collidedWho, ref OdTvCollidedResult collidedWithWhom, OdTvSelectionOptions_Level level, bool bIntersectionOnly, double tolerance)
 {
            
 // A null collidedWho becomes the zero pointer, so callers may pass null and still receive a
 // result.
 global::System.IntPtr cPtr = collidedWho == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWho).Handle;
 // The handle as it was before the call, kept to detect whether the native side replaced it.
 global::System.IntPtr _tempcollidedWho = cPtr;
 // Same capture for the second result object.
 global::System.IntPtr cPtr_3 = collidedWithWhom == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWithWhom).Handle;
 global::System.IntPtr _tempcollidedWithWhom = cPtr_3;
// The try lets the finally block update the ref arguments even if a pending exception is rethrown.
try {
      // level is passed as its integer value; both pointers are passed by ref so the native call
      // can store new ones.
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_0(swigCPtr, OdTvModelId.getCPtr(modelId), ref cPtr, ref cPtr_3, (int)level, bIntersectionOnly, tolerance);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
// After the call there are three cases: zero sets the ref argument to null, a new pointer is
// wrapped, and an unchanged pointer leaves the caller's object in place. Example: caller passes
// null, so cPtr starts at 0; if native stores a nonzero P, P differs from 0, so collidedWho
// becomes a new wrapper around P.
if (cPtr == global::System.IntPtr.Zero) {
 collidedWho = null; 
}else if (cPtr != _tempcollidedWho) {
 // The new object is wrapped via Helpers.GetObject with the same two true flags used for select.
 collidedWho = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
// Same three-way update for collidedWithWhom: zero gives null, a changed pointer is wrapped, an
// unchanged pointer keeps the caller's object.
if (cPtr_3 == global::System.IntPtr.Zero) {
 collidedWithWhom = null; 
}else if (cPtr_3 != _tempcollidedWithWhom) {
 collidedWithWhom = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr_3, true, true); 
}
}
}    

    /// <summary>
    /// Same model collision as above without the tolerance argument, through its own native entry
    /// point; the ref arguments are updated by the same three-way rule.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, ref OdTvCollidedResult collidedWho, ref OdTvCollidedResult collidedWithWhom, OdTvSelectionOptions_Level level, bool bIntersectionOnly)
 {
            
 global::System.IntPtr cPtr = collidedWho == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWho).Handle;
 global::System.IntPtr _tempcollidedWho = cPtr;
 global::System.IntPtr cPtr_3 = collidedWithWhom == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWithWhom).Handle;
 global::System.IntPtr _tempcollidedWithWhom = cPtr_3;
try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_1(swigCPtr, OdTvModelId.getCPtr(modelId), ref cPtr, ref cPtr_3, (int)level, bIntersectionOnly);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedWho = null; 
}else if (cPtr != _tempcollidedWho) {
 collidedWho = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
if (cPtr_3 == global::System.IntPtr.Zero) {
 collidedWithWhom = null; 
}else if (cPtr_3 != _tempcollidedWithWhom) {
 collidedWithWhom = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr_3, true, true); 
}
}
}    

    /// <summary>
    /// Model collision with only a selection level; no intersection flag and no tolerance are
    /// passed.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, ref OdTvCollidedResult collidedWho, ref OdTvCollidedResult collidedWithWhom, OdTvSelectionOptions_Level level)
 {
            
 global::System.IntPtr cPtr = collidedWho == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWho).Handle;
 global::System.IntPtr _tempcollidedWho = cPtr;
 global::System.IntPtr cPtr_3 = collidedWithWhom == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWithWhom).Handle;
 global::System.IntPtr _tempcollidedWithWhom = cPtr_3;
try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_2(swigCPtr, OdTvModelId.getCPtr(modelId), ref cPtr, ref cPtr_3, (int)level);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedWho = null; 
}else if (cPtr != _tempcollidedWho) {
 collidedWho = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
if (cPtr_3 == global::System.IntPtr.Zero) {
 collidedWithWhom = null; 
}else if (cPtr_3 != _tempcollidedWithWhom) {
 collidedWithWhom = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr_3, true, true); 
}
}
}    

    /// <summary>
    /// Model collision with just the two ref results; the remaining settings are left to the native
    /// entry point.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, ref OdTvCollidedResult collidedWho, ref OdTvCollidedResult collidedWithWhom)
 {
            
 global::System.IntPtr cPtr = collidedWho == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWho).Handle;
 global::System.IntPtr _tempcollidedWho = cPtr;
 global::System.IntPtr cPtr_3 = collidedWithWhom == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedWithWhom).Handle;
 global::System.IntPtr _tempcollidedWithWhom = cPtr_3;
try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_3(swigCPtr, OdTvModelId.getCPtr(modelId), ref cPtr, ref cPtr_3);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedWho = null; 
}else if (cPtr != _tempcollidedWho) {
 collidedWho = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
if (cPtr_3 == global::System.IntPtr.Zero) {
 collidedWithWhom = null; 
}else if (cPtr_3 != _tempcollidedWithWhom) {
 collidedWithWhom = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr_3, true, true); 
}
}
}    

    /// <summary>
    /// Collision of a selection set against a model. The first collided result is the return value,
    /// and a second result comes back through collidedFromInput by the same capture and compare
    /// rule as the model overloads. The status goes to rc.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly, double tolerance, ref OdTvResult rc)
 {
            
 // A null collidedFromInput becomes the zero pointer, so the native side may allocate the result.
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      // The returned pointer is wrapped via Helpers.GetObject, while cPtr is passed by ref so it
      // can be replaced.
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_4(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), ref cPtr, (int)level, bIntersectionOnly, tolerance, ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
// Example: if the caller passed an object with handle H and the native side leaves H, neither
// branch runs and the caller's object stays; if it stores zero, collidedFromInput becomes null.
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-model collision without the status argument.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly, double tolerance)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_5(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), ref cPtr, (int)level, bIntersectionOnly, tolerance), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-model collision without tolerance or status.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_6(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), ref cPtr, (int)level, bIntersectionOnly), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-model collision with only a selection level.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_7(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), ref cPtr, (int)level), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-model collision with no settings beyond the ref result.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, ref OdTvCollidedResult collidedFromInput)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_8(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), ref cPtr), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Collision between two selection sets. The return value and the collidedFromInput ref
    /// argument follow the same ownership and update rules as the set-against-model overloads, and
    /// the status goes to rc.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly, double tolerance, ref OdTvResult rc)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_9(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), ref cPtr, (int)level, bIntersectionOnly, tolerance, ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-set collision without the status argument.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly, double tolerance)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_10(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), ref cPtr, (int)level, bIntersectionOnly, tolerance), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-set collision without tolerance.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level, bool bIntersectionOnly)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_11(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), ref cPtr, (int)level, bIntersectionOnly), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-set collision with only a selection level.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, ref OdTvCollidedResult collidedFromInput, OdTvSelectionOptions_Level level)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_12(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), ref cPtr, (int)level), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Set-against-set collision with no settings beyond the ref result.
    /// </summary>
    public virtual OdTvCollidedResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, ref OdTvCollidedResult collidedFromInput)
 {
            
 global::System.IntPtr cPtr = collidedFromInput == null ? global::System.IntPtr.Zero : OdTvCollidedResult.getCPtr(collidedFromInput).Handle;
 global::System.IntPtr _tempcollidedFromInput = cPtr;
try {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_13(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), ref cPtr), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
if (cPtr == global::System.IntPtr.Zero) {
 collidedFromInput = null; 
}else if (cPtr != _tempcollidedFromInput) {
 collidedFromInput = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(cPtr, true, true); 
}
}
}    

    /// <summary>
    /// Pair-based collision within a model. Results are written into the caller's
    /// OdTvCollidedPairResult through its handle, and options are passed by handle instead of as
    /// separate arguments.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, OdTvCollidedPairResult result, OdTvCollisionOptions options) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_14(swigCPtr, OdTvModelId.getCPtr(modelId), OdTvCollidedPairResult.getCPtr(result), OdTvCollisionOptions.getCPtr(options));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pair-based model collision without options.
    /// </summary>
    public virtual OdTvResult collide(OdTvModelId modelId, OdTvCollidedPairResult result) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_15(swigCPtr, OdTvModelId.getCPtr(modelId), OdTvCollidedPairResult.getCPtr(result));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pair-based collision between two selection sets with options.
    /// </summary>
    public virtual OdTvResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, OdTvCollidedPairResult result, OdTvCollisionOptions options) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_16(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), OdTvCollidedPairResult.getCPtr(result), OdTvCollisionOptions.getCPtr(options));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pair-based set-against-set collision without options.
    /// </summary>
    public virtual OdTvResult collide(OdTvSelectionSet inputSet, OdTvSelectionSet collisionWithSet, OdTvCollidedPairResult result) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_17(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvSelectionSet.getCPtr(collisionWithSet), OdTvCollidedPairResult.getCPtr(result));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pair-based collision of a set against a model, with options.
    /// </summary>
    public virtual OdTvResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, OdTvCollidedPairResult result, OdTvCollisionOptions options) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_18(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), OdTvCollidedPairResult.getCPtr(result), OdTvCollisionOptions.getCPtr(options));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pair-based set-against-model collision without options.
    /// </summary>
    public virtual OdTvResult collide(OdTvSelectionSet inputSet, OdTvModelId modelId, OdTvCollidedPairResult result) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_collide__SWIG_19(swigCPtr, OdTvSelectionSet.getCPtr(inputSet), OdTvModelId.getCPtr(modelId), OdTvCollidedPairResult.getCPtr(result));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Turns highlighting for an entity and sub-item path on or off according to bDoIt, with
    /// highLightStyleId passed as a raw ushort.
    /// </summary>
    public virtual OdTvResult highlight(OdTvEntityId id, OdTvSubItemPath path, bool bDoIt, ushort highLightStyleId) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_highlight__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(path), bDoIt, highLightStyleId);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Highlight overload without a style id; the native entry point supplies whatever style
    /// applies.
    /// </summary>
    public virtual OdTvResult highlight(OdTvEntityId id, OdTvSubItemPath path, bool bDoIt) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_highlight__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(path), bDoIt);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Highlight overload with only an entity and path; the on or off choice is left to the native
    /// entry point.
    /// </summary>
    public virtual OdTvResult highlight(OdTvEntityId id, OdTvSubItemPath path) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_highlight__SWIG_2(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(path));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests a 3D point and returns the native bool, with the status in rc.
    /// </summary>
    public virtual bool isPointVisibleInView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isPointVisibleInView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// 3D point test without a status argument.
    /// </summary>
    public virtual bool isPointVisibleInView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pt) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isPointVisibleInView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pt));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests a 2D screen point and returns the native bool, with the status in rc.
    /// </summary>
    public virtual bool pointInView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_pointInView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Screen-point test without a status argument.
    /// </summary>
    public virtual bool pointInView(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_pointInView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The return value is a status, so the density comes back through the caller's pixelDensity
    /// point. bUsePerspective is forwarded unchanged.
    /// </summary>
    public virtual OdTvResult getNumPixelsInUnitSquare(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d pixelDensity, bool bUsePerspective) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getNumPixelsInUnitSquare__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(pixelDensity), bUsePerspective);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pixel-density query without the perspective flag.
    /// </summary>
    public virtual OdTvResult getNumPixelsInUnitSquare(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d point, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d pixelDensity) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getNumPixelsInUnitSquare__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(point), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(pixelDensity));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the line-weight mode as its integer value and returns the status.
    /// </summary>
    public virtual OdTvResult setLineWeightMode(OdTvGsView_LineWeightMode lwMode) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setLineWeightMode(swigCPtr, (int)lwMode);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native integer back to OdTvGsView_LineWeightMode, with the status in rc.
    /// </summary>
    public virtual OdTvGsView_LineWeightMode getLineWeightMode(ref OdTvResult rc) {
      OdTvGsView_LineWeightMode ret = (OdTvGsView_LineWeightMode)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLineWeightMode__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Line-weight mode query without a status argument.
    /// </summary>
    public virtual OdTvGsView_LineWeightMode getLineWeightMode() {
      OdTvGsView_LineWeightMode ret = (OdTvGsView_LineWeightMode)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLineWeightMode__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the scale unchanged; no range check happens in managed code.
    /// </summary>
    public virtual OdTvResult setLineWeightScale(double dScale) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setLineWeightScale(swigCPtr, dScale);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the line-weight scale as a double, with the status in rc.
    /// </summary>
    public virtual double getLineWeightScale(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLineWeightScale__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Line-weight scale query without a status argument.
    /// </summary>
    public virtual double getLineWeightScale() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLineWeightScale__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends a byte array of line weights to the native side. The array is copied into unmanaged
    /// memory by MarshalbyteFixedArray and freed in the finally block once the call returns or
    /// throws. altLineWeights is passed as a raw ushort.
    /// </summary>
    public virtual OdTvResult setLineWeightEnum(byte[] numLineweights, ushort altLineWeights) {
      // This unmanaged copy belongs to this method until FreeCoTaskMem releases it below.
      global::System.IntPtr numLineweightsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(numLineweights);
try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setLineWeightEnum__SWIG_0(swigCPtr, numLineweightsMarshalled, altLineWeights);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
// Freeing here covers both normal return and a rethrown pending exception.
Marshal.FreeCoTaskMem(numLineweightsMarshalled);
}}

    /// <summary>
    /// Same as above without the second argument, with the same copy, call and free sequence.
    /// </summary>
    public virtual OdTvResult setLineWeightEnum(byte[] numLineweights) {
      global::System.IntPtr numLineweightsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(numLineweights);
try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setLineWeightEnum__SWIG_1(swigCPtr, numLineweightsMarshalled);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
} finally {
Marshal.FreeCoTaskMem(numLineweightsMarshalled);
}}

    /// <summary>
    /// Forwards a regeneration request and returns its status; nothing is cached on the managed
    /// side to invalidate.
    /// </summary>
    public virtual OdTvResult regen() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_regen(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Turns default lighting on or off and sets its type, passed as an integer.
    /// </summary>
    public virtual OdTvResult enableDefaultLighting(bool bEnable, OdTvGsView_DefaultLightingType lightType) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_enableDefaultLighting__SWIG_0(swigCPtr, bEnable, (int)lightType);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Default-lighting switch without a type; the native entry point decides the type used.
    /// </summary>
    public virtual OdTvResult enableDefaultLighting(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_enableDefaultLighting__SWIG_1(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the default-lighting flag, with the status in rc.
    /// </summary>
    public virtual bool defaultLightingEnabled(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingEnabled__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Default-lighting flag query without a status argument.
    /// </summary>
    public virtual bool defaultLightingEnabled() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingEnabled__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Casts the native integer back to OdTvGsView_DefaultLightingType, with the status in rc.
    /// </summary>
    public virtual OdTvGsView_DefaultLightingType defaultLightingType(ref OdTvResult rc) {
      OdTvGsView_DefaultLightingType ret = (OdTvGsView_DefaultLightingType)TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingType__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lighting-type query without a status argument.
    /// </summary>
    public virtual OdTvGsView_DefaultLightingType defaultLightingType() {
      OdTvGsView_DefaultLightingType ret = (OdTvGsView_DefaultLightingType)TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingType__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the ambient color by handle; the OdTvColorDef is not copied on the managed side.
    /// </summary>
    public virtual OdTvResult setAmbientLightColor(OdTvColorDef color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setAmbientLightColor(swigCPtr, OdTvColorDef.getCPtr(color));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the ambient color as a new owned OdTvColorDef, with the status in rc.
    /// </summary>
    public virtual OdTvColorDef getAmbientLightColor(ref OdTvResult rc) {
      OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAmbientLightColor__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ambient-color query without a status argument.
    /// </summary>
    public virtual OdTvColorDef getAmbientLightColor() {
      OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAmbientLightColor__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the user-defined light direction as a new owned vector, with the status in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d userDefinedLightDirection(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_userDefinedLightDirection__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Light-direction query without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d userDefinedLightDirection() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvGsView_userDefinedLightDirection__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the light direction by handle; no normalization happens on the managed side.
    /// </summary>
    public virtual OdTvResult setUserDefinedLightDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d lightDirection) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setUserDefinedLightDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(lightDirection));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the default-lighting intensity as a double, with the status in rc.
    /// </summary>
    public virtual double defaultLightingIntensity(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingIntensity__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Intensity query without a status argument.
    /// </summary>
    public virtual double defaultLightingIntensity() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingIntensity__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the intensity unchanged; range handling is native.
    /// </summary>
    public virtual OdTvResult setDefaultLightingIntensity(double dIntensity) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setDefaultLightingIntensity(swigCPtr, dIntensity);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the default-lighting color as a new owned OdTvColorDef, with the status in rc.
    /// </summary>
    public virtual OdTvColorDef defaultLightingColor(ref OdTvResult rc) {
      OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingColor__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lighting-color query without a status argument.
    /// </summary>
    public virtual OdTvColorDef defaultLightingColor() {
      OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvGsView_defaultLightingColor__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the default-lighting color by handle.
    /// </summary>
    public virtual OdTvResult setDefaultLightingColor(OdTvColorDef color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setDefaultLightingColor(swigCPtr, OdTvColorDef.getCPtr(color));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the save-in-file flag as a native bool, with the status in rc.
    /// </summary>
    public virtual bool getNeedSaveInFile(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getNeedSaveInFile__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Save-in-file flag query without a status argument.
    /// </summary>
    public virtual bool getNeedSaveInFile() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getNeedSaveInFile__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the active flag and returns the status.
    /// </summary>
    public virtual OdTvResult setActive(bool bIsActive) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setActive(swigCPtr, bIsActive);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the active flag, with the status in rc.
    /// </summary>
    public virtual bool getActive(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getActive__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Active-flag query without a status argument.
    /// </summary>
    public virtual bool getActive() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getActive__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes color and width as raw uint values; their encoding is defined natively.
    /// </summary>
    public virtual OdTvResult setBorderProperties(uint color, uint width) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setBorderProperties(swigCPtr, color, width);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both values come back through out parameters, so the caller need not initialize them. The
    /// returned value is only the status.
    /// </summary>
    public virtual OdTvResult getBorderProperties(out uint color, out uint width) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBorderProperties(swigCPtr, out color, out width);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the border visibility flag and returns the status.
    /// </summary>
    public virtual OdTvResult setBorderVisibility(bool bVisible) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setBorderVisibility(swigCPtr, bVisible);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the border visibility flag, with the status in rc.
    /// </summary>
    public virtual bool getBorderVisibility(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBorderVisibility__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Border visibility query without a status argument.
    /// </summary>
    public virtual bool getBorderVisibility() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBorderVisibility__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets a 2D clip region. numContours is passed by value, numVertices by ref, and vertices by
    /// handle, so the native side receives the address of numVertices and can write back through
    /// it.
    /// </summary>
    public virtual OdTvResult setClipRegion(uint numContours, ref uint numVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d vertices) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setClipRegion__SWIG_0(swigCPtr, numContours, ref numVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(vertices));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same clip-region call taking a 3D point, through its own native entry point.
    /// </summary>
    public virtual OdTvResult setClipRegion(uint numContours, ref uint numVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setClipRegion__SWIG_1(swigCPtr, numContours, ref numVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The return value is only a status; the region comes back through the caller's counts and
    /// vertices arrays. counts is passed as its raw pointer (Handle) while vertices is passed as a
    /// HandleRef.
    /// </summary>
    public virtual OdTvResult getClipRegion(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array counts, OdTvPoint2dArray vertices) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getClipRegion__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(counts).Handle, OdTvPoint2dArray.getCPtr(vertices));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// 3D variant that exchanges the region through an OdGePoint3dVector; both arrays are passed as
    /// raw pointers.
    /// </summary>
    public virtual OdTvResult getClipRegion(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array counts, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector vertices) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getClipRegion__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(counts).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(vertices).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pResult is converted to int and passed by value, so this overload returns only the bool and
    /// hands no status back to the caller.
    /// </summary>
    public virtual bool hasWCSClipRegion(OdTvResult pResult) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_hasWCSClipRegion__SWIG_0(swigCPtr, (int)pResult);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// WCS clip-region query without the result argument.
    /// </summary>
    public virtual bool hasWCSClipRegion() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_hasWCSClipRegion__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes the clip region and returns the status.
    /// </summary>
    public virtual OdTvResult removeClipRegion() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeClipRegion(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes another view's id by handle so this view takes its clip region from it.
    /// </summary>
    public virtual OdTvResult inheritClipRegionFrom(OdTvGsViewId viewId) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_inheritClipRegionFrom(swigCPtr, OdTvGsViewId.getCPtr(viewId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// pResult is passed by value as an int, as in hasWCSClipRegion. The owner id returns as a new
    /// owned OdTvGsViewId.
    /// </summary>
    public virtual OdTvGsViewId clipRegionOwner(OdTvResult pResult) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_clipRegionOwner__SWIG_0(swigCPtr, (int)pResult), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clip-region owner query without the result argument.
    /// </summary>
    public virtual OdTvGsViewId clipRegionOwner() {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_clipRegionOwner__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike most getters here, a zero pointer yields null, and a nonzero one is wrapped with
    /// ownership false, so disposing the wrapper frees nothing native.
    /// </summary>
    public virtual SWIGTYPE_p_OdVectorT_OdTvGsViewId_t clipRegionInheritantes(OdTvResult pResult) {
      global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_clipRegionInheritantes__SWIG_0(swigCPtr, (int)pResult);
      SWIGTYPE_p_OdVectorT_OdTvGsViewId_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_OdVectorT_OdTvGsViewId_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same non-owning, null-on-zero wrapping without the result argument.
    /// </summary>
    public virtual SWIGTYPE_p_OdVectorT_OdTvGsViewId_t clipRegionInheritantes() {
      global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_clipRegionInheritantes__SWIG_1(swigCPtr);
      SWIGTYPE_p_OdVectorT_OdTvGsViewId_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_OdVectorT_OdTvGsViewId_t(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the name string to the native setter; conversion to native text is handled by the
    /// interop declaration.
    /// </summary>
    public virtual OdTvResult setName(string sName) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setName(swigCPtr, sName);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the name string, with the status in rc.
    /// </summary>
    public virtual string getName(ref OdTvResult rc) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getName__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Name query without a status argument.
    /// </summary>
    public virtual string getName() {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getName__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes another view's id by handle and returns the status.
    /// </summary>
    public virtual OdTvResult addSibling(OdTvGsViewId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_addSibling(swigCPtr, OdTvGsViewId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes a view id given by handle and returns the status.
    /// </summary>
    public virtual OdTvResult removeSibling(OdTvGsViewId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeSibling(swigCPtr, OdTvGsViewId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the sibling owner's id as a new owned OdTvGsViewId, with the status in rc.
    /// </summary>
    public virtual OdTvGsViewId getSiblingOwner(ref OdTvResult rc) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSiblingOwner__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sibling-owner query without a status argument.
    /// </summary>
    public virtual OdTvGsViewId getSiblingOwner() {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSiblingOwner__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a view id and a ViewportObjectInfo, both by handle. The info object's fields are read
    /// natively during the call, so they should be set before calling.
    /// </summary>
    public virtual OdTvResult addViewportObject(OdTvGsViewId id, OdTvGsView.ViewportObjectInfo viewportInfo) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_addViewportObject(swigCPtr, OdTvGsViewId.getCPtr(id), OdTvGsView.ViewportObjectInfo.getCPtr(viewportInfo));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes viewportIndex unchecked with a view id; out-of-range handling is native.
    /// </summary>
    public virtual OdTvResult insertViewportObject(int viewportIndex, OdTvGsViewId viewportId) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_insertViewportObject(swigCPtr, viewportIndex, OdTvGsViewId.getCPtr(viewportId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes a viewport object by id and returns the native bool, with the status in rc.
    /// </summary>
    public virtual bool removeViewportObject(OdTvGsViewId viewportId, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeViewportObject__SWIG_0(swigCPtr, OdTvGsViewId.getCPtr(viewportId), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Viewport-object removal without a status argument.
    /// </summary>
    public virtual bool removeViewportObject(OdTvGsViewId viewportId) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeViewportObject__SWIG_1(swigCPtr, OdTvGsViewId.getCPtr(viewportId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the viewport-object count, with the status in rc; viewportObjectAt takes indexes
    /// against this count.
    /// </summary>
    public virtual int numViewportObjects(ref OdTvResult rc) {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numViewportObjects__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Viewport-object count without a status argument.
    /// </summary>
    public virtual int numViewportObjects() {
      int ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numViewportObjects__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the id at viewportIndex as a new owned OdTvGsViewId, with the status in rc; the
    /// index is not checked here.
    /// </summary>
    public virtual OdTvGsViewId viewportObjectAt(int viewportIndex, ref OdTvResult rc) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewportObjectAt__SWIG_0(swigCPtr, viewportIndex, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Indexed viewport-object query without a status argument.
    /// </summary>
    public virtual OdTvGsViewId viewportObjectAt(int viewportIndex) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewportObjectAt__SWIG_1(swigCPtr, viewportIndex), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Finds a viewport object by screen point instead of by index, through its own native entry
    /// point; the status goes to rc.
    /// </summary>
    public virtual OdTvGsViewId viewportObjectAt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint, ref OdTvResult rc) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewportObjectAt__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint), ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Screen-point viewport-object query without a status argument.
    /// </summary>
    public virtual OdTvGsViewId viewportObjectAt(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d screenPoint) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_viewportObjectAt__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(screenPoint)), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the owner view id as a new owned wrapper, with the status in rc.
    /// </summary>
    public virtual OdTvGsViewId getViewportObjectOwner(ref OdTvResult rc) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewportObjectOwner__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owner query without a status argument.
    /// </summary>
    public virtual OdTvGsViewId getViewportObjectOwner() {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewportObjectOwner__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Owner query that also passes a ViewportObjectInfo by handle, so the native side can read or
    /// fill it during the call.
    /// </summary>
    public virtual OdTvGsViewId getViewportObjectOwner(OdTvGsView.ViewportObjectInfo viewportInfo, ref OdTvResult rc) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewportObjectOwner__SWIG_2(swigCPtr, OdTvGsView.ViewportObjectInfo.getCPtr(viewportInfo), ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Info-taking owner query without a status argument.
    /// </summary>
    public virtual OdTvGsViewId getViewportObjectOwner(OdTvGsView.ViewportObjectInfo viewportInfo) {
      OdTvGsViewId ret = new OdTvGsViewId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getViewportObjectOwner__SWIG_3(swigCPtr, OdTvGsView.ViewportObjectInfo.getCPtr(viewportInfo)), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the 2D flag and returns the status.
    /// </summary>
    public virtual OdTvResult set2dMode(bool b2dEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_set2dMode(swigCPtr, b2dEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the 2D flag, with the status in rc.
    /// </summary>
    public virtual bool get2dMode(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_get2dMode__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// 2D flag query without a status argument.
    /// </summary>
    public virtual bool get2dMode() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_get2dMode__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a visual style id by handle and returns the status.
    /// </summary>
    public virtual OdTvResult setVisualStyle(OdTvVisualStyleId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setVisualStyle(swigCPtr, OdTvVisualStyleId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the current visual style id as a new owned wrapper, with the status in rc.
    /// </summary>
    public virtual OdTvVisualStyleId getVisualStyle(ref OdTvResult rc) {
      OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getVisualStyle__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Visual-style query without a status argument.
    /// </summary>
    public virtual OdTvVisualStyleId getVisualStyle() {
      OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getVisualStyle__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the layer id by handle; the hidden state is kept per view on the native side, not in
    /// this proxy.
    /// </summary>
    public virtual OdTvResult hideLayer(OdTvLayerId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_hideLayer(swigCPtr, OdTvLayerId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reverses hideLayer for one layer id.
    /// </summary>
    public virtual OdTvResult unhideLayer(OdTvLayerId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_unhideLayer(swigCPtr, OdTvLayerId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears every hidden layer in one native call.
    /// </summary>
    public virtual OdTvResult unhideAllLayers() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_unhideAllLayers(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads one layer's hidden flag, with the status in rc.
    /// </summary>
    public virtual bool isLayerHidden(OdTvLayerId id, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isLayerHidden__SWIG_0(swigCPtr, OdTvLayerId.getCPtr(id), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hidden-layer query without a status argument.
    /// </summary>
    public virtual bool isLayerHidden(OdTvLayerId id) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isLayerHidden__SWIG_1(swigCPtr, OdTvLayerId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the hidden layer ids as a new owned OdTvLayerIdsArray copy, with the status in rc.
    /// </summary>
    public virtual OdTvLayerIdsArray getHiddenLayers(ref OdTvResult rc) {
      OdTvLayerIdsArray ret = new OdTvLayerIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getHiddenLayers__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hidden-layers query without a status argument.
    /// </summary>
    public virtual OdTvLayerIdsArray getHiddenLayers() {
      OdTvLayerIdsArray ret = new OdTvLayerIdsArray(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getHiddenLayers__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the front clip switch and distance together.
    /// </summary>
    public virtual OdTvResult setFrontClip(bool bEnable, double frontClip) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setFrontClip__SWIG_0(swigCPtr, bEnable, frontClip);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Front-clip switch without a distance; the native entry point keeps or supplies the distance.
    /// </summary>
    public virtual OdTvResult setFrontClip(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setFrontClip__SWIG_1(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the front-clip flag and writes the distance through an out parameter, with the
    /// status in rc.
    /// </summary>
    public virtual bool getFrontClip(out double frontClip, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getFrontClip__SWIG_0(swigCPtr, out frontClip, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Front-clip query without a status argument; the distance still comes back through the out
    /// parameter.
    /// </summary>
    public virtual bool getFrontClip(out double frontClip) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getFrontClip__SWIG_1(swigCPtr, out frontClip);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the back clip switch and distance together.
    /// </summary>
    public virtual OdTvResult setBackClip(bool bEnable, double backClip) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setBackClip__SWIG_0(swigCPtr, bEnable, backClip);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Back-clip switch without a distance.
    /// </summary>
    public virtual OdTvResult setBackClip(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setBackClip__SWIG_1(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the back-clip flag and writes the distance through an out parameter, with the status
    /// in rc.
    /// </summary>
    public virtual bool getBackClip(out double backClip, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBackClip__SWIG_0(swigCPtr, out backClip, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Back-clip query without a status argument.
    /// </summary>
    public virtual bool getBackClip(out double backClip) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBackClip__SWIG_1(swigCPtr, out backClip);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a background id by handle and returns the status.
    /// </summary>
    public virtual OdTvResult setBackground(OdTvGsViewBackgroundId backgroundId) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setBackground(swigCPtr, OdTvGsViewBackgroundId.getCPtr(backgroundId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the background id as a new owned wrapper, with the status in rc.
    /// </summary>
    public virtual OdTvGsViewBackgroundId getBackground(ref OdTvResult rc) {
      OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBackground__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Background query without a status argument.
    /// </summary>
    public virtual OdTvGsViewBackgroundId getBackground() {
      OdTvGsViewBackgroundId ret = new OdTvGsViewBackgroundId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getBackground__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Starts interactivity with a frame rate in hertz, passed unchanged; endInteractivity below is
    /// its counterpart.
    /// </summary>
    public virtual OdTvResult beginInteractivity(double frameRateInHz) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_beginInteractivity__SWIG_0(swigCPtr, frameRateInHz);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Starts interactivity without a rate; the native entry point decides the rate.
    /// </summary>
    public virtual OdTvResult beginInteractivity() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_beginInteractivity__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the interactivity flag, with the status in rc.
    /// </summary>
    public virtual bool isInInteractivity(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isInInteractivity__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Interactivity flag query without a status argument.
    /// </summary>
    public virtual bool isInInteractivity() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isInInteractivity__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the interactivity frame rate as a double, with the status in rc.
    /// </summary>
    public virtual double getInteractivityFrameRate(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getInteractivityFrameRate__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Frame-rate query without a status argument.
    /// </summary>
    public virtual double getInteractivityFrameRate() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getInteractivityFrameRate__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Ends the interactivity started by beginInteractivity and returns the status.
    /// </summary>
    public virtual OdTvResult endInteractivity() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_endInteractivity(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's box through its handle and returns the native bool, with the status in
    /// rc.
    /// </summary>
    public virtual bool getLastViewExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLastViewExtents__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Last-extents query without a status argument.
    /// </summary>
    public virtual bool getLastViewExtents(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d extents) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getLastViewExtents__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(extents));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes an OdGePlane by handle. The uint ids taken by the other cutting-plane methods come
    /// from the native side.
    /// </summary>
    public virtual OdTvResult addCuttingPlane(QUALENIX.Kernel.TD_RootIntegrated.OdGePlane plane) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_addCuttingPlane(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's plane for idPlane and returns the status; the id is not range-checked
    /// here.
    /// </summary>
    public virtual OdTvResult getCuttingPlane(uint idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane plane) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getCuttingPlane(swigCPtr, idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Replaces the plane at idPlane; bCallDeviceInvalidate is forwarded unchanged.
    /// </summary>
    public virtual OdTvResult updateCuttingPlane(uint idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane plane, bool bCallDeviceInvalidate) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_updateCuttingPlane__SWIG_0(swigCPtr, idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane), bCallDeviceInvalidate);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plane update without the invalidate flag.
    /// </summary>
    public virtual OdTvResult updateCuttingPlane(uint idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane plane) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_updateCuttingPlane__SWIG_1(swigCPtr, idPlane, QUALENIX.Kernel.TD_RootIntegrated.OdGePlane.getCPtr(plane));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the cutting-plane count as a uint, with the status in rc.
    /// </summary>
    public virtual uint numCuttingPlanes(ref OdTvResult rc) {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numCuttingPlanes__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Cutting-plane count without a status argument.
    /// </summary>
    public virtual uint numCuttingPlanes() {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_numCuttingPlanes__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes one cutting plane by id; any renumbering of the remaining ids is native behaviour.
    /// </summary>
    public virtual OdTvResult removeCuttingPlane(uint idPlane) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeCuttingPlane(swigCPtr, idPlane);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes all cutting planes in one native call.
    /// </summary>
    public virtual OdTvResult removeCuttingPlanes() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_removeCuttingPlanes(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the fill switch together with a raw uint color.
    /// </summary>
    public virtual OdTvResult setEnableCuttingPlaneFill(bool bEnable, uint color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setEnableCuttingPlaneFill__SWIG_0(swigCPtr, bEnable, color);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fill switch without a color.
    /// </summary>
    public virtual OdTvResult setEnableCuttingPlaneFill(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setEnableCuttingPlaneFill__SWIG_1(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the fill flag and writes the color through an out parameter, with the status in rc.
    /// </summary>
    public virtual bool getCuttingPlaneFillEnabled(out uint color, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getCuttingPlaneFillEnabled__SWIG_0(swigCPtr, out color, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fill query without a status argument.
    /// </summary>
    public virtual bool getCuttingPlaneFillEnabled(out uint color) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getCuttingPlaneFillEnabled__SWIG_1(swigCPtr, out color);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the pattern switch, with the fill style passed as an integer and a raw uint color.
    /// </summary>
    public virtual OdTvResult setCuttingPlaneFillPatternEnabled(bool bEnable, OdTvGsView_CuttingPlaneFillStyle fillStyle, uint color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setCuttingPlaneFillPatternEnabled__SWIG_0(swigCPtr, bEnable, (int)fillStyle, color);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pattern switch without a color.
    /// </summary>
    public virtual OdTvResult setCuttingPlaneFillPatternEnabled(bool bEnable, OdTvGsView_CuttingPlaneFillStyle fillStyle) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setCuttingPlaneFillPatternEnabled__SWIG_1(swigCPtr, bEnable, (int)fillStyle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the pattern flag and writes the style and color through out parameters, with the
    /// status in rc.
    /// </summary>
    public virtual bool getCuttingPlaneFillPatternEnabled(out OdTvGsView_CuttingPlaneFillStyle fillStyle, out uint color, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getCuttingPlaneFillPatternEnabled__SWIG_0(swigCPtr, out fillStyle, out color, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pattern query without a status argument.
    /// </summary>
    public virtual bool getCuttingPlaneFillPatternEnabled(out OdTvGsView_CuttingPlaneFillStyle fillStyle, out uint color) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getCuttingPlaneFillPatternEnabled__SWIG_1(swigCPtr, out fillStyle, out color);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the image path and region directly to the native side and returns the status.
    /// </summary>
    public virtual OdTvResult getSnapShot(string imagePath, OdTvDCRect region) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSnapShot__SWIG_0(swigCPtr, imagePath, OdTvDCRect.getCPtr(region));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an OdGiRasterImage for a region. Helpers.GetRXObject wraps the returned pointer, a
    /// different helper from the GetObject used for selection and collision results.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getSnapShot(OdTvDCRect region, ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSnapShot__SWIG_1(swigCPtr, OdTvDCRect.getCPtr(region), ref rc), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Raster snapshot without a status argument.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage getSnapShot(OdTvDCRect region) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage>(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSnapShot__SWIG_2(swigCPtr, OdTvDCRect.getCPtr(region)), true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the overrule as a raw uint and returns the status.
    /// </summary>
    public virtual OdTvResult setAntiAliasingOverrule(uint overrule) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setAntiAliasingOverrule(swigCPtr, overrule);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the raw overrule value, with the status in rc.
    /// </summary>
    public virtual uint getAntiAliasingOverrule(ref OdTvResult rc) {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAntiAliasingOverrule__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overrule query without a status argument.
    /// </summary>
    public virtual uint getAntiAliasingOverrule() {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAntiAliasingOverrule__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the SSAO flag and returns the status.
    /// </summary>
    public virtual OdTvResult setSSAOEnabled(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setSSAOEnabled(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the SSAO flag, with the status in rc.
    /// </summary>
    public virtual bool getSSAOEnabled(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSSAOEnabled__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// SSAO query without a status argument.
    /// </summary>
    public virtual bool getSSAOEnabled() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getSSAOEnabled__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the assigned camera's entity id as a new owned wrapper, with the status in rc.
    /// </summary>
    public virtual OdTvEntityId assignedCamera(ref OdTvResult rc) {
      OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_assignedCamera__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Camera query without a status argument.
    /// </summary>
    public virtual OdTvEntityId assignedCamera() {
      OdTvEntityId ret = new OdTvEntityId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_assignedCamera__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the adjust-lens-length flag, with the status in rc.
    /// </summary>
    public virtual bool getAdjustLensLength(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAdjustLensLength__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Adjust-lens-length query without a status argument.
    /// </summary>
    public virtual bool getAdjustLensLength() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getAdjustLensLength__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the adjust-lens-length flag and returns the status.
    /// </summary>
    public virtual OdTvResult setAdjustLensLength(bool bAdjust) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setAdjustLensLength(swigCPtr, bAdjust);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tests an OdGeExtents3d passed by handle and returns the native bool, with the status in rc.
    /// </summary>
    public virtual bool isExtentsInView(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents, ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isExtentsInView__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents), ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Extents test without a status argument.
    /// </summary>
    public virtual bool isExtentsInView(QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d extents) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isExtentsInView__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(extents));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the flag for counting data on hidden layers in extents and returns the status.
    /// </summary>
    public virtual OdTvResult setTakeIntoAccountDataAtHidenLayersInExtents(bool bTakeIntoAccount) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setTakeIntoAccountDataAtHidenLayersInExtents(swigCPtr, bTakeIntoAccount);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads that flag, with the status in rc.
    /// </summary>
    public virtual bool getTakeIntoAccountDataAtHidenLayersInExtents(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getTakeIntoAccountDataAtHidenLayersInExtents__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same query without a status argument.
    /// </summary>
    public virtual bool getTakeIntoAccountDataAtHidenLayersInExtents() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getTakeIntoAccountDataAtHidenLayersInExtents__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the boundary object by handle; the managed OdTvClipBoundary is not retained by this
    /// proxy.
    /// </summary>
    public virtual OdTvResult set3DClipping(OdTvClipBoundary pBoundary) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_set3DClipping__SWIG_0(swigCPtr, OdTvClipBoundary.getCPtr(pBoundary));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// 3D clipping call without a boundary, through its own native entry point.
    /// </summary>
    public virtual OdTvResult set3DClipping() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_set3DClipping__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero pointer returns null; otherwise the boundary is wrapped with ownership false, so
    /// disposing it frees nothing native. The status goes to rc.
    /// </summary>
    public virtual OdTvClipBoundary get3DClipping(ref OdTvResult rc) {
      global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_get3DClipping__SWIG_0(swigCPtr, ref rc);
      OdTvClipBoundary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same non-owning, null-on-zero boundary query without a status argument.
    /// </summary>
    public virtual OdTvClipBoundary get3DClipping() {
      global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_get3DClipping__SWIG_1(swigCPtr);
      OdTvClipBoundary ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTvClipBoundary(cPtr, false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes 3D clipping and returns the status.
    /// </summary>
    public virtual OdTvResult remove3DClipping() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_remove3DClipping(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the hatch scale unchanged and returns the status.
    /// </summary>
    public virtual OdTvResult setHatchScaleFor3DClippingSection(double dScale) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setHatchScaleFor3DClippingSection(swigCPtr, dScale);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the hatch scale as a double, with the status in rc.
    /// </summary>
    public virtual double getHatchScaleFor3DClippingSection(ref OdTvResult rc) {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getHatchScaleFor3DClippingSection__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hatch-scale query without a status argument.
    /// </summary>
    public virtual double getHatchScaleFor3DClippingSection() {
      double ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getHatchScaleFor3DClippingSection__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the visibility flag along with a camera entity id passed by handle.
    /// </summary>
    public virtual OdTvResult setVisible(bool bVisible, OdTvEntityId cameraId) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setVisible__SWIG_0(swigCPtr, bVisible, OdTvEntityId.getCPtr(cameraId));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Visibility setter without a camera id.
    /// </summary>
    public virtual OdTvResult setVisible(bool bVisible) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setVisible__SWIG_1(swigCPtr, bVisible);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads the visibility flag, with the status in rc.
    /// </summary>
    public virtual bool isVisible(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isVisible__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Visibility query without a status argument.
    /// </summary>
    public virtual bool isVisible() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isVisible__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the ray-trace rendering flag and returns the status.
    /// </summary>
    public virtual OdTvResult setRayTraceEnabled(bool bEnable) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setRayTraceEnabled(swigCPtr, bEnable);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads that flag, with the status in rc.
    /// </summary>
    public virtual bool isRayTraceEnabled(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isRayTraceEnabled__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same query without a status argument.
    /// </summary>
    public virtual bool isRayTraceEnabled() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_isRayTraceEnabled__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes a render-settings id by handle and returns the status.
    /// </summary>
    public virtual OdTvResult setRayTraceRenderSettings(OdTvRtRenderSettingsId id) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvGsView_setRayTraceRenderSettings(swigCPtr, OdTvRtRenderSettingsId.getCPtr(id));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the render-settings id as a new owned wrapper, with the status in rc.
    /// </summary>
    public virtual OdTvRtRenderSettingsId getRayTraceRenderSettings(ref OdTvResult rc) {
      OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getRayTraceRenderSettings__SWIG_0(swigCPtr, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Render-settings query without a status argument.
    /// </summary>
    public virtual OdTvRtRenderSettingsId getRayTraceRenderSettings() {
      OdTvRtRenderSettingsId ret = new OdTvRtRenderSettingsId(TV_Visualize_GlobalsPINVOKE.OdTvGsView_getRayTraceRenderSettings__SWIG_1(swigCPtr), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and protected: given a raw native pointer rather than a proxy, it asks the native
    /// side for that object's class name and returns it as a string.
    /// </summary>
    protected static string getRealClassName(global::System.IntPtr ptr) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvGsView_getRealClassName(ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }  

    /// <summary>
    /// Owns or borrows one native viewport-info structure. Unlike OdTvGsView it has no base class,
    /// so it keeps its own ownership flag, finalizer and Dispose pattern. Its fields live only in
    /// native memory and are reached through the property accessors below.
    /// </summary>
    public class ViewportObjectInfo : global::System.IDisposable {
      /// <summary>
      /// Native pointer to the structure; it is reset to zero on dispose, so later accessors pass a
      /// zero handle.
      /// </summary>
      private global::System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper must delete the native structure on dispose; protected so
      /// subclasses can see it.
      /// </summary>
      protected bool swigCMemOwn;
      private object locker = new object();

      /// <summary>
      /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it.
      /// </summary>
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public ViewportObjectInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
        // Ownership is stored first and then the pointer, so Dispose sees both once construction
        // finishes.
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvGsView.ViewportObjectInfo obj) {
        return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Finalizer path: if the wrapper was never disposed, the collector still frees an owned
      /// structure here.
      /// </summary>
      ~ViewportObjectInfo() {
        Dispose(false);
      }

      /// <summary>
      /// Explicit release. It frees the native structure now and skips the finalizer.
      /// </summary>
      public void Dispose() {
        Dispose(true);
        // Finalization is suppressed only after Dispose(true) has run, so the native structure
        // cannot be left owned with no cleanup pending.
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Shared by Dispose() and the finalizer; disposing is not read, so both paths do the same
      /// work under lock(this).
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          // A zero handle means already disposed, so a repeated Dispose deletes nothing.
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Cleared before the delete so the structure cannot be deleted twice.
              swigCMemOwn = false;
              // Deletes the native structure through its own delete entry point.
              TV_Visualize_GlobalsPINVOKE.delete_OdTvGsView_ViewportObjectInfo(swigCPtr);
            }
            // Reset even for non-owned structures, so this wrapper stops referring to memory it
            // does not control.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Lower-left field of the native structure. Setting it copies through the native setter;
      /// reading it returns a non-owning point or null.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_wcsLowerLeft {
        set {
          // Passes value by handle; a null value reaches the setter as the zero pointer.
          TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsLowerLeft_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          // The getter returns a pointer rather than a copy; zero becomes null.
          global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsLowerLeft_get(swigCPtr);
          // Ownership false: disposing this point frees nothing native.
          QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Upper-right field, with the same setter and non-owning, null-on-zero getter as
      /// m_wcsLowerLeft.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d m_wcsUpperRight {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsUpperRight_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsUpperRight_get(swigCPtr);
          QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Contour point counts. Unlike the point properties, its accessors exchange a raw pointer
      /// (Handle) rather than a HandleRef.
      /// </summary>
      public QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array m_numPtsInContours {
        set {
          // A null array becomes the zero pointer through getCPtr before Handle is read.
          TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_numPtsInContours_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(value).Handle);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          // Wrapped with ownership false and without a zero check, so the getter never returns
          // null.
          QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array ret = new QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array(TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_numPtsInContours_get(swigCPtr), false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Contour points; read and written through the native accessors like the other fields.
      /// </summary>
      public OdTvPoint2dArray m_wcsCountoursPts {
        set {
          TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsCountoursPts_set(swigCPtr, OdTvPoint2dArray.getCPtr(value));
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          global::System.IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvGsView_ViewportObjectInfo_m_wcsCountoursPts_get(swigCPtr);
          // A zero pointer becomes null; otherwise the array is wrapped with ownership false.
          OdTvPoint2dArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdTvPoint2dArray(cPtr, false);
          if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates a new native structure that this wrapper owns, then checks for a pending native
      /// error raised during allocation.
      /// </summary>
      public ViewportObjectInfo() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGsView_ViewportObjectInfo(), true) {
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }

    }
  }
}
