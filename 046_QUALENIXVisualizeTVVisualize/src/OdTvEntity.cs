/*
 * Wraps one native scene entity so managed code can add geometry to it, remove, copy or count that
 * geometry, and read or set the entity's display attributes. Each method forwards to one entry
 * point of TV_Visualize_GlobalsPINVOKE, passing the entity's native pointer first. The constructor
 * keeps the raw pointer in swigCPtr and gives an upcast pointer to OdTvSceneIObject, and Dispose
 * deletes the native object only while the inherited ownership flag is set. After most native
 * calls the code checks SWIGPendingException, so an error recorded during the call is rethrown as
 * a managed exception before any result reaches the caller. Overloads that take managed arrays
 * copy them into unmanaged buffers and free those buffers in a finally block, while overloads that
 * take OdGePoint3dVector, OdInt32Array or OdDoubleArray wrappers lend their existing native
 * pointers.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Each instance is tied to one native entity through swigCPtr. The methods below pass that pointer
/// as it is, so after Dispose has zeroed it they give the native layer a null pointer rather than
/// failing on the managed side.
/// </summary>
public class OdTvEntity : OdTvSceneIObject {
  /// <summary>
  /// Native pointer at this class's own type, kept apart from the upcast pointer the base class
  /// stores. Wrapping it in HandleRef keeps this wrapper from being collected while a P/Invoke call
  /// that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hidden from editor completion because instances are built around pointers that come from the
  /// native layer. cPtr must address a native entity, and cMemoryOwn decides whether Dispose later
  /// deletes it or only lets go of it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvEntity(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already received the pointer converted by OdTvEntity_SWIGUpcast.
    // This line keeps the unconverted pointer, so the entity's own entry points get the type they
    // are declared for.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvEntity obj) {
    // A null entity becomes a HandleRef with no wrapper and IntPtr.Zero, so the native call sees a
    // null pointer. A live entity returns its stored swigCPtr, which is also zero once Dispose has
    // run.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native entity at most once, then lets the base class release its own state.
  /// Trace: on the first call with an owning wrapper the native object is deleted and the handle
  /// zeroed; on a second call the handle test fails and only base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from both passing the handle test and deleting the
    // same native object twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built around a null pointer,
      // so nothing native is released at this level.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // When the wrapper does not own the native object, only the managed handle is cleared and
        // the native entity stays alive for whatever owns it.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so any re-entry while deletion runs finds
          // no ownership and cannot delete the object again.
          swigCMemOwn = false;
          // Deletes through the entity-specific entry point with swigCPtr, the pointer at this
          // class's own type rather than the upcast one.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvEntity(swigCPtr);
        }
        // Zeroing the handle on both the owning and non-owning path makes later method calls pass
        // a null pointer and makes this block a no-op on the next Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock and on every path, so the base class gets to clear its own
      // handle even when this level had nothing left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Adds a polyline between two points and returns the id of the new geometry data. This overload
  /// hands rc to the native side by reference so it can write a status into the caller's variable.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d start, OdGePoint3d end, ref OdTvResult rc) {
    // Each point goes in as the HandleRef from OdGePoint3d.getCPtr, so a null point reaches the
    // native side as a null pointer. The returned pointer is wrapped with true as the ownership
    // flag.
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end), ref rc), true);
    // An error recorded by the native layer during the call is thrown here, after ret is built but
    // before it is returned, so the caller gets the exception instead of the id.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-point polyline through a separate native entry point that has no status argument, so
  /// the caller gets no OdTvResult back.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d start, OdGePoint3d end) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(start), OdGePoint3d.getCPtr(end)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polyline through the points already held in a native OdGePoint3dVector; the managed side makes
  /// no copy of the points.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3dVector points, ref OdTvResult rc) {
    // .Handle takes the bare IntPtr out of the vector's HandleRef, because this entry point is
    // given a plain pointer rather than a HandleRef.
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_2(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based polyline without a status argument; the vector stays the caller's object and only
  /// its native pointer is lent to the call.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3dVector points) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_3(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed-array overload: the points are first copied into unmanaged memory, because the entry
  /// point receives a pointer rather than the OdGePoint3d[] itself.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d[] nPoints, ref OdTvResult rc) {
    // The buffer from Helpers.MarshalPoint3dArray is released with Marshal.FreeCoTaskMem below, so
    // it must be memory from the COM task allocator.
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    // The try opens only after the buffer exists, so the finally block never frees a pointer that
    // was never assigned.
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_4(swigCPtr, native_nPoints, ref rc), true);
      // The pending-exception check sits inside the try, so a thrown native error still passes
      // through the finally and frees the buffer.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Frees the copied points whether the call returned or threw. The native side cannot use
      // this pointer after the call, because the memory is gone once this line runs.
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Array overload without a status argument; it follows the same copy, call and free order as the
  /// overload above.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolyline(OdGePoint3d[] nPoints) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolyline__SWIG_5(swigCPtr, native_nPoints), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Circle through three points, passed to the native side in the order given. The overload with
  /// rc also receives a status written by the native call.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircle(OdGePoint3d firstPoint, OdGePoint3d secondPoint, OdGePoint3d thirdPoint, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircle__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), OdGePoint3d.getCPtr(thirdPoint), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-point circle through the entry point with no status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircle(OdGePoint3d firstPoint, OdGePoint3d secondPoint, OdGePoint3d thirdPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircle__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), OdGePoint3d.getCPtr(thirdPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Circle from a center point, a radius passed as a plain double and a normal vector. A null
  /// normal wrapper reaches the native side as a null pointer through OdGeVector3d.getCPtr.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircle(OdGePoint3d center, double radius, OdGeVector3d normal, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircle__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Center, radius and normal form without the status argument; the radius is passed unchanged,
  /// with no range check on the managed side.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircle(OdGePoint3d center, double radius, OdGeVector3d normal) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircle__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(normal)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arc through a start, middle and end point; the three handles are passed in that order and the
  /// new geometry's id comes back owned by its wrapper.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircleArc(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircleArc__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-point arc through the entry point with no status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircleArc(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircleArc__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wedge built from a start, middle and end point; it takes the same argument shape as
  /// appendCircleArc but calls its own native entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircleWedge(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircleWedge__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wedge overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCircleWedge(OdGePoint3d startPoint, OdGePoint3d middlePoint, OdGePoint3d endPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCircleWedge__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(startPoint), OdGePoint3d.getCPtr(middlePoint), OdGePoint3d.getCPtr(endPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ellipse from a center point and two further points named major and minor; all three travel as
  /// point handles.
  /// </summary>
  public virtual OdTvGeometryDataId appendEllipse(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendEllipse__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ellipse overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendEllipse(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendEllipse__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elliptic arc: the same three points as appendEllipse plus startAng and endAng, which are
  /// passed as doubles with no conversion or range check here.
  /// </summary>
  public virtual OdTvGeometryDataId appendEllipticArc(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, double startAng, double endAng, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendEllipticArc__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), startAng, endAng, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elliptic arc through the entry point with no status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendEllipticArc(OdGePoint3d centerPoint, OdGePoint3d majorPoint, OdGePoint3d minorPoint, double startAng, double endAng) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendEllipticArc__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPoint), OdGePoint3d.getCPtr(majorPoint), OdGePoint3d.getCPtr(minorPoint), startAng, endAng), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polygon from the points held in a native OdGePoint3dVector, whose raw pointer is lent to the
  /// call.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolygon(OdGePoint3dVector points, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolygon__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based polygon without a status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolygon(OdGePoint3dVector points) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolygon__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Polygon from a managed point array, copied into an unmanaged buffer that lives only for the
  /// duration of the call.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolygon(OdGePoint3d[] nPoints, ref OdTvResult rc) {
    // Buffer allocated before the try so the finally below always has a valid pointer to free.
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolygon__SWIG_2(swigCPtr, native_nPoints, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Freed on both the normal and the exception path, since the pending check throws from
      // inside the try.
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Array-based polygon without a status argument; same allocate, call and free order.
  /// </summary>
  public virtual OdTvGeometryDataId appendPolygon(OdGePoint3d[] nPoints) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPolygon__SWIG_3(swigCPtr, native_nPoints), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Shell from a native point vector and a native Int32 face array. Both go in as raw pointers
  /// taken from their HandleRefs, and neither array is copied on the managed side.
  /// </summary>
  public virtual OdTvGeometryDataId appendShell(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShell__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shell overload without the status argument; the points and faces wrappers stay owned by the
  /// caller.
  /// </summary>
  public virtual OdTvGeometryDataId appendShell(OdGePoint3dVector points, OdInt32Array faces) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShell__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shell from managed arrays: the points and the face list are each copied into their own
  /// unmanaged buffer before the native call.
  /// </summary>
  public virtual OdTvGeometryDataId appendShell(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    // The face list goes through the Int32 fixed-array helper, separately from the point buffer,
    // and is freed with its own FreeCoTaskMem call.
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShell__SWIG_2(swigCPtr, native_nPoints, native_faceListSize, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both buffers are released after the call, whether it returned normally or threw a pending
      // native error.
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Managed-array shell overload without a status argument; the two buffers follow the same
  /// lifetime as above.
  /// </summary>
  public virtual OdTvGeometryDataId appendShell(OdGePoint3d[] nPoints, int[] faceListSize) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShell__SWIG_3(swigCPtr, native_nPoints, native_faceListSize), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Shell approximating a cylinder between two points with one radius. caps chooses the capping
  /// and nDiv is passed as given, with no range check on the managed side.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, int nDiv, ref OdTvResult rc) {
    // (int)caps sends the enum's numeric value, so the OdTvCylinderData_Capping values on the
    // managed side must match the native enum one for one.
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, nDiv, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same cylinder shell without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, int nDiv) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, nDiv), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder shell without nDiv; this arity has its own native entry point, so the division count
  /// is left to that entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder shell from two points and a radius only; capping and division count are not passed
  /// from here at all.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder shell along a chain of managed points with a managed array of radii. Both arrays are
  /// copied into unmanaged buffers for the length of the call.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, int nDiv, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    // Radii go through the double fixed-array helper, so they reach the native side as a flat
    // block of doubles.
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_4(swigCPtr, native_nPoints, native_nRadii, (int)caps, nDiv, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both the point and radius buffers are freed here, including when the pending-exception
      // check throws.
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Multi-point cylinder shell without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, int nDiv) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_5(swigCPtr, native_nPoints, native_nRadii, (int)caps, nDiv), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Multi-point cylinder shell without nDiv; the division count is not passed to this entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_6(swigCPtr, native_nPoints, native_nRadii, (int)caps), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Multi-point cylinder shell from points and radii only, with neither capping nor division count
  /// sent.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromCylinder(OdGePoint3d[] nPoints, double[] nRadii) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_7(swigCPtr, native_nPoints, native_nRadii), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Shell approximating a sphere from a center, radius, axis and prime meridian vectors, with nDiv
  /// passed as given.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, int nDiv, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromSphere__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), nDiv, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere shell without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, int nDiv) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromSphere__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), nDiv), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere shell without nDiv; this arity calls its own entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromSphere__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere shell without the prime meridian vector.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius, OdGeVector3d axis) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromSphere__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere shell from center and radius only; no vectors are passed to this entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromSphere(OdGePoint3d center, double radius) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromSphere__SWIG_4(swigCPtr, OdGePoint3d.getCPtr(center), radius), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shell approximating a box centred on centerPt with three doubles for length, width and height,
  /// oriented by two vectors.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromBox__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box shell without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromBox__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box shell without lengthDir; only the base normal orients it from the managed side.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromBox__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box shell from center and the three sizes, with no orientation vectors passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendShellFromBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromBox__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh from a row count, a column count and a native vertex vector. The counts travel as uint
  /// and are not checked here against the vector's size.
  /// </summary>
  public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3dVector verticesArray, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendMesh__SWIG_0(swigCPtr, nRows, nColumns, OdGePoint3dVector.getCPtr(verticesArray).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based mesh without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3dVector verticesArray) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendMesh__SWIG_1(swigCPtr, nRows, nColumns, OdGePoint3dVector.getCPtr(verticesArray).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh from a managed vertex array copied into an unmanaged buffer for the call, with the row
  /// and column counts passed as given.
  /// </summary>
  public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3d[] nVertices, ref OdTvResult rc) {
    // Allocated before the try so the finally below always frees a real buffer.
    IntPtr native_nVertices = Helpers.MarshalPoint3dArray(nVertices);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendMesh__SWIG_2(swigCPtr, nRows, nColumns, native_nVertices, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Frees the copied vertices on both the return and the exception path.
      Marshal.FreeCoTaskMem(native_nVertices);
    }
  }

  /// <summary>
  /// Managed-array mesh without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendMesh(uint nRows, uint nColumns, OdGePoint3d[] nVertices) {
    IntPtr native_nVertices = Helpers.MarshalPoint3dArray(nVertices);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendMesh__SWIG_3(swigCPtr, nRows, nColumns, native_nVertices), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nVertices);
    }
  }

  /// <summary>
  /// Triangle strip from a native vertex vector and a native Int32 strip array, both lent to the
  /// call as raw pointers.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(OdGePoint3dVector verticesArray, OdInt32Array stripArray, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(verticesArray).Handle, OdInt32Array.getCPtr(stripArray).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based strip without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(OdGePoint3dVector verticesArray, OdInt32Array stripArray) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(verticesArray).Handle, OdInt32Array.getCPtr(stripArray).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Strip from the vertex vector alone; no strip array is passed to this entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(OdGePoint3dVector verticesArray) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_2(swigCPtr, OdGePoint3dVector.getCPtr(verticesArray).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count-based strip form: nVertices, stripListSize and stripList are passed as plain ints next
  /// to the handle of the vertices point wrapper.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(int nVertices, OdGePoint3d vertices, int stripListSize, int stripList, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_3(swigCPtr, nVertices, OdGePoint3d.getCPtr(vertices), stripListSize, stripList, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count-based strip without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(int nVertices, OdGePoint3d vertices, int stripListSize, int stripList) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_4(swigCPtr, nVertices, OdGePoint3d.getCPtr(vertices), stripListSize, stripList), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count-based strip without the stripList value.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(int nVertices, OdGePoint3d vertices, int stripListSize) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_5(swigCPtr, nVertices, OdGePoint3d.getCPtr(vertices), stripListSize), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count-based strip from the vertex count and point handle only.
  /// </summary>
  public virtual OdTvGeometryDataId appendTristrip(int nVertices, OdGePoint3d vertices) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendTristrip__SWIG_6(swigCPtr, nVertices, OdGePoint3d.getCPtr(vertices)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere geometry, as opposed to the shell made by appendShellFromSphere, from center, radius,
  /// axis and prime meridian.
  /// </summary>
  public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSphere__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis, OdGeVector3d primeMeridian) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSphere__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis), OdGeVector3d.getCPtr(primeMeridian)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere without the prime meridian vector.
  /// </summary>
  public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius, OdGeVector3d axis) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSphere__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(center), radius, OdGeVector3d.getCPtr(axis)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sphere from center and radius only.
  /// </summary>
  public virtual OdTvGeometryDataId appendSphere(OdGePoint3d center, double radius) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSphere__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(center), radius), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder geometry, as opposed to the shell made by appendShellFromCylinder, between two points
  /// with a radius and capping mode.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius, OdTvCylinderData_Capping caps) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius, (int)caps), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cylinder from two points and a radius, with no capping passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d point1, OdGePoint3d point2, double radius) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(point1), OdGePoint3d.getCPtr(point2), radius), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multi-point cylinder from a native point vector and a native OdDoubleArray of radii, both lent
  /// as raw pointers.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_3(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle, (int)caps, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based multi-point cylinder without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii, OdTvCylinderData_Capping caps) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_4(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle, (int)caps), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based multi-point cylinder with no capping passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3dVector points, OdDoubleArray radii) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_5(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multi-point cylinder from managed arrays; points and radii each get a temporary unmanaged
  /// copy.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    // Radii are flattened by the double fixed-array helper, separately from the point buffer.
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_6(swigCPtr, native_nPoints, native_nRadii, (int)caps, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Releases both copies once the call is over, on either exit path.
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Managed-array multi-point cylinder without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii, OdTvCylinderData_Capping caps) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_7(swigCPtr, native_nPoints, native_nRadii, (int)caps), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Managed-array multi-point cylinder with no capping passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendCylinder(OdGePoint3d[] nPoints, double[] nRadii) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_nRadii = Helpers.MarshaldoubleFixedArray(nRadii);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendCylinder__SWIG_8(swigCPtr, native_nPoints, native_nRadii), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_nRadii);
    }
  }

  /// <summary>
  /// Box geometry, as opposed to the box shell above, centred on centerPt with three sizes and two
  /// orientation vectors.
  /// </summary>
  public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBox__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal, OdGeVector3d lengthDir) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBox__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal), OdGeVector3d.getCPtr(lengthDir)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box without lengthDir.
  /// </summary>
  public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight, OdGeVector3d baseNormal) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBox__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight, OdGeVector3d.getCPtr(baseNormal)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Box from center and three sizes, with no orientation vectors passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendBox(OdGePoint3d centerPt, double dLength, double dWidth, double dHeight) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBox__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(centerPt), dLength, dWidth, dHeight), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds geometry from a boundary representation together with a database object. pDb goes through
  /// OdRxObject.getCPtr, so null becomes a null pointer.
  /// </summary>
  public virtual OdTvGeometryDataId appendBrep(OdBrBrep brep, OdRxObject pDb, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBrep__SWIG_0(swigCPtr, OdBrBrep.getCPtr(brep), OdRxObject.getCPtr(pDb), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// B-rep overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendBrep(OdBrBrep brep, OdRxObject pDb) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendBrep__SWIG_1(swigCPtr, OdBrBrep.getCPtr(brep), OdRxObject.getCPtr(pDb)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text anchored at ref_point. msg is handed to the P/Invoke call as a managed string and
  /// converted by the interop layer.
  /// </summary>
  public virtual OdTvGeometryDataId appendText(OdGePoint3d ref_point, string msg, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendText__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(ref_point), msg, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendText(OdGePoint3d ref_point, string msg) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendText__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(ref_point), msg), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NURBS curve from a degree, native vectors of control points, weights and knots, and start, end
  /// and knotTol doubles. None of these are checked against each other on the managed side.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end, double knotTol, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_0(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end, knotTol, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based NURBS without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end, double knotTol) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_1(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end, knotTol), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based NURBS without knotTol; this arity has its own entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start, double end) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_2(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start, end), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based NURBS without end.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots, double start) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_3(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle, start), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based NURBS from degree and the three arrays only.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3dVector controlPoints, OdDoubleArray weights, OdDoubleArray knots) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_4(swigCPtr, degree, OdGePoint3dVector.getCPtr(controlPoints).Handle, OdDoubleArray.getCPtr(weights).Handle, OdDoubleArray.getCPtr(knots).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NURBS from managed arrays. Control points and knots get unmanaged copies, while weights is
  /// handed to the P/Invoke call as the double[] itself for the interop layer to marshal.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end, double knotTol, ref OdTvResult rc) {
    IntPtr native_nControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
    // Knots are flattened by the double fixed-array helper; weights needs no buffer here because
    // it goes to the call directly.
    IntPtr native_nKnots = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_5(swigCPtr, degree, native_nControlPoints, weights, native_nKnots, start, end, knotTol, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Only the two buffers made in this method are freed; the weights array was never copied by
      // this code.
      Marshal.FreeCoTaskMem(native_nControlPoints);
      Marshal.FreeCoTaskMem(native_nKnots);
    }
  }

  /// <summary>
  /// Managed-array NURBS without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end, double knotTol) {
    IntPtr native_nControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr native_nKnots = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_6(swigCPtr, degree, native_nControlPoints, weights, native_nKnots, start, end, knotTol), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nControlPoints);
      Marshal.FreeCoTaskMem(native_nKnots);
    }
  }

  /// <summary>
  /// Managed-array NURBS without knotTol.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start, double end) {
    IntPtr native_nControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr native_nKnots = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_7(swigCPtr, degree, native_nControlPoints, weights, native_nKnots, start, end), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nControlPoints);
      Marshal.FreeCoTaskMem(native_nKnots);
    }
  }

  /// <summary>
  /// Managed-array NURBS without end.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots, double start) {
    IntPtr native_nControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr native_nKnots = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_8(swigCPtr, degree, native_nControlPoints, weights, native_nKnots, start), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nControlPoints);
      Marshal.FreeCoTaskMem(native_nKnots);
    }
  }

  /// <summary>
  /// Managed-array NURBS from degree and the three arrays only.
  /// </summary>
  public virtual OdTvGeometryDataId appendNurbs(uint degree, OdGePoint3d[] nControlPoints, double[] weights, double[] nKnots) {
    IntPtr native_nControlPoints = Helpers.MarshalPoint3dArray(nControlPoints);
    IntPtr native_nKnots = Helpers.MarshaldoubleFixedArray(nKnots);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendNurbs__SWIG_9(swigCPtr, degree, native_nControlPoints, weights, native_nKnots), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nControlPoints);
      Marshal.FreeCoTaskMem(native_nKnots);
    }
  }

  /// <summary>
  /// Infinite line through two points; ilt is sent as its numeric value, so the enum must match the
  /// native one.
  /// </summary>
  public virtual OdTvGeometryDataId appendInfiniteLine(OdGePoint3d first, OdGePoint3d second, OdTvInfiniteLineData_Type ilt, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendInfiniteLine__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(first), OdGePoint3d.getCPtr(second), (int)ilt, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Infinite line overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendInfiniteLine(OdGePoint3d first, OdGePoint3d second, OdTvInfiniteLineData_Type ilt) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendInfiniteLine__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(first), OdGePoint3d.getCPtr(second), (int)ilt), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Places a raster image referenced by imageId at origin, with u and v vectors passed as handles.
  /// </summary>
  public virtual OdTvGeometryDataId appendRasterImage(OdTvRasterImageId imageId, OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendRasterImage__SWIG_0(swigCPtr, OdTvRasterImageId.getCPtr(imageId), OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raster image overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendRasterImage(OdTvRasterImageId imageId, OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendRasterImage__SWIG_1(swigCPtr, OdTvRasterImageId.getCPtr(imageId), OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point cloud from a native point vector, lent as a raw pointer.
  /// </summary>
  public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3dVector points, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPointCloud__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based point cloud without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3dVector points) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPointCloud__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point cloud from a managed array, copied into an unmanaged buffer that is freed in the
  /// finally.
  /// </summary>
  public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3d[] nPoints, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPointCloud__SWIG_2(swigCPtr, native_nPoints, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Managed-array point cloud without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendPointCloud(OdGePoint3d[] nPoints) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendPointCloud__SWIG_3(swigCPtr, native_nPoints), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
    }
  }

  /// <summary>
  /// Grid from an origin and two points, with two counts and a grid type sent as ints. Each shorter
  /// overload below drops the last argument and calls its own entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount, OdTvGridData_Type type, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount, (int)type, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount, OdTvGridData_Type type) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount, (int)type), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid without the type.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount, int secondCount) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_2(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount, secondCount), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid without the second count.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint, int firstCount) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_3(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint), firstCount), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid from the three points only.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint, OdGePoint3d secondPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_4(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint), OdGePoint3d.getCPtr(secondPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid from the origin and one point.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin, OdGePoint3d firstPoint) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_5(swigCPtr, OdGePoint3d.getCPtr(origin), OdGePoint3d.getCPtr(firstPoint)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid from the origin alone; everything else is left to the native entry point.
  /// </summary>
  public virtual OdTvGeometryDataId appendGrid(OdGePoint3d origin) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendGrid__SWIG_6(swigCPtr, OdGePoint3d.getCPtr(origin)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colored shape from a native point vector and a native Int32 face array, the same argument
  /// shape as appendShell.
  /// </summary>
  public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendColoredShape__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based colored shape without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3dVector points, OdInt32Array faces) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendColoredShape__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colored shape from managed arrays, each copied to its own unmanaged buffer for the call.
  /// </summary>
  public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendColoredShape__SWIG_2(swigCPtr, native_nPoints, native_faceListSize, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both buffers are freed on every exit from the try.
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Managed-array colored shape without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendColoredShape(OdGePoint3d[] nPoints, int[] faceListSize) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendColoredShape__SWIG_3(swigCPtr, native_nPoints, native_faceListSize), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Adds a named sub-entity and returns its geometry data id; name is marshalled as a managed
  /// string.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubEntity(string name, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubEntity__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named sub-entity without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubEntity(string name) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubEntity__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sub-entity with no name passed; this entry point takes the entity pointer alone.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubEntity() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubEntity__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts a reference to the block identified by blockId; a null id wrapper reaches the native
  /// side as a null pointer.
  /// </summary>
  public virtual OdTvGeometryDataId appendInsert(OdTvBlockId blockId, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendInsert__SWIG_0(swigCPtr, OdTvBlockId.getCPtr(blockId), ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block insert without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendInsert(OdTvBlockId blockId) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendInsert__SWIG_1(swigCPtr, OdTvBlockId.getCPtr(blockId)), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Progressive mesh from a native point vector and a native Int32 face array.
  /// </summary>
  public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3dVector points, OdInt32Array faces, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendProgressiveMesh__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based progressive mesh without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3dVector points, OdInt32Array faces) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendProgressiveMesh__SWIG_1(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdInt32Array.getCPtr(faces).Handle), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Progressive mesh from managed arrays with temporary unmanaged copies.
  /// </summary>
  public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3d[] nPoints, int[] faceListSize, ref OdTvResult rc) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendProgressiveMesh__SWIG_2(swigCPtr, native_nPoints, native_faceListSize, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both copies are released whether the native call returns or the pending check throws.
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Managed-array progressive mesh without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendProgressiveMesh(OdGePoint3d[] nPoints, int[] faceListSize) {
    IntPtr native_nPoints = Helpers.MarshalPoint3dArray(nPoints);
    IntPtr native_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    try {
      OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendProgressiveMesh__SWIG_3(swigCPtr, native_nPoints, native_faceListSize), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(native_nPoints);
      Marshal.FreeCoTaskMem(native_faceListSize);
    }
  }

  /// <summary>
  /// Adds a named subgroup and returns its geometry data id.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubGroup(string name, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubGroup__SWIG_0(swigCPtr, name, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named subgroup without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubGroup(string name) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubGroup__SWIG_1(swigCPtr, name), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subgroup with no name passed.
  /// </summary>
  public virtual OdTvGeometryDataId appendSubGroup() {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendSubGroup__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes one geometry item by id; the native status comes back as the return value instead of
  /// through a ref argument.
  /// </summary>
  public virtual OdTvResult removeGeometryData(OdTvGeometryDataId geomId) {
    // The native entry point returns a number that is cast to OdTvResult, so the two enums must
    // share values.
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeGeometryData(swigCPtr, OdTvGeometryDataId.getCPtr(geomId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the entity's geometry data and returns the native status.
  /// </summary>
  public virtual OdTvResult clearGeometriesData() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_clearGeometriesData(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an iterator over the entity's geometry data, built through Helpers.GetObject rather
  /// than a direct constructor as the id results are.
  /// </summary>
  public virtual OdTvGeometryDataIterator getGeometryDataIterator(ref OdTvResult rc) {
    OdTvGeometryDataIterator ret = Helpers.GetObject<OdTvGeometryDataIterator>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getGeometryDataIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator overload without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataIterator getGeometryDataIterator() {
    OdTvGeometryDataIterator ret = Helpers.GetObject<OdTvGeometryDataIterator>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getGeometryDataIterator__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the entity's name; sName is marshalled as a managed string and the status is returned.
  /// </summary>
  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name; the interop layer hands the string back, and rc receives the status.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name getter without the status argument.
  /// </summary>
  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native entity to regenerate and returns the status.
  /// </summary>
  public virtual OdTvResult regen() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_regen(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns the native auto-regen flag on or off.
  /// </summary>
  public virtual OdTvResult setAutoRegen(bool bOn) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setAutoRegen(swigCPtr, bOn);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the auto-regen flag, with a status written into rc.
  /// </summary>
  public virtual bool getAutoRegen(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getAutoRegen__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Auto-regen getter without the status argument.
  /// </summary>
  public virtual bool getAutoRegen() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getAutoRegen__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the target display mode, sent as the enum's numeric value.
  /// </summary>
  public virtual OdTvResult setTargetDisplayMode(OdTvGeometryData_TargetDisplayMode targetMode) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setTargetDisplayMode(swigCPtr, (int)targetMode);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the target display mode, casting the native number back to
  /// OdTvGeometryData_TargetDisplayMode.
  /// </summary>
  public virtual OdTvGeometryData_TargetDisplayMode getTargetDisplayMode(ref OdTvResult rc) {
    OdTvGeometryData_TargetDisplayMode ret = (OdTvGeometryData_TargetDisplayMode)TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTargetDisplayMode__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Display-mode getter without the status argument.
  /// </summary>
  public virtual OdTvGeometryData_TargetDisplayMode getTargetDisplayMode() {
    OdTvGeometryData_TargetDisplayMode ret = (OdTvGeometryData_TargetDisplayMode)TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTargetDisplayMode__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores explicit extents on the entity; bNeedSaveInFile is passed through as given.
  /// </summary>
  public virtual OdTvResult setExtents(OdGeExtents3d ext, bool bNeedSaveInFile) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setExtents__SWIG_0(swigCPtr, OdGeExtents3d.getCPtr(ext), bNeedSaveInFile);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extents setter without the save flag; this arity has its own entry point.
  /// </summary>
  public virtual OdTvResult setExtents(OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setExtents__SWIG_1(swigCPtr, OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies ext and only its pointer is passed, so any extents the native side
  /// produces land in that object; the return value carries only the status. eType is sent as its
  /// numeric value.
  /// </summary>
  public virtual OdTvResult getExtents(OdGeExtents3d ext, OdTv_ExtentsType eType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_getExtents__SWIG_0(swigCPtr, OdGeExtents3d.getCPtr(ext), (int)eType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base version, so a getExtents call through an OdTvSceneIObject reference reaches
  /// the entity's own entry point.
  /// </summary>
  public override OdTvResult getExtents(OdGeExtents3d ext) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_getExtents__SWIG_1(swigCPtr, OdGeExtents3d.getCPtr(ext));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies this entity into the entity identified by targetEntityId and returns the status.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvEntityId targetEntityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_copyTo__SWIG_0(swigCPtr, OdTvEntityId.getCPtr(targetEntityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy overload that also passes an attribute resolver; a null resolver reaches the native side
  /// as a null pointer.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvEntityId targetEntityId, OdTvAttributeResolver pResolver) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_copyTo__SWIG_1(swigCPtr, OdTvEntityId.getCPtr(targetEntityId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies only the geometry into the target entity, through its own entry point.
  /// </summary>
  public virtual OdTvResult copyGeometryTo(OdTvEntityId targetEntityId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_copyGeometryTo(swigCPtr, OdTvEntityId.getCPtr(targetEntityId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explodes sub-entities. The pointer of the pNewEntities array is passed, so anything the native
  /// side records goes into that caller-owned object.
  /// </summary>
  public virtual OdTvResult explodeSubEntities(OdTvEntityIdsArray pNewEntities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_explodeSubEntities__SWIG_0(swigCPtr, OdTvEntityIdsArray.getCPtr(pNewEntities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explodes sub-entities without collecting the new entity ids.
  /// </summary>
  public virtual OdTvResult explodeSubEntities() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_explodeSubEntities__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes sub-entities chosen by a byte of flags, with bRecursive passed through as given.
  /// </summary>
  public virtual OdTvResult removeSubEntities(byte removingFlags, bool bRecursive) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeSubEntities__SWIG_0(swigCPtr, removingFlags, bRecursive);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag-based removal without the recursion argument.
  /// </summary>
  public virtual OdTvResult removeSubEntities(byte removingFlags) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeSubEntities__SWIG_1(swigCPtr, removingFlags);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sub-entity removal with neither flags nor recursion passed.
  /// </summary>
  public virtual OdTvResult removeSubEntities() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeSubEntities__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes one sub-entity by id; bRemoveOnlyWithSingleChild is passed to the native side
  /// unchanged.
  /// </summary>
  public virtual OdTvResult removeSubEntity(OdTvGeometryDataId geomId, bool bRemoveOnlyWithSingleChild) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeSubEntity__SWIG_0(swigCPtr, OdTvGeometryDataId.getCPtr(geomId), bRemoveOnlyWithSingleChild);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single sub-entity removal without the extra flag.
  /// </summary>
  public virtual OdTvResult removeSubEntity(OdTvGeometryDataId geomId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_removeSubEntity__SWIG_1(swigCPtr, OdTvGeometryDataId.getCPtr(geomId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the entity is empty, with a status written into rc.
  /// </summary>
  public virtual bool isEmpty(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_isEmpty__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emptiness check without the status argument.
  /// </summary>
  public virtual bool isEmpty() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_isEmpty__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts geometries, with recursion and the ignore-subentity flag passed as given; the count
  /// comes back as uint.
  /// </summary>
  public virtual uint getNumGeometries(bool bRecursive, bool bIgnoreSubentityItself, ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNumGeometries__SWIG_0(swigCPtr, bRecursive, bIgnoreSubentityItself, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry count without the status argument.
  /// </summary>
  public virtual uint getNumGeometries(bool bRecursive, bool bIgnoreSubentityItself) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNumGeometries__SWIG_1(swigCPtr, bRecursive, bIgnoreSubentityItself);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry count with only the recursion flag.
  /// </summary>
  public virtual uint getNumGeometries(bool bRecursive) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNumGeometries__SWIG_2(swigCPtr, bRecursive);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry count with no options passed.
  /// </summary>
  public virtual uint getNumGeometries() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNumGeometries__SWIG_3(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the color for geometry chosen by geomType. This setter takes a raw ushort while getColor
  /// takes OdTvGeometryData_GeometryTypes, so an enum value must be cast to be passed here.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color, ushort geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setColor__SWIG_0(swigCPtr, OdTvColorDef.getCPtr(color), geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color setter with no geometry type; this arity calls its own entry point.
  /// </summary>
  public virtual OdTvResult setColor(OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setColor__SWIG_1(swigCPtr, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the color for one geometry type; the returned OdTvColorDef wrapper is created with the
  /// ownership flag set to true.
  /// </summary>
  public virtual OdTvColorDef getColor(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getColor__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type color getter without the status argument.
  /// </summary>
  public virtual OdTvColorDef getColor(OdTvGeometryData_GeometryTypes geomType) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getColor__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Color getter with no geometry type, writing the status into rc.
  /// </summary>
  public virtual OdTvColorDef getColor(ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getColor__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base color getter so base-typed references reach this entity's entry point.
  /// </summary>
  public override OdTvColorDef getColor() {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getColor__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the line weight; geomType is a raw ushort here, as in setColor.
  /// </summary>
  public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw, ushort geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLineWeight__SWIG_0(swigCPtr, OdTvLineWeightDef.getCPtr(lw), geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Line weight setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setLineWeight(OdTvLineWeightDef lw) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLineWeight__SWIG_1(swigCPtr, OdTvLineWeightDef.getCPtr(lw));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the line weight for one geometry type, with the enum sent as its number.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLineWeight__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type line weight getter without the status argument.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(OdTvGeometryData_GeometryTypes geomType) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLineWeight__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Line weight getter with no geometry type but with a status.
  /// </summary>
  public virtual OdTvLineWeightDef getLineWeight(ref OdTvResult rc) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLineWeight__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base line weight getter.
  /// </summary>
  public override OdTvLineWeightDef getLineWeight() {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLineWeight__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the linetype. Unlike setColor and setLineWeight, the geometry type here is the enum, cast
  /// to int for the call.
  /// </summary>
  public virtual OdTvResult setLinetype(OdTvLinetypeDef lt, OdTvGeometryData_GeometryTypes geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLinetype__SWIG_0(swigCPtr, OdTvLinetypeDef.getCPtr(lt), (int)geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetype setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setLinetype(OdTvLinetypeDef lt) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLinetype__SWIG_1(swigCPtr, OdTvLinetypeDef.getCPtr(lt));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the linetype for one geometry type.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetype__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type linetype getter without the status argument.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype(OdTvGeometryData_GeometryTypes geomType) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetype__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetype getter with no geometry type but with a status.
  /// </summary>
  public virtual OdTvLinetypeDef getLinetype(ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetype__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base linetype getter.
  /// </summary>
  public override OdTvLinetypeDef getLinetype() {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetype__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the linetype scale as a double; geomType is a raw ushort, so enum values must be cast to
  /// pass them here.
  /// </summary>
  public virtual OdTvResult setLinetypeScale(double linetypeScale, ushort geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLinetypeScale__SWIG_0(swigCPtr, linetypeScale, geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetype scale setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setLinetypeScale(double linetypeScale) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLinetypeScale__SWIG_1(swigCPtr, linetypeScale);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the linetype scale for one geometry type; the double comes back unwrapped.
  /// </summary>
  public virtual double getLinetypeScale(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetypeScale__SWIG_0(swigCPtr, (int)geomType, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type scale getter without the status argument.
  /// </summary>
  public virtual double getLinetypeScale(OdTvGeometryData_GeometryTypes geomType) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetypeScale__SWIG_1(swigCPtr, (int)geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scale getter with no geometry type but with a status.
  /// </summary>
  public virtual double getLinetypeScale(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetypeScale__SWIG_2(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base scale getter.
  /// </summary>
  public override double getLinetypeScale() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLinetypeScale__SWIG_3(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the layer for geometry chosen by the enum geomType.
  /// </summary>
  public virtual OdTvResult setLayer(OdTvLayerDef layer, OdTvGeometryData_GeometryTypes geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLayer__SWIG_0(swigCPtr, OdTvLayerDef.getCPtr(layer), (int)geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setLayer(OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setLayer__SWIG_1(swigCPtr, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the layer for one geometry type into a new OdTvLayerDef wrapper.
  /// </summary>
  public virtual OdTvLayerDef getLayer(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLayer__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type layer getter without the status argument.
  /// </summary>
  public virtual OdTvLayerDef getLayer(OdTvGeometryData_GeometryTypes geomType) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLayer__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer getter with no geometry type but with a status.
  /// </summary>
  public virtual OdTvLayerDef getLayer(ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLayer__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base layer getter.
  /// </summary>
  public override OdTvLayerDef getLayer() {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getLayer__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets visibility for geometry chosen by the enum geomType.
  /// </summary>
  public virtual OdTvResult setVisibility(OdTvVisibilityDef visible, OdTvGeometryData_GeometryTypes geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setVisibility__SWIG_0(swigCPtr, OdTvVisibilityDef.getCPtr(visible), (int)geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visibility setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setVisibility(OdTvVisibilityDef visible) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setVisibility__SWIG_1(swigCPtr, OdTvVisibilityDef.getCPtr(visible));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads visibility for one geometry type.
  /// </summary>
  public virtual OdTvVisibilityDef getVisibility(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisibility__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type visibility getter without the status argument.
  /// </summary>
  public virtual OdTvVisibilityDef getVisibility(OdTvGeometryData_GeometryTypes geomType) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisibility__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visibility getter with no geometry type but with a status.
  /// </summary>
  public virtual OdTvVisibilityDef getVisibility(ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisibility__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base visibility getter.
  /// </summary>
  public override OdTvVisibilityDef getVisibility() {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisibility__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the text style; there is no per-geometry-type form of this setter.
  /// </summary>
  public virtual OdTvResult setTextStyle(OdTvTextStyleDef textStyle) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setTextStyle(swigCPtr, OdTvTextStyleDef.getCPtr(textStyle));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the text style into a new wrapper, with a status in rc.
  /// </summary>
  public virtual OdTvTextStyleDef getTextStyle(ref OdTvResult rc) {
    OdTvTextStyleDef ret = new OdTvTextStyleDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTextStyle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Text style getter without the status argument.
  /// </summary>
  public virtual OdTvTextStyleDef getTextStyle() {
    OdTvTextStyleDef ret = new OdTvTextStyleDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTextStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets transparency for geometry chosen by the enum geomType.
  /// </summary>
  public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency, OdTvGeometryData_GeometryTypes geomType) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setTransparency__SWIG_0(swigCPtr, OdTvTransparencyDef.getCPtr(transparency), (int)geomType);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency setter with no geometry type.
  /// </summary>
  public virtual OdTvResult setTransparency(OdTvTransparencyDef transparency) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setTransparency__SWIG_1(swigCPtr, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads transparency for one geometry type.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency(OdTvGeometryData_GeometryTypes geomType, ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTransparency__SWIG_0(swigCPtr, (int)geomType, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-type transparency getter without the status argument.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency(OdTvGeometryData_GeometryTypes geomType) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTransparency__SWIG_1(swigCPtr, (int)geomType), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency getter with no geometry type but with a status.
  /// </summary>
  public virtual OdTvTransparencyDef getTransparency(ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTransparency__SWIG_2(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base transparency getter.
  /// </summary>
  public override OdTvTransparencyDef getTransparency() {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getTransparency__SWIG_3(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resets the parent material setting and returns the status; isParentMaterialInherited reads the
  /// matching flag.
  /// </summary>
  public virtual OdTvResult resetParentMaterial() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_resetParentMaterial(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the parent material is inherited, with a status in rc.
  /// </summary>
  public virtual bool isParentMaterialInherited(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_isParentMaterialInherited__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inheritance check without the status argument.
  /// </summary>
  public virtual bool isParentMaterialInherited() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_isParentMaterialInherited__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assigns a visual style by id; a null id becomes a null pointer.
  /// </summary>
  public virtual OdTvResult setVisualStyle(OdTvVisualStyleId vsId) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setVisualStyle(swigCPtr, OdTvVisualStyleId.getCPtr(vsId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the visual style id into a new wrapper created with the ownership flag set to true.
  /// </summary>
  public virtual OdTvVisualStyleId getVisualStyle(ref OdTvResult rc) {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisualStyle__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visual style getter without the status argument.
  /// </summary>
  public virtual OdTvVisualStyleId getVisualStyle() {
    OdTvVisualStyleId ret = new OdTvVisualStyleId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getVisualStyle__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets whether the visual style is ignored; bMarkForRegen is passed to the native side as given.
  /// </summary>
  public virtual OdTvResult setIgnoreVisualStyle(bool bIgnore, bool bMarkForRegen) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setIgnoreVisualStyle__SWIG_0(swigCPtr, bIgnore, bMarkForRegen);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ignore-visual-style setter without the regen argument.
  /// </summary>
  public virtual OdTvResult setIgnoreVisualStyle(bool bIgnore) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setIgnoreVisualStyle__SWIG_1(swigCPtr, bIgnore);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the ignore-visual-style flag, with a status in rc.
  /// </summary>
  public virtual bool getIgnoreVisualStyle(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getIgnoreVisualStyle__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ignore flag getter without the status argument.
  /// </summary>
  public virtual bool getIgnoreVisualStyle() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getIgnoreVisualStyle__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets selectability from the definition wrapper's native pointer.
  /// </summary>
  public virtual OdTvResult setSelectability(OdTvSelectabilityDef selectability) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setSelectability(swigCPtr, OdTvSelectabilityDef.getCPtr(selectability));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads selectability; bInherited is passed to the native side unchanged, and a new owning
  /// wrapper is returned.
  /// </summary>
  public virtual OdTvSelectabilityDef getSelectability(bool bInherited, ref OdTvResult rc) {
    OdTvSelectabilityDef ret = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getSelectability__SWIG_0(swigCPtr, bInherited, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selectability getter without the status argument.
  /// </summary>
  public virtual OdTvSelectabilityDef getSelectability(bool bInherited) {
    OdTvSelectabilityDef ret = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getSelectability__SWIG_1(swigCPtr, bInherited), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selectability getter with neither bInherited nor a status passed.
  /// </summary>
  public virtual OdTvSelectabilityDef getSelectability() {
    OdTvSelectabilityDef ret = new OdTvSelectabilityDef(TV_Visualize_GlobalsPINVOKE.OdTvEntity_getSelectability__SWIG_2(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns the sectionable flag on or off.
  /// </summary>
  public virtual OdTvResult setSectionable(bool bVal) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setSectionable(swigCPtr, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the sectionable flag, with a status in rc.
  /// </summary>
  public virtual bool getSectionable(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getSectionable__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sectionable getter without the status argument.
  /// </summary>
  public virtual bool getSectionable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getSectionable__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shows or hides shell normals, with their length as a double and their color as an RGB wrapper.
  /// </summary>
  public virtual OdTvResult setShowShellNormals(bool bShow, double normalsLength, OdTvRGBColorDef normalsColor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellNormals__SWIG_0(swigCPtr, bShow, normalsLength, OdTvRGBColorDef.getCPtr(normalsColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normals setter without the color.
  /// </summary>
  public virtual OdTvResult setShowShellNormals(bool bShow, double normalsLength) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellNormals__SWIG_1(swigCPtr, bShow, normalsLength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normals setter with only the on or off flag.
  /// </summary>
  public virtual OdTvResult setShowShellNormals(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellNormals__SWIG_2(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the show-normals flag, with a status in rc.
  /// </summary>
  public virtual bool getShowShellNormals(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getShowShellNormals__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Show-normals getter without the status argument.
  /// </summary>
  public virtual bool getShowShellNormals() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getShowShellNormals__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shows or hides sharp shell edges; edgesWidth is a byte, which limits it to 0 through 255.
  /// </summary>
  public virtual OdTvResult setShowShellSharpEdges(bool bShow, byte edgesWidth, OdTvRGBColorDef edgesColor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellSharpEdges__SWIG_0(swigCPtr, bShow, edgesWidth, OdTvRGBColorDef.getCPtr(edgesColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sharp-edges setter without the color.
  /// </summary>
  public virtual OdTvResult setShowShellSharpEdges(bool bShow, byte edgesWidth) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellSharpEdges__SWIG_1(swigCPtr, bShow, edgesWidth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sharp-edges setter with only the on or off flag.
  /// </summary>
  public virtual OdTvResult setShowShellSharpEdges(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShowShellSharpEdges__SWIG_2(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the sharp-edges flag, with a status in rc.
  /// </summary>
  public virtual bool getShowShellSharpEdges(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getShowShellSharpEdges__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sharp-edges getter without the status argument.
  /// </summary>
  public virtual bool getShowShellSharpEdges() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getShowShellSharpEdges__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a sub-entity by the 64-bit value h and returns its geometry data id in a new owning
  /// wrapper.
  /// </summary>
  public virtual OdTvGeometryDataId findSubEntity(ulong h, ref OdTvResult rc) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_findSubEntity__SWIG_0(swigCPtr, h, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sub-entity lookup without the status argument.
  /// </summary>
  public virtual OdTvGeometryDataId findSubEntity(ulong h) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_findSubEntity__SWIG_1(swigCPtr, h), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets both shadow flags in one native call.
  /// </summary>
  public virtual OdTvResult setShadowParameters(bool bCastShadows, bool bReceiveShadow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setShadowParameters(swigCPtr, bCastShadows, bReceiveShadow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags are out parameters passed straight through the P/Invoke call, so the native side
  /// writes the caller's variables directly and the return carries only the status.
  /// </summary>
  public virtual OdTvResult getShadowParameters(out bool bCastShadows, out bool bReceiveShadow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_getShadowParameters(swigCPtr, out bCastShadows, out bReceiveShadow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the entity for section filling with a tolerance. Its result type is the one
  /// fixForSectionFilling accepts, so a check result can be handed straight to the fix.
  /// </summary>
  public virtual OdTvEntity_FillingCheckResult checkForSectionFilling(OdGeTol tolerance, ref OdTvResult rc) {
    OdTvEntity_FillingCheckResult ret = (OdTvEntity_FillingCheckResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_checkForSectionFilling__SWIG_0(swigCPtr, OdGeTol.getCPtr(tolerance), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Section-filling check without the status argument.
  /// </summary>
  public virtual OdTvEntity_FillingCheckResult checkForSectionFilling(OdGeTol tolerance) {
    OdTvEntity_FillingCheckResult ret = (OdTvEntity_FillingCheckResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_checkForSectionFilling__SWIG_1(swigCPtr, OdGeTol.getCPtr(tolerance));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Section-filling check with no tolerance passed.
  /// </summary>
  public virtual OdTvEntity_FillingCheckResult checkForSectionFilling() {
    OdTvEntity_FillingCheckResult ret = (OdTvEntity_FillingCheckResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_checkForSectionFilling__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the fix chosen by res, sent as its numeric value, using the given tolerance.
  /// </summary>
  public virtual OdTvResult fixForSectionFilling(OdTvEntity_FillingCheckResult res, OdGeTol tolerance) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_fixForSectionFilling__SWIG_0(swigCPtr, (int)res, OdGeTol.getCPtr(tolerance));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fix overload without the tolerance.
  /// </summary>
  public virtual OdTvResult fixForSectionFilling(OdTvEntity_FillingCheckResult res) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_fixForSectionFilling__SWIG_1(swigCPtr, (int)res);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fix overload with neither the check result nor a tolerance passed.
  /// </summary>
  public virtual OdTvResult fixForSectionFilling() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_fixForSectionFilling__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets whether shell topology should be checked, passed as a bool.
  /// </summary>
  public virtual OdTvResult setNeedCheckShellsTopology(bool bCheck) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setNeedCheckShellsTopology(swigCPtr, bCheck);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the topology-check flag, with a status in rc.
  /// </summary>
  public virtual bool getNeedCheckShellsTopology(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNeedCheckShellsTopology__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Topology-check getter without the status argument.
  /// </summary>
  public virtual bool getNeedCheckShellsTopology() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getNeedCheckShellsTopology__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the traits for section geometry in 3D clipping from the wrapper's native pointer.
  /// </summary>
  public virtual OdTvResult set3DClippingSectionGeometryTraits(OdTvSectionGeometryTraits pSectionGeometryTraits) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_set3DClippingSectionGeometryTraits(swigCPtr, OdTvSectionGeometryTraits.getCPtr(pSectionGeometryTraits));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the section traits through Helpers.GetObject, the same construction path the geometry
  /// iterator uses.
  /// </summary>
  public virtual OdTvSectionGeometryTraits get3DClippingSectionGeometryTraits(ref OdTvResult rc) {
    OdTvSectionGeometryTraits ret = Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_get3DClippingSectionGeometryTraits__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Section traits getter without the status argument.
  /// </summary>
  public virtual OdTvSectionGeometryTraits get3DClippingSectionGeometryTraits() {
    OdTvSectionGeometryTraits ret = Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_get3DClippingSectionGeometryTraits__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the traits for cut geometry in 3D clipping; it takes the same wrapper type as the section
  /// traits setter.
  /// </summary>
  public virtual OdTvResult set3DClippingCuttedGeometryTraits(OdTvSectionGeometryTraits pCuttedGeometryTraits) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_set3DClippingCuttedGeometryTraits(swigCPtr, OdTvSectionGeometryTraits.getCPtr(pCuttedGeometryTraits));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the cut-geometry traits through Helpers.GetObject.
  /// </summary>
  public virtual OdTvSectionGeometryTraits get3DClippingCuttedGeometryTraits(ref OdTvResult rc) {
    OdTvSectionGeometryTraits ret = Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_get3DClippingCuttedGeometryTraits__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cut-geometry traits getter without the status argument.
  /// </summary>
  public virtual OdTvSectionGeometryTraits get3DClippingCuttedGeometryTraits() {
    OdTvSectionGeometryTraits ret = Helpers.GetObject<OdTvSectionGeometryTraits>(TV_Visualize_GlobalsPINVOKE.OdTvEntity_get3DClippingCuttedGeometryTraits__SWIG_1(swigCPtr), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets whether this entity is left out of view extents.
  /// </summary>
  public virtual OdTvResult setExcludeFromViewExtents(bool bExclude) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setExcludeFromViewExtents(swigCPtr, bExclude);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the exclude-from-extents flag, with a status in rc.
  /// </summary>
  public virtual bool getExcludeFromViewExtents(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getExcludeFromViewExtents__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exclude flag getter without the status argument.
  /// </summary>
  public virtual bool getExcludeFromViewExtents() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getExcludeFromViewExtents__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns isoline calculation for shells on or off, with a crease angle and an
  /// immediate-calculation flag passed as given.
  /// </summary>
  public virtual OdTvResult setCalculateIsolinesForShells(bool bSet, double creaseAngle, bool bImmediateCalculation) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setCalculateIsolinesForShells__SWIG_0(swigCPtr, bSet, creaseAngle, bImmediateCalculation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Isolines setter without the immediate-calculation flag.
  /// </summary>
  public virtual OdTvResult setCalculateIsolinesForShells(bool bSet, double creaseAngle) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvEntity_setCalculateIsolinesForShells__SWIG_1(swigCPtr, bSet, creaseAngle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the isolines flag as a bool, with a status written into rc.
  /// </summary>
  public virtual bool getCalculateIsolinesForShells(double pCreaseAngle, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getCalculateIsolinesForShells__SWIG_0(swigCPtr, pCreaseAngle, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getCalculateIsolinesForShells(double pCreaseAngle) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getCalculateIsolinesForShells__SWIG_1(swigCPtr, pCreaseAngle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Isolines getter with no arguments beyond the entity pointer.
  /// </summary>
  public virtual bool getCalculateIsolinesForShells() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getCalculateIsolinesForShells__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer instead of swigCPtr, so it can ask the native side for a class
  /// name before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvEntity_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-based cylinder shell with capping and division count. Unlike the other members it is
  /// not virtual, so subclasses cannot override it.
  /// </summary>
  public OdTvGeometryDataId appendShellFromCylinder(OdGePoint3dVector points, OdDoubleArray radii, OdTvCylinderData_Capping caps, int nDiv) {
    OdTvGeometryDataId ret = new OdTvGeometryDataId(TV_Visualize_GlobalsPINVOKE.OdTvEntity_appendShellFromCylinder__SWIG_8(swigCPtr, OdGePoint3dVector.getCPtr(points).Handle, OdDoubleArray.getCPtr(radii).Handle, (int)caps, nDiv), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
}

}
