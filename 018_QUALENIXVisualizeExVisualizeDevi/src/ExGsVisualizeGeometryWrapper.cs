/*
 * Presents a native geometry conveyor object to managed code as a thin proxy that holds one native
 * pointer and forwards every drawing and state call to a matching entry point in
 * ExVisualizeDevice_GlobalsPINVOKE. Wrapper arguments are reduced to native pointers through
 * getCPtr or GetInterfaceCPtr. Array-shaped inputs such as point lists, mesh data and shell data
 * are copied into unmanaged buffers, which are released with Marshal.FreeCoTaskMem in finally
 * blocks once the call returns. Most forwarding methods then check SWIGPendingException and
 * rethrow any error the native side recorded, so native failures surface as managed exceptions.
 * Lifetime follows the swigCPtr and swigCMemOwn pair: an owned native object is deleted once, by
 * Dispose or the finalizer, and the handle is zeroed afterwards.
 */
namespace QUALENIX.Visualize.ExVisualizeDevice {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy that stands in for one native object, which can be viewed through three native interfaces.
/// The explicit GetInterfaceCPtr implementations below supply the pointer for each view, so other
/// wrappers can pass this instance to native code as whichever interface they expect. The class
/// holds no geometry state of its own; caching flags, silent mode, transform stacks and entity ids
/// all live on the native side, and the getters here read them back across the boundary.
/// </summary>
public class ExGsVisualizeGeometryWrapper : ExGsVisualizeGeometryRedirectorSwigInterface, ExGsVisualizeGeometryBaseSwigInterface, QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry, System.IDisposable {
  /// <summary>
  /// Native address of the wrapped object, paired with this instance so the garbage collector
  /// cannot finalize the wrapper while a P/Invoke call that received this HandleRef is still
  /// running. Dispose replaces it with a zero handle, and any call made after that hands a null
  /// pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. It is fixed by the
  /// constructor and cleared inside Dispose before the delete call is made, so the delete entry
  /// point runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts a native pointer that already exists, without copying it and without calling into
  /// native code, so no pending-exception check is needed here. Pass cMemoryOwn as true only if
  /// this wrapper should delete the object; with false, the native object outlives the wrapper and
  /// someone else must free it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public ExGsVisualizeGeometryWrapper(IntPtr cPtr, bool cMemoryOwn) {
    // The ownership flag is set before the handle is built, and both are complete before any
    // method can run, so Dispose always sees a consistent pair.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static accessor that other wrappers use to obtain the raw handle when passing this object as a
  /// plain argument, as opposed to one of its interface views.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeGeometryWrapper obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native code receives a null
    // pointer. For example, passing null where an ExGsVisualizeGeometryWrapper argument is
    // expected reaches native code as IntPtr.Zero, and the native function decides what that
    // means.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers that are never disposed explicitly. It runs the same release path as
  /// Dispose, so an owned native object is still deleted when the garbage collector reclaims the
  /// wrapper.
  /// </summary>
  ~ExGsVisualizeGeometryWrapper() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release: deletes the native object if it is owned, then zeroes the handle.
  /// Calling it a second time is harmless, because the first call has already zeroed swigCPtr.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // After an explicit release, the finalizer has nothing left to do, so it is taken off the
    // finalization queue. This saves a later pass through Dispose(false) that would only find a
    // zero handle.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared release logic for Dispose and the finalizer. Trace for an owned wrapper disposed twice:
  /// on the first call the handle is non-zero and the wrapper owns the object, so the flag is
  /// cleared, the native object is deleted and the handle is zeroed. On the second call the handle
  /// is zero and nothing happens. For a wrapper that does not own its object, only the handle is
  /// zeroed and the native object is left alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent releases, for example an explicit Dispose racing the finalizer thread,
    // so the check, delete and zero sequence cannot interleave and delete the same native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete means that even if the delete call throws, a
        // later Dispose will not try to delete the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeGeometryWrapper(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so this wrapper stops
        // referring to native memory it may no longer be able to rely on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native pointer for the ExGsVisualizeGeometryRedirectorSwigInterface view of this
  /// object. The native side computes it from the raw handle, and it may differ from swigCPtr,
  /// which is why each interface has its own entry point instead of reusing the stored handle. The
  /// returned HandleRef is tied to this instance to keep it reachable during the caller's native
  /// call.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef ExGsVisualizeGeometryRedirectorSwigInterface.GetInterfaceCPtr() {
    // Uses swigCPtr.Handle directly. After Dispose this passes IntPtr.Zero, and there is no
    // pending-exception check in this accessor.
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryRedirectorSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Returns the pointer for the ExGsVisualizeGeometryBaseSwigInterface view, computed natively
  /// from the raw handle in the same way as the other two interface accessors.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef ExGsVisualizeGeometryBaseSwigInterface.GetInterfaceCPtr() {
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ExGsVisualizeGeometryBaseSwigInterface_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Returns the pointer for the OdGiConveyorGeometry view. This is the pointer another object
  /// receives when this wrapper is passed to a setOutput-style method that calls GetInterfaceCPtr
  /// on its argument.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry.GetInterfaceCPtr() {
    return new HandleRef(this, ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_OdGiConveyorGeometry_GetInterfaceCPtr(swigCPtr.Handle));
  }

