/*
 * Wraps a native geometry output collector so that managed code can both call its callbacks and
 * subclass it to receive them from native code. Each public virtual callback turns its arguments
 * into native pointers or unmanaged buffers, calls the native layer, frees those buffers and
 * rethrows any exception the native side left pending. When a managed subclass overrides a
 * callback, the default constructor registers a delegate for it. Native code then calls that
 * delegate, which rebuilds managed objects from the raw pointers, invokes the override and
 * converts managed exceptions into native errors. The native handle and its ownership flag are
 * used by every call and are cleared once by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// The public virtual callbacks are the members a subclass overrides to receive geometry pushed
/// from native code. Overriding changes how the director is wired in the default constructor, and
/// it changes which native entry each callback uses.
/// </summary>
public class OdTvGeometryOutputCollector : IDisposable {
  /// <summary>
  /// Handle to the native object passed as the first argument of every native call. It is zero
  /// after disposal, and a zero handle makes Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is set from the constructor argument
  /// and cleared before the delete so that the object is released at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegate fields stay null for callbacks the runtime type does not override. Keeping them in
  /// fields keeps each delegate referenced for as long as this wrapper is, while native code holds
  /// function pointers to them.
  /// </summary>
  private SwigDelegateOdTvGeometryOutputCollector_0 swigDelegate0;
  private SwigDelegateOdTvGeometryOutputCollector_1 swigDelegate1;
  private SwigDelegateOdTvGeometryOutputCollector_2 swigDelegate2;
  private SwigDelegateOdTvGeometryOutputCollector_3 swigDelegate3;
  private SwigDelegateOdTvGeometryOutputCollector_4 swigDelegate4;
  private SwigDelegateOdTvGeometryOutputCollector_5 swigDelegate5;
  private SwigDelegateOdTvGeometryOutputCollector_6 swigDelegate6;
  private SwigDelegateOdTvGeometryOutputCollector_7 swigDelegate7;
  private SwigDelegateOdTvGeometryOutputCollector_8 swigDelegate8;
  private SwigDelegateOdTvGeometryOutputCollector_9 swigDelegate9;
  private SwigDelegateOdTvGeometryOutputCollector_10 swigDelegate10;
  private SwigDelegateOdTvGeometryOutputCollector_11 swigDelegate11;
  private SwigDelegateOdTvGeometryOutputCollector_12 swigDelegate12;
  private SwigDelegateOdTvGeometryOutputCollector_13 swigDelegate13;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer without creating anything natively and without wiring the
  /// director. Pass true only when this wrapper should delete the native object on Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvGeometryOutputCollector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Unwraps the native handle for interop calls. A null wrapper yields a handle whose pointer is
  /// IntPtr.Zero, so native code receives a null pointer instead of a NullReferenceException being
  /// thrown.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvGeometryOutputCollector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It passes
  /// false, although Dispose(bool) does the same native cleanup either way.
  /// </summary>
  ~OdTvGeometryOutputCollector() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and stops the finalizer from repeating the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by the public Dispose and the finalizer. The lock serialises concurrent disposals on
  /// this instance, and the checks below make a second call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed or never had a native object, so
      // nothing is deleted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a later call cannot reach the delete again
          // even though the handle is reset only after it.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvGeometryOutputCollector(swigCPtr);
        }
        // The handle is reset even for non-owned pointers, so after disposal this wrapper no
        // longer refers to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Receives an entity id with a thread id. When the runtime type overrides this method, the
  /// explicit native entry is used, so an override that calls the base method reaches the native
  /// base implementation instead of being routed back through the director into itself.
  /// </summary>
  public virtual void entityOut(OdTvEntityId entityId, uint threadId) {
    if (SwigDerivedClassHasMethod("entityOut", swigMethodTypes0))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_entityOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, OdTvEntityId.getCPtr(entityId), threadId);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_entityOut(swigCPtr, OdTvEntityId.getCPtr(entityId), threadId);
    // Native errors raised during the call are stored rather than thrown across the native
    // boundary. They are rethrown here as managed exceptions, after the call has returned.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as entityOut, but for a geometry data id. The id is passed as a native pointer
  /// through its own getCPtr, so a null id becomes a null pointer.
  /// </summary>
  public virtual void subEntityOut(OdTvGeometryDataId subEntityId, uint threadId) {
    if (SwigDerivedClassHasMethod("subEntityOut", swigMethodTypes1))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_subEntityOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, OdTvGeometryDataId.getCPtr(subEntityId), threadId);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_subEntityOut(swigCPtr, OdTvGeometryDataId.getCPtr(subEntityId), threadId);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arrays are copied into unmanaged buffers before the native call and freed afterwards, so
  /// native code must not keep these pointers past the call. The face normal is passed as a pointer
  /// and may be null.
  /// </summary>
  public virtual void shellOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nPoints, int[] nFaceListSize, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pFaceNormal) {
    // Allocates an unmanaged copy of the points. The matching FreeCoTaskMem below shows the memory
    // is task-allocator memory owned by this method.
    IntPtr _ptr_nPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
    IntPtr _ptr_nFaceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nFaceListSize);

    // The try starts only after both buffers exist, so the finally frees exactly the buffers that
    // were allocated, including when the pending-exception check throws.
    try
    {
    // The reflection check runs on every call rather than using the delegate fields. The result is
    // the same, because both depend only on the runtime type.
    if (SwigDerivedClassHasMethod("shellOut", swigMethodTypes2))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_shellOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, _ptr_nPoints, _ptr_nFaceListSize, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pFaceNormal));
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_shellOut(swigCPtr, _ptr_nPoints, _ptr_nFaceListSize, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pFaceNormal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      // Frees the buffers even when a native error is rethrown, so a failing callback does not
      // leak them.
      Marshal.FreeCoTaskMem(_ptr_nPoints);
      Marshal.FreeCoTaskMem(_ptr_nFaceListSize);
    }
  }

  /// <summary>
  /// Marshals one point buffer and passes the normal and extrusion vectors as native pointers. Only
  /// the point buffer is freed here, because the vectors are not copied.
  /// </summary>
  public virtual void polylineOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr _ptr_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);

    try
    {
    if (SwigDerivedClassHasMethod("polylineOut", swigMethodTypes3))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_polylineOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, _ptr_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_polylineOut(swigCPtr, _ptr_numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      Marshal.FreeCoTaskMem(_ptr_numPoints);
    }
  }

  /// <summary>
  /// The single point array is the only argument. Dispatch, error rethrow and buffer release follow
  /// the same steps as polylineOut.
  /// </summary>
  public virtual void polygonOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints) {
    IntPtr _ptr_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);

    try
    {
    if (SwigDerivedClassHasMethod("polygonOut", swigMethodTypes4))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_polygonOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, _ptr_numPoints);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_polygonOut(swigCPtr, _ptr_numPoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      Marshal.FreeCoTaskMem(_ptr_numPoints);
    }
  }

  /// <summary>
  /// The enum is passed as its underlying int, and the director side casts it back. This keeps both
  /// ends agreeing as long as the numeric values match.
  /// </summary>
  public virtual void infiniteLineOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, OdTvInfiniteLineData_Type type) {
    if (SwigDerivedClassHasMethod("infiniteLineOut", swigMethodTypes5))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_infiniteLineOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), (int)type);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_infiniteLineOut(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), (int)type);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rows and columns travel as plain unsigned values next to the vertex buffer. This method does
  /// not check that the vertex count equals rows times columns; for example, 2 rows by 3 columns is
  /// passed with whatever array was supplied.
  /// </summary>
  public virtual void meshOut(uint nRows, uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nVertices) {
    IntPtr _ptr_nVertices = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nVertices);

    try
    {
    if (SwigDerivedClassHasMethod("meshOut", swigMethodTypes6))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_meshOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, nRows, nColumns, _ptr_nVertices);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_meshOut(swigCPtr, nRows, nColumns, _ptr_nVertices);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      Marshal.FreeCoTaskMem(_ptr_nVertices);
    }
  }

  /// <summary>
  /// One of two circleOut overloads. Here swigMethodTypes7 (point, double, vector) lets reflection
  /// tell this one apart from the three-point overload, and each overload has its own numbered
  /// native entries.
  /// </summary>
  public virtual void circleOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    if (SwigDerivedClassHasMethod("circleOut", swigMethodTypes7))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circleOutSwigExplicitOdTvGeometryOutputCollector__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circleOut__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three-point overload, matched by swigMethodTypes8. A subclass can override either overload
  /// alone, and only the overridden one gets the explicit entry and a director delegate.
  /// </summary>
  public virtual void circleOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    if (SwigDerivedClassHasMethod("circleOut", swigMethodTypes8))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circleOutSwigExplicitOdTvGeometryOutputCollector__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circleOut__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Its parameter types are the same as the three-point circleOut, but the method name differs, so
  /// swigMethodTypes9 and swigMethodTypes8 never match the same method.
  /// </summary>
  public virtual void circularArcOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d middlePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint) {
    if (SwigDerivedClassHasMethod("circularArcOut", swigMethodTypes9))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circularArcOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_circularArcOut(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(middlePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(endPoint));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three points and a start and end angle are passed straight through. No check is made here on
  /// the angle range or order.
  /// </summary>
  public virtual void ellipticArcOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d centerPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d majorPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d minorPoint, double startAng, double endAng) {
    if (SwigDerivedClassHasMethod("ellipticArcOut", swigMethodTypes10))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_ellipticArcOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint), startAng, endAng);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_ellipticArcOut(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(majorPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(minorPoint), startAng, endAng);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control points and knots are copied to unmanaged buffers, while weights go as a managed double
  /// array that the interop call marshals itself. For that reason only two buffers are freed.
  /// </summary>
  public virtual void nurbsOut(uint degree, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end) {
    IntPtr _ptr_nControlPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nControlPoints);
    // If this allocation throws, the control-point buffer from the line above is not yet covered
    // by the finally block below.
    IntPtr _ptr_nKnots = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshaldoubleFixedArray(nKnots);

    try
    {
    if (SwigDerivedClassHasMethod("nurbsOut", swigMethodTypes11))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_nurbsOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, degree, _ptr_nControlPoints, weights, _ptr_nKnots, start, end);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_nurbsOut(swigCPtr, degree, _ptr_nControlPoints, weights, _ptr_nKnots, start, end);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      Marshal.FreeCoTaskMem(_ptr_nControlPoints);
      Marshal.FreeCoTaskMem(_ptr_nKnots);
    }
  }

  /// <summary>
  /// The message string is handed to the interop declaration as is. The director side declares it
  /// LPWStr, so text coming back from native code is read as a wide string.
  /// </summary>
  public virtual void textOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d refPoint, string message) {
    if (SwigDerivedClassHasMethod("textOut", swigMethodTypes12))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_textOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(refPoint), message);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_textOut(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(refPoint), message);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as polygonOut: one point buffer is marshalled, dispatched, checked for a pending
  /// native error, and freed.
  /// </summary>
  public virtual void pointCloudOut(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints) {
    IntPtr _ptr_numPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);

    try
    {
    if (SwigDerivedClassHasMethod("pointCloudOut", swigMethodTypes13))
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_pointCloudOutSwigExplicitOdTvGeometryOutputCollector(swigCPtr, _ptr_numPoints);
    else
      TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_pointCloudOut(swigCPtr, _ptr_numPoints);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    finally
    {
      Marshal.FreeCoTaskMem(_ptr_numPoints);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then wires the director. Only this constructor does the
  /// wiring, so wrappers made from an existing pointer never receive native callbacks.
  /// </summary>
  public OdTvGeometryOutputCollector() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvGeometryOutputCollector(), true) {
    // A failure in native construction is reported before any delegates are registered against the
    // new handle.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();

    // Must run after swigCPtr is set by the chained constructor, because the connect call
    // registers delegates against that handle.
    SwigDirectorConnect();
    // Passes this wrapper, together with its delegate fields, to the shared holder before any
    // native callback can fire through them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for each callback the runtime type overrides and passes all fourteen
  /// delegate slots to native code. Slots for callbacks that are not overridden stay null, so
  /// native code keeps its own behaviour for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("entityOut", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdTvGeometryOutputCollector_0(SwigDirectorMethodentityOut);
    if (SwigDerivedClassHasMethod("subEntityOut", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdTvGeometryOutputCollector_1(SwigDirectorMethodsubEntityOut);
    if (SwigDerivedClassHasMethod("shellOut", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdTvGeometryOutputCollector_2(SwigDirectorMethodshellOut);
    if (SwigDerivedClassHasMethod("polylineOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdTvGeometryOutputCollector_3(SwigDirectorMethodpolylineOut);
    if (SwigDerivedClassHasMethod("polygonOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdTvGeometryOutputCollector_4(SwigDirectorMethodpolygonOut);
    if (SwigDerivedClassHasMethod("infiniteLineOut", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdTvGeometryOutputCollector_5(SwigDirectorMethodinfiniteLineOut);
    if (SwigDerivedClassHasMethod("meshOut", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdTvGeometryOutputCollector_6(SwigDirectorMethodmeshOut);
    // Both circleOut overloads share one name, so the parameter-type arrays 7 and 8 decide which
    // delegate is built. For example, overriding only circleOut(point, double, vector) fills
    // swigDelegate7 and leaves swigDelegate8 null.
    if (SwigDerivedClassHasMethod("circleOut", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdTvGeometryOutputCollector_7(SwigDirectorMethodcircleOut__SWIG_0);
    if (SwigDerivedClassHasMethod("circleOut", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdTvGeometryOutputCollector_8(SwigDirectorMethodcircleOut__SWIG_1);
    if (SwigDerivedClassHasMethod("circularArcOut", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdTvGeometryOutputCollector_9(SwigDirectorMethodcircularArcOut);
    if (SwigDerivedClassHasMethod("ellipticArcOut", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdTvGeometryOutputCollector_10(SwigDirectorMethodellipticArcOut);
    if (SwigDerivedClassHasMethod("nurbsOut", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdTvGeometryOutputCollector_11(SwigDirectorMethodnurbsOut);
    if (SwigDerivedClassHasMethod("textOut", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdTvGeometryOutputCollector_12(SwigDirectorMethodtextOut);
    if (SwigDerivedClassHasMethod("pointCloudOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdTvGeometryOutputCollector_13(SwigDirectorMethodpointCloudOut);
    // The argument order must match the delegate numbering 0 to 13 expected by the native connect
    // function. Reordering would route callbacks to the wrong handlers.
    TV_Visualize_GlobalsPINVOKE.OdTvGeometryOutputCollector_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Reports whether the runtime type declares or inherits an override of the named method with
  /// exactly these parameter types. For a subclass overriding shellOut, GetMethod finds the
  /// subclass method, whose declaring type is a subclass, so the result is true. For a method left
  /// alone, the declaring type is this class itself, which IsSubclassOf rejects, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter-type array picks one overload. Matching by name alone would be ambiguous
    // for circleOut.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdTvGeometryOutputCollector));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point native code calls for entityOut. It wraps the raw id and dispatches virtually, so
  /// the subclass override runs, and no managed exception is let escape into native frames.
  /// </summary>
  private void SwigDirectorMethodentityOut(System.IntPtr entityId, uint threadId) {
    try {
      // True gives the new id wrapper ownership of the pointer it was handed, unlike the point and
      // vector wrappers in the other callbacks, which are created with false and only borrow
      // native memory.
      entityOut(new OdTvEntityId(entityId, true), threadId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 // Library error types are passed back as native errors. The specific handlers come before OdError
 // and before the general Exception handler.
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other managed exception reaches native code only as its ToString text, so its type is
      // not preserved on the native side.
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  private void SwigDirectorMethodsubEntityOut(System.IntPtr subEntityId, uint threadId) {
    try {
      subEntityOut(new OdTvGeometryDataId(subEntityId, true), threadId);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Copies the native point and face-size buffers back into managed arrays before calling the
  /// override, so the override works on copies and not on native memory.
  /// </summary>
  private void SwigDirectorMethodshellOut(System.IntPtr nPoints, System.IntPtr nFaceListSize, System.IntPtr pFaceNormal) {
    try {
      // A null normal pointer becomes a null argument. A non-null one is wrapped without
      // ownership, so the override must not keep it past the callback.
      shellOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(nPoints), QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalInt32FixedArray(nFaceListSize), (pFaceNormal == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pFaceNormal, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The normal and extrusion pointers may each be null and are null-checked separately. Non-null
  /// ones are borrowed, not owned.
  /// </summary>
  private void SwigDirectorMethodpolylineOut(System.IntPtr numPoints, System.IntPtr pNormal, System.IntPtr pExtrusion) {
    try {
      // The points are copied into a managed array, so changes the override makes to that array do
      // not reach native code.
      polylineOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints), (pNormal == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pNormal, false), (pExtrusion == System.IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(pExtrusion, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Rebuilds the managed point array from the native buffer before dispatching. Errors are
  /// translated the same way as in the other callbacks.
  /// </summary>
  private void SwigDirectorMethodpolygonOut(System.IntPtr numPoints) {
    try {
      polygonOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The int from native code is cast back to the enum without a range check, so a value with no
  /// named member still reaches the override.
  /// </summary>
  private void SwigDirectorMethodinfiniteLineOut(System.IntPtr firstPoint, System.IntPtr secondPoint, int type) {
    try {
      // These point wrappers borrow native memory and are unguarded for null, unlike the vector
      // pointers in shellOut and polylineOut.
      infiniteLineOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(firstPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(secondPoint, false), (OdTvInfiniteLineData_Type)type);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Rows and columns arrive unchanged. Only the vertex buffer is converted into a managed array.
  /// </summary>
  private void SwigDirectorMethodmeshOut(uint nRows, uint nColumns, System.IntPtr nVertices) {
    try {
      meshOut(nRows, nColumns, QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(nVertices));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Handles the center-radius-normal circle. Its normal is not null-checked here, unlike the
  /// optional vectors in shellOut.
  /// </summary>
  private void SwigDirectorMethodcircleOut__SWIG_0(System.IntPtr center, double radius, System.IntPtr normal) {
    try {
      circleOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(center, false), radius, new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(normal, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Calling circleOut with three points makes C# overload resolution pick the three-point
  /// override, matching the native slot this delegate was registered for.
  /// </summary>
  private void SwigDirectorMethodcircleOut__SWIG_1(System.IntPtr startPoint, System.IntPtr middlePoint, System.IntPtr endPoint) {
    try {
      circleOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(startPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(middlePoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(endPoint, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Same conversion as the three-point circle, but it dispatches to circularArcOut.
  /// </summary>
  private void SwigDirectorMethodcircularArcOut(System.IntPtr startPoint, System.IntPtr middlePoint, System.IntPtr endPoint) {
    try {
      circularArcOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(startPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(middlePoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(endPoint, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The three borrowed points and the two angles are forwarded without conversion of the angle
  /// values.
  /// </summary>
  private void SwigDirectorMethodellipticArcOut(System.IntPtr centerPoint, System.IntPtr majorPoint, System.IntPtr minorPoint, double startAng, double endAng) {
    try {
      ellipticArcOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(centerPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(majorPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(minorPoint, false), startAng, endAng);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Weights arrive already as a managed double array through the delegate signature. Control
  /// points and knots are unmarshalled from raw native buffers.
  /// </summary>
  private void SwigDirectorMethodnurbsOut(uint degree, System.IntPtr nControlPoints, double[] weights, System.IntPtr nKnots, double start, double end) {
    try {
      // The argument order puts weights before knots, mirroring the public nurbsOut signature.
      // Swapping the two double arrays would compile but would pass the wrong data.
      nurbsOut(degree, QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(nControlPoints), weights, QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshaldoubleFixedArray(nKnots), start, end);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// The string has already been converted from a wide native string by the LPWStr marshalling
  /// attribute before this body runs.
  /// </summary>
  private void SwigDirectorMethodtextOut(System.IntPtr refPoint, [MarshalAs(UnmanagedType.LPWStr)] string message) {
    try {
      textOut(new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(refPoint, false), message);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Last of the fourteen handlers. It converts the point buffer and forwards it to the override.
  /// </summary>
  private void SwigDirectorMethodpointCloudOut(System.IntPtr numPoints) {
    try {
      pointCloudOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.UnMarshalPoint3dArray(numPoints));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
 TV_Visualize_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TV_Visualize_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Signatures native code calls through. Native objects arrive as IntPtr, and each delegate
  /// number matches the slot position in the connect call.
  /// </summary>
  public delegate void SwigDelegateOdTvGeometryOutputCollector_0(System.IntPtr entityId, uint threadId);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_1(System.IntPtr subEntityId, uint threadId);
  /// <summary>
  /// Both arrays and the optional normal come as raw pointers, which the matching handler
  /// unmarshals.
  /// </summary>
  public delegate void SwigDelegateOdTvGeometryOutputCollector_2(System.IntPtr nPoints, System.IntPtr nFaceListSize, System.IntPtr pFaceNormal);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_3(System.IntPtr numPoints, System.IntPtr pNormal, System.IntPtr pExtrusion);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_4(System.IntPtr numPoints);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_5(System.IntPtr firstPoint, System.IntPtr secondPoint, int type);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_6(uint nRows, uint nColumns, System.IntPtr nVertices);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_7(System.IntPtr center, double radius, System.IntPtr normal);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_8(System.IntPtr startPoint, System.IntPtr middlePoint, System.IntPtr endPoint);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_9(System.IntPtr startPoint, System.IntPtr middlePoint, System.IntPtr endPoint);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_10(System.IntPtr centerPoint, System.IntPtr majorPoint, System.IntPtr minorPoint, double startAng, double endAng);
  /// <summary>
  /// Weights are declared as double[], so the interop layer marshals them, while control points and
  /// knots stay raw pointers.
  /// </summary>
  public delegate void SwigDelegateOdTvGeometryOutputCollector_11(uint degree, System.IntPtr nControlPoints, double[] weights, System.IntPtr nKnots, double start, double end);
  /// <summary>
  /// The LPWStr attribute here must agree with the handler's parameter so that the text is read
  /// with the same wide encoding.
  /// </summary>
  public delegate void SwigDelegateOdTvGeometryOutputCollector_12(System.IntPtr refPoint, [MarshalAs(UnmanagedType.LPWStr)] string message);
  public delegate void SwigDelegateOdTvGeometryOutputCollector_13(System.IntPtr numPoints);

  /// <summary>
  /// Exact parameter types for each virtual callback, used for the reflection lookups. Index n
  /// pairs with swigDelegate n and with the same-numbered delegate type.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdTvEntityId), typeof(uint) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdTvGeometryDataId), typeof(uint) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(int[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(OdTvInfiniteLineData_Type) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(uint), typeof(uint), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]) };
  /// <summary>
  /// The double in the middle position distinguishes this circleOut overload from the three-point
  /// one in swigMethodTypes8.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d) };
  /// <summary>
  /// Identical to swigMethodTypes9. The two are kept apart only by the method names passed
  /// alongside them.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(uint), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]), typeof(double[]), typeof(double[]), typeof(double), typeof(double) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[]) };
}

}
