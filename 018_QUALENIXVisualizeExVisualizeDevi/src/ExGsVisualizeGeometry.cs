/*
 * Wraps a native geometry object in a managed class, so that geometry calls made on it (lines,
 * circles, arcs, polygons, meshes, shells, text, images and point sets) run in native code. Each
 * method passes the object's own native address from swigCPtr and converts wrapper arguments to
 * native addresses with their getCPtr helpers. Point arrays and mesh or shell data are first
 * copied into temporary unmanaged buffers. After every native call the method checks the
 * pending-exception slot and rethrows anything recorded there. Apart from the geometry calls, the
 * class relays state that lives natively: the current entity, insert and database ids, silent
 * mode, display mode, entity caching, and the transform and state stacks. Whether Dispose deletes
 * the native object is decided by the ownership flag given at construction.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Visualize.ExVisualizeDevice {

/// <summary>
/// Members marked override replace implementations in the kernel geometry simplifier, so a call
/// made through a base-typed reference still reaches this class's native entry points. Members
/// marked virtual can be overridden again by subclasses.
/// </summary>
public class ExGsVisualizeGeometry : QUALENIX.Kernel.TD_RootIntegrated.OdGiGeometrySimplifier {
  /// <summary>
  /// Holds the native address of this object as its own type. It is kept apart from the base's
  /// pointer because the base constructor receives the upcast address. Dispose resets it to zero,
  /// and from then on every method passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the address after
  /// ExGsVisualizeGeometry_SWIGUpcast, while swigCPtr keeps the address as given. cMemoryOwn true
  /// means Dispose deletes the native object; false means Dispose only drops the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public ExGsVisualizeGeometry(IntPtr cPtr, bool cMemoryOwn) : base(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef pairing this wrapper with the pointer keeps this managed object reachable for as
    // long as a platform invoke call that receives the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle to use when obj is passed to a native call. A null obj yields a zero
  /// handle, so the native side receives a null pointer instead of the call throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExGsVisualizeGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance, so two threads disposing at the same time cannot both reach the delete
  /// call for one native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose, including one
          // re-entered on the same thread (the lock allows that), never deletes the same native
          // object twice.
          swigCMemOwn = false;
          ExVisualizeDevice_GlobalsPINVOKE.delete_ExGsVisualizeGeometry(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at native memory it no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero, so the base can
      // release its own state each time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native geometry object bound to the vectorizer's native address and wraps it as
  /// owned (true), so Dispose deletes it later. A null vectorizer reaches the native constructor as
  /// a zero pointer through getCPtr.
  /// </summary>
  public ExGsVisualizeGeometry(ExGsVisualizeVectorizer arg0) : this(ExVisualizeDevice_GlobalsPINVOKE.new_ExGsVisualizeGeometry(ExGsVisualizeVectorizer.getCPtr(arg0)), true) {
    // The pending slot is checked right after the native call. Any exception recorded there is
    // taken out with Retrieve and thrown, so an error raised during the native call surfaces in
    // managed code before any result is used. Every method below repeats this check in the same
    // place.
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the count arg0 as a plain int, the point and the two vector wrappers as native
  /// addresses, and arg4 as a raw pointer with no conversion. Null wrappers become zero pointers
  /// through getCPtr.
  /// </summary>
  public virtual void polylineProc(int arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, IntPtr arg4) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polylineProc(swigCPtr, arg0, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg1), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Center-and-radius form of the circle. radius goes across as a plain double, and normal and
  /// pExtrusion go as native addresses; a null pExtrusion reaches native code as a zero pointer.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_circleProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point form of circleProc, routed to a separate native entry point from the
  /// center-and-radius form. C# picks between the two by argument types: a point, a double and a
  /// vector in one case, three points in the other.
  /// </summary>
  public virtual void circleProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_circleProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arcType is sent as its underlying int. Because nothing checks it first, any value cast to the
  /// enum, defined or not, reaches native code unchanged. radius and sweepAngle go across as
  /// doubles.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d center, double radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d startVector, double sweepAngle, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_circularArcProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(center), radius, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(startVector), sweepAngle, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three-point arc form. It uses the same int conversion of arcType and has its own native entry
  /// point, separate from the center-and-radius arc.
  /// </summary>
  public virtual void circularArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d thirdPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_circularArcProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(thirdPoint), (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void polygonProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormal, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    // The points are copied into an unmanaged buffer for the duration of the call. The try/finally
    // frees that buffer even when the native call, or the rethrown pending exception, ends the
    // method early.
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polygonProc(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormal), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The buffer is freed only after the native call and the pending check, so native code never
      // reads released memory during the call. Native code must not keep this pointer after
      // returning.
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  public virtual void meshProc(QUALENIX.Kernel.TD_RootIntegrated.MeshData rows) {
    // Helpers.MarshalMeshData turns the mesh description into one unmanaged block. The native call
    // reads it, and the finally releases it with FreeCoTaskMem, so the block is valid only while
    // the call runs.
    IntPtr rowsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalMeshData(rows);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_meshProc(swigCPtr, rowsMarshalled);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( rowsMarshalled );
    }
  }

  public virtual void shellProc(QUALENIX.Kernel.TD_RootIntegrated.ShellData numVertices) {
    // Same pattern as meshProc, applied to ShellData: a temporary unmanaged block that is freed in
    // the finally whether or not an exception is pending.
    IntPtr numVerticesMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalShellData(numVertices);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_shellProc(swigCPtr, numVerticesMarshalled);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numVerticesMarshalled );
    }
  }

  /// <summary>
  /// msg and raw are handed directly to the native call. position, direction, upVector, the text
  /// style and pExtrusion go as native addresses, with null wrappers sent as zero.
  /// </summary>
  public virtual void textProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, string msg, bool raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_textProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), msg, raw, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Shape overload that takes pExtrusion. It is declared virtual rather than override, so it is a
  /// separate member from the five-argument override below and has its own native entry point.
  /// </summary>
  public virtual void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_shapeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base five-argument shapeProc and calls a native entry point that takes no
  /// extrusion. A call through a base-typed reference therefore also reaches this class's native
  /// implementation.
  /// </summary>
  public override void shapeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upVector, int shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle pTextStyle) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_shapeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(direction), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upVector), shapeNumber, QUALENIX.Kernel.TD_RootIntegrated.OdGiTextStyle.getCPtr(pTextStyle));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// xlineProc and rayProc below share one shape: two point wrappers converted with getCPtr and
  /// nothing else, so a null point arrives natively as a zero address.
  /// </summary>
  public virtual void xlineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d firstPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d secondPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_xlineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(firstPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(secondPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void rayProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d throughPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_rayProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(throughPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve is passed only by native address. No curve data is copied or marshalled on the
  /// managed side.
  /// </summary>
  public virtual void nurbsProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d nurbsCurve) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_nurbsProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(nurbsCurve));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ellipArcProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d ellipArc, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] endPointsOverrides, QUALENIX.Kernel.TD_RootIntegrated.OdGiArcType arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusion) {
    // MarshalPointPair converts endPointsOverrides into an unmanaged block. Unlike the other
    // buffers in this class, the finally frees this one only when the helper returned a non-zero
    // pointer.
    IntPtr endPointsOverridesMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPointPair(endPointsOverrides);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_ellipArcProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeEllipArc3d.getCPtr(ellipArc), endPointsOverridesMarshalled, (int)arcType, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusion));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (endPointsOverridesMarshalled != IntPtr.Zero) { global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( endPointsOverridesMarshalled ); }
    }
  }

  public virtual void rasterImageProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage pImage, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] uvBoundary, bool transparency, double brightness, double contrast, double fade) {
    // uvBoundary is copied into an unmanaged buffer of 2D points for the call and freed in the
    // finally. transparency, brightness, contrast and fade go across as plain values, and the
    // image goes by native address.
    IntPtr uvBoundaryMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(uvBoundary);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_rasterImageProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiRasterImage.getCPtr(pImage), uvBoundaryMarshalled, transparency, brightness, contrast, fade);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( uvBoundaryMarshalled );
    }
  }

  /// <summary>
  /// The three metafileProc overloads differ only in trailing arguments: allowClipping and then
  /// dcAligned are dropped in turn. Each argument count maps to its own native entry point, and the
  /// two shorter overloads override the base.
  /// </summary>
  public virtual void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned, bool allowClipping) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_metafileProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned, allowClipping);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile, bool dcAligned) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_metafileProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile), dcAligned);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void metafileProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d u, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d v, QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile pMetafile) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_metafileProc__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(u), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(v), QUALENIX.Kernel.TD_RootIntegrated.OdGiMetafile.getCPtr(pMetafile));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Six polypointProc overloads drop trailing arguments one at a time, from nPointSize down to
  /// just points and colors. The five shorter ones override the base, and each calls its own
  /// numbered native entry point. Every one copies numPoints into an unmanaged buffer and frees it
  /// in its finally.
  /// </summary>
  public virtual void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers, int nPointSize) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      // Colors, transparency, normals and extrusions are each passed as a single wrapper address
      // rather than as a marshalled array. Only numPoints and pSubEntMarkers go through Helpers
      // conversions.
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_0(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers), nPointSize);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  public override void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions, IntPtr[] pSubEntMarkers) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_1(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions), QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalIntPtrFixedArray(pSubEntMarkers));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  public override void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pExtrusions) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_2(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pExtrusions));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  public override void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d pNormals) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_3(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(pNormals));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  public override void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors, QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency pTransparency) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_4(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors), QUALENIX.Kernel.TD_RootIntegrated.OdCmTransparency.getCPtr(pTransparency));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  /// <summary>
  /// Shortest overload: only the point buffer and the color wrapper reach the native call.
  /// </summary>
  public override void polypointProc(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor pColors) {
    IntPtr numPointsMarshalled = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(numPoints);
    try {
      ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_polypointProc__SWIG_5(swigCPtr, numPointsMarshalled, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(pColors));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem( numPointsMarshalled );
    }
  }

  /// <summary>
  /// Unlike the polypoint overloads, this takes a count, a start point and a direction instead of
  /// an array, so nothing is marshalled or freed here.
  /// </summary>
  public virtual void rowOfDotsProc(int numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d startPoint, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d dirToNextPoint) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_rowOfDotsProc(swigCPtr, numPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(startPoint), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(dirToNextPoint));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool only after the pending check. If an exception is pending, it is thrown
  /// and the result is never returned.
  /// </summary>
  public virtual bool brep(QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep brep) {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiBrep.getCPtr(brep));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The edge array goes across as the raw address taken from its HandleRef, and pXform as a native
  /// address. The override below drops pXform and uses its own native entry point.
  /// </summary>
  public virtual void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_edgeProc__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void edgeProc(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray edges) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_edgeProc__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dArray.getCPtr(edges).Handle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// i and numSegs go across as unsigned ints. Nothing here checks them against the contents of
  /// lwBuf before the native call.
  /// </summary>
  public virtual void plineProc(QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline lwBuf, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pXform, uint i, uint numSegs) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_plineProc(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiPolyline.getCPtr(lwBuf), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pXform), i, numSegs);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transform state lives natively. This wrapper keeps no count of pushes, so matching each
  /// pushModelTransform with a popModelTransform is left to the caller.
  /// </summary>
  public virtual void pushModelTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xMat) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_pushModelTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xMat));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void popModelTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_popModelTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix wrapper is built by Helpers.GetObject from the address the native call returns. No
  /// managed copy is cached in this class, so each call reads the native state afresh.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d modelTransform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_modelTransform(swigCPtr), false, false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a hatch pattern to a Visualize hatch pattern definition. view is passed by ref
  /// because native code may replace it, and any replacement is mapped back onto the managed
  /// reference afterwards.
  /// </summary>
  public static QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef getTvHatchPatternDefFromGiHatchPattern(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern pPtrn, ExGsVisualizeDevice pVisualizeDevice, ref QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl view, double dPatternAdnnotationScale) {
    // A null view is sent as a zero address; otherwise its native address is taken from its
    // HandleRef.
    global::System.IntPtr addressView = view == null ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(view).Handle
      ;
    // The original address is kept so that the finally block can tell whether native code replaced
    // the view.
    global::System.IntPtr addressViewOrig = addressView;
    try {
        // The returned native definition is wrapped with ownership true, so disposing the new
        // OdTvHatchPatternDef deletes it.
        QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef ret = new QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_0(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern.getCPtr(pPtrn), ExGsVisualizeDevice.getCPtr(pVisualizeDevice), ref addressView, dPatternAdnnotationScale), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      // This block runs on success and on the exception path. Example: view at address A replaced
      // natively by B gets a fresh wrapper for B from GetRXObject; an unchanged A leaves view as
      // it was; a null view left at zero stays null. If A became zero, view is first set to null
      // and then, since zero differs from A, replaced by whatever GetRXObject returns for zero.
      if( addressView == global::System.IntPtr.Zero ) {
        view = null;
      }
      if( addressView != addressViewOrig ) {
        view = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl>(addressView, true, true); 
       }
     }
  }

  /// <summary>
  /// Same as the overload above but without the annotation scale, on its own native entry point.
  /// The ref handling of view, including the finally block, is identical.
  /// </summary>
  public static QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef getTvHatchPatternDefFromGiHatchPattern(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern pPtrn, ExGsVisualizeDevice pVisualizeDevice, ref QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl view) {
    global::System.IntPtr addressView = view == null ? global::System.IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl.getCPtr(view).Handle
      ;
    global::System.IntPtr addressViewOrig = addressView;
    try {
        QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef ret = new QUALENIX.Visualize.TV_Visualize.OdTvHatchPatternDef(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getTvHatchPatternDefFromGiHatchPattern__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGiHatchPattern.getCPtr(pPtrn), ExGsVisualizeDevice.getCPtr(pVisualizeDevice), ref addressView), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally {
      if( addressView == global::System.IntPtr.Zero ) {
        view = null;
      }
      if( addressView != addressViewOrig ) {
        view = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsViewImpl>(addressView, true, true); 
       }
     }
  }

  /// <summary>
  /// Hands the notifier's native address to the geometry object; a null notifier passes zero. The
  /// managed notifier wrapper is not stored in any field of this class.
  /// </summary>
  public void setGeometryNotifier(QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier pNotifier) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setGeometryNotifier(swigCPtr, QUALENIX.Visualize.TV_Visualize.ExGsVisualizeGeomertyNotifier.getCPtr(pNotifier));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Silent mode is held natively. This getter reads it on every call and setSilentMode writes it,
  /// with no managed copy in between.
  /// </summary>
  public bool isSilentMode() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_isSilentMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSilentMode(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setSilentMode(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that takes forInsert. The one-argument overload below calls a separate native entry
  /// point without that flag.
  /// </summary>
  public void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId, bool forInsert) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTvEntity__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId), forInsert);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTvEntity(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTvEntity__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new id wrapper created with ownership true over the native id object the call
  /// returns, so disposing it deletes that object independently of this geometry wrapper.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId getTvEntityId() {
    QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getTvEntityId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mode is sent as its int value. The entity wrapper comes from Helpers.GetObject with both flags
  /// true, whereas modelTransform passes false for both. The overload below omits mode and uses its
  /// own entry point.
  /// </summary>
  public QUALENIX.Visualize.TV_Visualize.OdTvEntity getCurrentEntityPtr(QUALENIX.Visualize.TV_Visualize.OdTv_OpenMode mode) {
    QUALENIX.Visualize.TV_Visualize.OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvEntity>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_0(swigCPtr, (int)mode), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntity getCurrentEntityPtr() {
    QUALENIX.Visualize.TV_Visualize.OdTvEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvEntity>(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getCurrentEntityPtr__SWIG_1(swigCPtr), true, true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the insert id natively. getTvInsertId later returns it as a new owning wrapper.
  /// </summary>
  public void setTvInsert(QUALENIX.Visualize.TV_Visualize.OdTvEntityId entityId) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTvInsert(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvEntityId.getCPtr(entityId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvEntityId getTvInsertId() {
    QUALENIX.Visualize.TV_Visualize.OdTvEntityId ret = new QUALENIX.Visualize.TV_Visualize.OdTvEntityId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getTvInsertId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native state on every call; no managed flag backs it.
  /// </summary>
  public bool hasCurrentEntity() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_hasCurrentEntity(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Five forceSubEntityFrom overloads drop id, appIdDbId, appId and name in turn. Each argument
  /// count calls its own native entry point and returns the native ulong unchanged.
  /// </summary>
  public ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub id) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_0(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appIdDbId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_1(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appIdDbId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong forceSubEntityFrom(ulong nEntHandle, string name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId appId) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_2(swigCPtr, nEntHandle, name, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(appId));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong forceSubEntityFrom(ulong nEntHandle, string name) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_3(swigCPtr, nEntHandle, name);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong forceSubEntityFrom(ulong nEntHandle) {
    ulong ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_forceSubEntityFrom__SWIG_4(swigCPtr, nEntHandle);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The database id is kept natively. getTvDatabaseId returns it as a new wrapper created with
  /// ownership true.
  /// </summary>
  public void setTvDatabaseId(QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId id) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTvDatabaseId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId.getCPtr(id));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId getTvDatabaseId() {
    QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId ret = new QUALENIX.Visualize.TV_Visualize.OdTvDatabaseId(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getTvDatabaseId(swigCPtr), true);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The traits data is passed only by native address; nothing is copied or held on the managed
  /// side.
  /// </summary>
  public void applyEffectiveTraits(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_applyEffectiveTraits(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pCustomTransform can be left out by using the overload below, which calls a separate native
  /// entry point.
  /// </summary>
  public void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pCustomTransform) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pCustomTransform));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyEffectiveTraitsToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData effectiveTraits) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_applyEffectiveTraitsToInsert__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiSubEntityTraitsData.getCPtr(effectiveTraits));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both boundary forms go across as native addresses, and a null one is sent as zero.
  /// </summary>
  public void applyClipBoundaryToInsert(QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary pBoundary, QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary pAbsBoundary) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_applyClipBoundaryToInsert(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiClipBoundary.getCPtr(pBoundary), QUALENIX.Kernel.TD_RootIntegrated.OdGiAbstractClipBoundary.getCPtr(pAbsBoundary));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdVisualizeEntityStack subEntityStack() {
    // The stack wrapper is created with ownership false, matching how this class's own constructor
    // treats that flag, so disposing the returned wrapper should not delete the native stack,
    // which stays with this geometry object.
    OdVisualizeEntityStack ret = new OdVisualizeEntityStack(ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_subEntityStack(swigCPtr), false);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// State is saved and restored natively. The wrapper keeps no count, so pairing each pushState
  /// with a popState is left to the caller.
  /// </summary>
  public void pushState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_pushState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void popState() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_popState(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 and arg2 are reg-app id wrappers and arg1 a database stub; all three are passed as native
  /// addresses.
  /// </summary>
  public void setDrawableId(QUALENIX.Visualize.TV_Visualize.OdTvRegAppId arg0, QUALENIX.Kernel.TD_RootIntegrated.OdDbStub arg1, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId arg2) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setDrawableId(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(arg0), QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(arg1), QUALENIX.Visualize.TV_Visualize.OdTvRegAppId.getCPtr(arg2));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode targetDisplayMode() {
    // The native int is cast straight to the enum. C# performs no range check on this cast, so a
    // value outside the defined members still comes back as an enum value.
    QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode ret = (QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode)ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_targetDisplayMode(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTargetDisplayMode(QUALENIX.Visualize.TV_Visualize.OdTvGeometryData_TargetDisplayMode mode) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTargetDisplayMode(swigCPtr, (int)mode);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caching flag is read from and written to native state, with no managed copy.
  /// </summary>
  public bool getDisableEntityCaching() {
    bool ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getDisableEntityCaching(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisableEntityCaching(bool b) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setDisableEntityCaching(swigCPtr, b);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the timer's native address; a null timer is sent as zero.
  /// </summary>
  public void setTimer(ExGsVisualizeTimer timer) {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_setTimer(swigCPtr, ExGsVisualizeTimer.getCPtr(timer));
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; only the native object's own state is touched.
  /// </summary>
  public void resetApplyTransform() {
    ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_resetApplyTransform(swigCPtr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer instead of using swigCPtr, so it needs no instance. The class
  /// name string for that pointer comes back from the native call.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = ExVisualizeDevice_GlobalsPINVOKE.ExGsVisualizeGeometry_getRealClassName(ptr);
    if (ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Pending) throw ExVisualizeDevice_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