  /// <summary>
  /// Creates a new native object bound to the given vectorizer, and marks this wrapper as its owner
  /// (the true argument), so Dispose or the finalizer will delete it. A null pVect becomes a zero
  /// handle through getCPtr, and is not rejected in managed code.
  /// </summary>
  public ExGsVisualizeGeometryWrapper(ExGsVisualizeVectorizer pVect) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeGeometryWrapper(ExGsVisualizeVectorizer.getCPtr(pVect)), true) {
    // The chained constructor has already stored the pointer when this check runs. If native
    // construction reported an error, the exception escapes, the instance never reaches the
    // caller, and only its finalizer is left to release whatever was created.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Directs the output of this conveyor stage to another OdGiConveyorGeometry by passing that
  /// object's interface pointer to native code. The managed object pOut is not stored here, so the
  /// caller must keep it alive for as long as native code uses it.
  /// </summary>
  public virtual void setOutput(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry pOut) {
    // Because GetInterfaceCPtr is called on pOut itself, a null pOut throws NullReferenceException
    // in managed code before any native call. The getCPtr-based arguments elsewhere behave
    // differently and turn null into a zero handle.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setOutput(swigCPtr, pOut.GetInterfaceCPtr());
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a polyline by reference to its wrapper object, together with an optional transform.
  /// fromIndex and numSegs are passed through unchanged as unsigned values; no range check against
  /// the polyline's length happens on the managed side.
  /// </summary>
  public virtual void plineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline polyline, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXfm, uint fromIndex, uint numSegs) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_plineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(polyline), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXfm), fromIndex, numSegs);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends a polyline given as a managed point array. The array passed as numPoints is copied into
  /// one unmanaged buffer; normal, extrusion and baseSubEntMarker go through as pointers or raw
  /// values. For example, three points produce one buffer that exists only while the native call
  /// runs.
  /// </summary>
  public virtual void polylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
    // Allocation happens before the try block. If marshaling itself throws, there is no buffer yet
    // and nothing to free.
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polylineProc(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
      // The pending-exception check sits inside the try block, so a native error that is rethrown
      // here still reaches the finally block and releases the point buffer.
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Releases the copy made above. The native side must not keep this pointer after the call
      // returns, because the memory is gone once this line runs.
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Same buffer lifecycle as polylineProc, without the sub-entity marker; the polygon's points
  /// reach native code only through the temporary buffer.
  /// </summary>
  public virtual void polygonProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polygonProc(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Infinite line through two points, passed as point wrappers. Contrast xlineProc2, which takes a
  /// base point and a direction vector instead.
  /// </summary>
  public virtual void xlineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_xlineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ray from basePoint through throughPoint. rayProc2 accepts a direction vector in place of the
  /// second point.
  /// </summary>
  public virtual void rayProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d throughPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_rayProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(throughPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter numRows carries the whole mesh description. MarshalMeshData flattens it into one
  /// unmanaged block that native code reads during the call.
  /// </summary>
  public virtual void meshProc(QUALENIX.Kernel.TD_RootIntegrated.MeshData numRows) {
    IntPtr ppRowsData = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalMeshData(numRows);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_meshProc(swigCPtr, ppRowsData);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Frees the flattened mesh block whether the call succeeded or threw; the block is valid
      // only for the duration of the call.
      Marshal.FreeCoTaskMem(ppRowsData);
    }
  }

  /// <summary>
  /// Shell data is flattened the same way as mesh data: one unmanaged block built from numVertices,
  /// passed by pointer, and freed in the finally block below.
  /// </summary>
  public virtual void shellProc(QUALENIX.Kernel.TD_RootIntegrated.ShellData numVertices) {
    IntPtr ppVertexData = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_shellProc(swigCPtr, ppVertexData);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Release of the shell block. A native error rethrown inside the try block still passes
      // through here first.
      Marshal.FreeCoTaskMem(ppVertexData);
    }
  }

  /// <summary>
  /// Circle given by center, radius and normal. C# overload resolution decides between this form
  /// and the three-point form, and each form calls its own native entry point (__SWIG_0 here).
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circleProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Circle through three points, which maps to native entry __SWIG_1. Only pExtrusion is shared
  /// with the other overload.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circleProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arc defined by center, radius, normal, start vector and sweep angle. sweepAngle and radius are
  /// passed through as doubles without any managed validation.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    // The OdGiArcType enum is cast to int for the native call, so its managed numbering has to
    // match the native one for the arc type to keep its meaning.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point arc form, with the same int conversion of arcType as the center-radius form.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circularArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Elliptical arc passed by wrapper, with optional end-point overrides that are marshaled as a
  /// point pair into a separate unmanaged buffer.
  /// </summary>
  public virtual void ellipArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointOverrides, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    // MarshalPointPair can hand back IntPtr.Zero, which the guard in the finally block accounts
    // for, so native code may receive a null pointer for the overrides.
    IntPtr ppEndPointOverrides = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointOverrides);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ellipArcProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), ppEndPointOverrides, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // The free runs only when a buffer was actually produced, matching the possible zero result
      // of MarshalPointPair above.
      if (ppEndPointOverrides != IntPtr.Zero) Marshal.FreeCoTaskMem(ppEndPointOverrides);
    }
  }

  /// <summary>
  /// NURBS curve passed by its native pointer only; nothing is copied on the managed side.
  /// </summary>
  public virtual void nurbsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d nurbsCurve) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_nurbsProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(nurbsCurve));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Text placed by position, direction and up vector. The string msg and the raw flag are handed
  /// to the P/Invoke declaration, which determines how the string is converted for native code.
  /// </summary>
  public virtual void textProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_textProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape by number with an extrusion vector. The overload below omits pExtrusion and calls a
  /// different native entry point (__SWIG_1).
  /// </summary>
  public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_shapeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape without extrusion; it calls its own entry point instead of forwarding to the longer
  /// overload.
  /// </summary>
  public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_shapeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raster image placed by origin and the u and v vectors. The 2D boundary is copied into a
  /// temporary buffer, and transparency, brightness, contrast and fade are passed through as plain
  /// values.
  /// </summary>
  public virtual void rasterImageProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary, bool transparency, double brightness, double contrast, double fade) {
    // The uvBoundary array is marshaled before the try block; the buffer it produces is freed in
    // the finally block after the native call.
    IntPtr ppUVBoundary = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_rasterImageProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), ppUVBoundary, transparency, brightness, contrast, fade);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppUVBoundary);
    }
  }

  /// <summary>
  /// Metafile with both the dcAligned and allowClipping flags. The two shorter overloads below each
  /// call their own native entry point (__SWIG_1 and __SWIG_2), so whatever the native side does
  /// for the omitted trailing flags applies there.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned, bool allowClipping) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_metafileProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned, allowClipping);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the metafile entry point that takes only dcAligned.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_metafileProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the metafile entry point that takes no flags.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_metafileProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Longest polypoint form: points in a temporary buffer, plus colour, transparency, normals,
  /// extrusions, sub-entity markers and a point size. Calling with only points and colours instead
  /// selects the two-argument overload and native entry __SWIG_5.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      // The marker array is converted inline by MarshalIntPtrFixedArray as an argument expression;
      // only the point buffer appears in the finally block.
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_0(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Same as above without nPointSize; it maps to native entry __SWIG_1.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_1(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Drops the sub-entity markers as well; native entry __SWIG_2.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_2(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Keeps points, colours, transparency and normals; native entry __SWIG_3.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_3(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Points, colours and transparency only; native entry __SWIG_4.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_4(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Shortest form, with points and colours; native entry __SWIG_5. The point buffer is still
  /// released in finally.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc__SWIG_5(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Row of evenly spaced dots described by a count, a start point and the step vector to the next
  /// dot. numPoints is a plain int here, not an array, and is passed as is, with no managed check
  /// for zero or negative values.
  /// </summary>
  public virtual void rowOfDotsProc(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_rowOfDotsProc(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point cloud with a filter; the overload without a filter calls a separate native entry point.
  /// </summary>
  public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point cloud without a filter; native entry __SWIG_1.
  /// </summary>
  public virtual void pointCloudProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_pointCloudProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge curves with an optional transform. The edges wrapper is passed as the raw IntPtr from its
  /// HandleRef, while the matrix goes through as a HandleRef.
  /// </summary>
  public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_edgeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge curves without a transform, again passing the raw handle of the curve array.
  /// </summary>
  public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_edgeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Convenience overload that supplies an empty string for name. Because the call is virtual, a
  /// subclass override of the two-argument overload receives it.
  /// </summary>
  virtual public ulong forceSubEntityFrom(ulong nEntHandle) {
    return forceSubEntityFrom(nEntHandle, "");
  }

  /// <summary>
  /// Reads the entity-caching switch stored in the native object; the value set by
  /// setDisableEntityCaching is what comes back.
  /// </summary>
  public virtual bool getDisableEntityCaching() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_getDisableEntityCaching(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the entity-caching switch in the native object. It changes no managed state.
  /// </summary>
  public virtual void setDisableEntityCaching(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setDisableEntityCaching(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Installs the draw context by its interface pointer. As with setOutput, a null pDrawCtx throws
  /// in managed code before reaching native code.
  /// </summary>
  public virtual void setDrawContext(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pDrawCtx) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setDrawContext(swigCPtr, pDrawCtx.GetInterfaceCPtr());
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands a timer wrapper to the native object; a null timer becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public virtual void setTimer(ExGsVisualizeTimer timer) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTimer(swigCPtr, ExGsVisualizeTimer.getCPtr(timer));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a reset of the native object's apply-transform state; there are no arguments and no
  /// return value.
  /// </summary>
  public virtual void resetApplyTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_resetApplyTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the silent-mode flag held by the native object.
  /// </summary>
  public virtual bool isSilentMode() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_isSilentMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the silent-mode flag on the native object; isSilentMode reads it back.
  /// </summary>
  public virtual void setSilentMode(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setSilentMode(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Associates a database id with the native object, passed by pointer from its wrapper.
  /// </summary>
  public virtual void setTvDatabaseId(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId id) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTvDatabaseId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes effective sub-entity traits to native code by pointer. The traits wrapper is not kept
  /// by this class.
  /// </summary>
  public virtual void applyEffectiveTraits(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_applyEffectiveTraits(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the current entity, and selects the forInsert variant explicitly. The one-argument
  /// overload calls a separate native entry point (__SWIG_1).
  /// </summary>
  public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, bool forInsert) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), forInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Entity selection without the forInsert flag.
  /// </summary>
  public virtual void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTvEntity__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets an insert entity by id, using a dedicated native entry point that is distinct from
  /// setTvEntity.
  /// </summary>
  public virtual void setTvInsert(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTvInsert(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the current entity id as a new wrapper that owns its native copy, so disposing or
  /// finalizing the returned OdTvEntityId deletes that copy and not any state of this object.
  /// </summary>
  public virtual QUALENIX.Visualize.TV_Visualize.OdTvEntityId getTvEntityId() {
    // The true flag gives ownership of the returned native object to the new managed wrapper.
    QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_getTvEntityId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies traits to an insert with a custom transform matrix. The overload without a matrix
  /// calls its own native entry point.
  /// </summary>
  public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pCustomTransform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pCustomTransform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Traits for an insert without a custom transform.
  /// </summary>
  public virtual void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_applyEffectiveTraitsToInsert__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both a clip boundary and an abstract clip boundary to native code by pointer; either
  /// may be null, which reaches native code as a zero handle.
  /// </summary>
  public virtual void applyClipBoundaryToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary, QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary pAbsBoundary) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_applyClipBoundaryToInsert(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary), QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(pAbsBoundary));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a state push to the native object. Any stack kept for pushState and popState lives
  /// entirely on the native side.
  /// </summary>
  public virtual void pushState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_pushState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the matching state pop, with no managed bookkeeping of how many pushes came before.
  /// </summary>
  public virtual void popState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_popState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the drawable id from two registered-application ids and a database stub, all passed by
  /// pointer.
  /// </summary>
  public virtual void setDrawableId(QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub pStub, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setDrawableId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(pStub), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native sub-entity stack wrapped without ownership, so the returned object never
  /// deletes it and depends on native memory owned elsewhere.
  /// </summary>
  public virtual OdVisualizeEntityStack subEntityStack() {
    // The false flag marks the stack wrapper as a non-owning view.
    OdVisualizeEntityStack ret = new OdVisualizeEntityStack(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_subEntityStack(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pushes a model transform matrix to the native object by pointer.
  /// </summary>
  public virtual void pushModelTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_pushModelTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pops the model transform on the native side.
  /// </summary>
  public virtual void popModelTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_popModelTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the current model transform, wrapped through Helpers.GetObject with both flags false.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d modelTransform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_modelTransform(swigCPtr), false, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the target display mode, converting the enum to int for the native call, so the managed
  /// and native enum numbering must agree.
  /// </summary>
  public virtual void setTargetDisplayMode(QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode mode) {
    // Cast to int at the boundary, in the same way as the arc types.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setTargetDisplayMode(swigCPtr, (int)mode);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a boundary representation object and returns the native bool result unchanged, once the
  /// pending-exception check has passed.
  /// </summary>
  public virtual bool brep(QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep brep) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep.getCPtr(brep));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Full form with name, two application ids and a database stub; it returns the native ulong
  /// result. The shorter overloads below drop trailing arguments and each call a separate native
  /// entry point.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_0(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the database stub; native entry __SWIG_1.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_1(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keeps only the first application id; native entry __SWIG_2.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_2(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name only; the one-argument overload above also ends up here.
  /// </summary>
  public virtual ulong forceSubEntityFrom(ulong nEntHandle, string name) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_forceSubEntityFrom__SWIG_3(swigCPtr, nEntHandle, name);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this object's geometry view wrapped as OdGiConveyorGeometry_Internal without
  /// ownership, so disposing the result does not delete the underlying native object.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry asGeometry() {
    // The false ownership flag leaves deletion of the native object to this wrapper or its owner.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorGeometry_Internal(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_asGeometry(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a geometry notifier by pointer; a null notifier becomes a zero handle.
  /// </summary>
  public virtual void setGeometryNotifier(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier pNotifier) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setGeometryNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.getCPtr(pNotifier));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gradient polyline with colours, normal, extrusion and a sub-entity marker. The points use the
  /// same temporary-buffer lifecycle as polylineProc.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, IntPtr baseSubEntMarker) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_0(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), baseSubEntMarker);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Gradient polyline without the marker; native entry __SWIG_1.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_1(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Gradient polyline with colours and a normal only.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_2(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Gradient polyline with points and colours only, still freeing the point buffer in finally.
  /// </summary>
  public virtual void gradientPolylineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_gradientPolylineProc__SWIG_3(swigCPtr, ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Polyline overload taking an int count, a single point wrapper, two vectors and an int, instead
  /// of a point array. No buffer is allocated here; the point goes by pointer.
  /// </summary>
  public virtual void polylineProc(int arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, int arg4) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polylineProc__SWIG_1(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Circle variant with an extra vector argument, arg3, and an extrusion. The overload without
  /// extrusion calls __SWIG_1.
  /// </summary>
  public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circleProc2__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// circleProc2 without the extrusion vector.
  /// </summary>
  public virtual void circleProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_circleProc2__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// textProc with an additional extents argument, arg7, passed by pointer after the extrusion.
  /// </summary>
  public virtual void textProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion, QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d arg7) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_textProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion), QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d.getCPtr(arg7));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Infinite line from a base point and a direction vector, in contrast to the two-point
  /// xlineProc.
  /// </summary>
  public virtual void xlineProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_xlineProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ray from a base point and a direction vector, in contrast to the two-point rayProc.
  /// </summary>
  public virtual void rayProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_rayProc2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a point and a bool flag to native code; the single-argument overload calls a separate
  /// entry point.
  /// </summary>
  public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0, bool arg1) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0), arg1);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setExtentsProc without the bool flag.
  /// </summary>
  public virtual void setExtentsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_setExtentsProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the int reported by the native object, passed through unchanged once the
  /// pending-exception check has passed.
  /// </summary>
  public virtual int ttfCharProcFlags() {
    int ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ttfCharProcFlags(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a char, a bool, a point and a bound block, and returns the native bool. How the char is
  /// converted is decided by the P/Invoke declaration.
  /// </summary>
  public virtual bool ttfCharProc(char arg0, bool arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg3) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ttfCharProc(swigCPtr, arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg3));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex list and face-list sizes are each copied into their own unmanaged buffer; the byte
  /// array is converted inline, and face data goes by pointer.
  /// </summary>
  public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData pFaceData) {
    // First of two buffers allocated before the try block.
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    // If this second allocation throws, control never enters the try block, so the vertex buffer
    // from the line above is not reached by the finally block.
    IntPtr pFaceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_0(swigCPtr, ppVertexList, pFaceListSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGiFaceData.getCPtr(pFaceData));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // Both buffers are released once the call completes or throws.
      Marshal.FreeCoTaskMem(ppVertexList);
      Marshal.FreeCoTaskMem(pFaceListSize);
    }
  }

  /// <summary>
  /// Same as above without face data; native entry __SWIG_1.
  /// </summary>
  public virtual void ttfPolyDrawProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int[] faceListSize, byte[] arg2) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    IntPtr pFaceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_ttfPolyDrawProc__SWIG_1(swigCPtr, ppVertexList, pFaceListSize, QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalbyteFixedArray(arg2));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
      Marshal.FreeCoTaskMem(pFaceListSize);
    }
  }

  /// <summary>
  /// The out parameter arg1 is written by the native call through the P/Invoke marshaler, and this
  /// method adds nothing to it.
  /// </summary>
  public virtual void conveyorBoundaryInfoProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d arg0, out uint arg1) {
    // The bound block goes by pointer, and the out value flows straight back to the caller.
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_conveyorBoundaryInfoProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeBoundBlock3d.getCPtr(arg0), out arg1);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike polypointProc, this family is not virtual, so subclasses cannot override it. The
  /// conveyor context comes first and is passed by interface pointer, which means a null pContext
  /// throws NullReferenceException before any native call.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Drops nPointSize; native entry __SWIG_1.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Drops the sub-entity markers; native entry __SWIG_2.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Context, points, colours, transparency and normals.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Context, points, colours and transparency.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Context, points and colours.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_5(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Shortest form, with only the context and the points; the point buffer is still freed in
  /// finally.
  /// </summary>
  public void polypointProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints) {
    IntPtr ppPoints = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polypointProc2__SWIG_6(swigCPtr, pContext.GetInterfaceCPtr(), ppPoints);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppPoints);
    }
  }

  /// <summary>
  /// Non-virtual counterpart of rowOfDotsProc, with the same count, start point and step vector.
  /// </summary>
  public void rowOfDotsProc2(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_rowOfDotsProc2(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Triangle strips from a vertex array in a temporary buffer, with two int values for the strip
  /// list. pEdgeData is handed to the P/Invoke method as the object itself, not through getCPtr, so
  /// its marshaling is decided by that declaration.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData pVertexData) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      // Vertex data goes by pointer through getCPtr, unlike the edge data beside it.
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_0(swigCPtr, ppVertexList, stripListSize, stripList, pEdgeData, QUALENIX.Kernel.TD_RootIntegrated.OdGiVertexData.getCPtr(pVertexData));
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
    }
  }

  /// <summary>
  /// Strips without vertex data; native entry __SWIG_1.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList, QUALENIX.Kernel.TD_RootIntegrated.EdgeData pEdgeData) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_1(swigCPtr, ppVertexList, stripListSize, stripList, pEdgeData);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
    }
  }

  /// <summary>
  /// Strips without edge data either.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize, int stripList) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_2(swigCPtr, ppVertexList, stripListSize, stripList);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
    }
  }

  /// <summary>
  /// Only the vertex array and stripListSize.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices, int stripListSize) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_3(swigCPtr, ppVertexList, stripListSize);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
    }
  }

  /// <summary>
  /// Vertex array alone; the buffer is freed in finally like the longer forms.
  /// </summary>
  public void tristripProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numVertices) {
    IntPtr ppVertexList = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_tristripProc2__SWIG_4(swigCPtr, ppVertexList);
      if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      Marshal.FreeCoTaskMem(ppVertexList);
    }
  }

  /// <summary>
  /// Poly-polygon call with its three count values passed by ref, so native code reads them and can
  /// write back through them, and the caller sees any updated values after the call. The point,
  /// colour and transparency wrappers go by pointer, and there is no temporary buffer in this
  /// family.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pFillTransparencies) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_0(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pFillTransparencies));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops fill transparencies; native entry __SWIG_1.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pFillColors) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_1(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pFillColors));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops fill colours as well.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors, ref uint pOutlinePsLinetypes) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_2(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors), ref pOutlinePsLinetypes);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keeps outline colours, but no outline linetype reference.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pOutlineColors) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_3(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints), QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pOutlineColors));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shortest form, with the context, index count and the two position and point pairs.
  /// </summary>
  public void polyPolygonProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, uint numIndices, ref uint pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPositions, ref uint pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d pPoints) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_polyPolygonProc2__SWIG_4(swigCPtr, pContext.GetInterfaceCPtr(), numIndices, ref pNumPositions, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPositions), ref pNumPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(pPoints));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point cloud with context and filter. The context goes by interface pointer and the cloud and
  /// filter by getCPtr, so only a null context fails on the managed side.
  /// </summary>
  public void pointCloudProc2(QUALENIX.Kernel.TD_RootIntegrated.OdGiConveyorContext pContext, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud pCloud, QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter pFilter) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometryWrapper_pointCloudProc2(swigCPtr, pContext.GetInterfaceCPtr(), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloud.getCPtr(pCloud), QUALENIX.Kernel.TD_RootIntegrated.OdGiPointCloudFilter.getCPtr(pFilter));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
