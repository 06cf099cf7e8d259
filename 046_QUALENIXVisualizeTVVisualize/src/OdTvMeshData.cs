/*
 * Wraps a native mesh object for .NET code by forwarding each call, together with the handle kept
 * in swigCPtr, to a matching static entry point on TV_Visualize_GlobalsPINVOKE. The wrapper keeps
 * no mesh state of its own, so every getter reads from the native object and every setter writes
 * straight to it. After each native call the SWIGPendingException flag is checked, and a pending
 * exception is thrown before any result reaches the caller. Overloads that take .NET arrays copy
 * them into an unmanaged buffer that lives only for one call. Getters that return wrapper objects
 * give the caller ownership of the native result, while Dispose releases this object's native side
 * only when the wrapper owns it.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Derives from OdTvIObject, so the base class keeps its own pointer to the same native object,
/// built from the upcast pointer. The swigCMemOwn flag that Dispose reads and clears is not
/// declared in this class, so it comes from the base.
/// </summary>
public class OdTvMeshData : OdTvIObject {
  /// <summary>
  /// Native pointer passed as the first argument of every forwarding call. Wrapping it in a
  /// HandleRef that names this object keeps the wrapper from being garbage-collected while a
  /// P/Invoke call that uses it is still running. Dispose replaces it with a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The attribute only hides the constructor from editor completion; the constructor stays public
  /// and callable. cMemoryOwn true makes this wrapper responsible for deleting the native object in
  /// Dispose, which is the same flag the getters below pass as true for the wrappers they return.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvMeshData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base is built from the pointer that the upcast entry point returns, while this class
    // keeps cPtr unchanged. The two pointers are not assumed to be equal, so each layer uses its
    // own pointer for its own native calls.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass an OdTvMeshData to native code. A null argument gives a HandleRef
  /// with no wrapper and IntPtr.Zero, so the entry point receives a null pointer and this method
  /// does not throw. For a disposed wrapper it returns the zeroed handle that Dispose left behind.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvMeshData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native mesh at most once for each wrapper, however many times Dispose is called.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper. Without it,
    // two threads could both see a non-zero handle and both reach the delete call.
    lock(this) {
      // A zero handle means the object was already disposed or was built around a null pointer. In
      // that case only the base dispose runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Wrappers built with cMemoryOwn false only borrow the native object, so they zero their
        // handle without deleting anything.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If the delete throws, a later
          // Dispose will therefore not try to delete the same native object again.
          swigCMemOwn = false;
          // Hands the still-valid handle to the native delete entry point; after this line the
          // pointer inside swigCPtr must not be used for calls.
          TV_Visualize_GlobalsPINVOKE.delete_OdTvMeshData(swigCPtr);
        }
        // After the handle is zeroed, every later method call on this wrapper, and getCPtr, passes
        // a null native pointer rather than the address of the deleted object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, including for wrappers that were already disposed, and runs inside the
      // lock, so the base class releases its own state in step with this one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Forwards a row count, a column count and a point vector to the native setter. The counts are
  /// unsigned, so a negative size cannot be passed. The vector goes over as the raw IntPtr taken
  /// from its handle. The returned integer is cast to OdTvResult with no range check, so an
  /// unexpected status code appears as an unnamed enum value.
  /// </summary>
  public virtual OdTvResult setParam(uint nRows, uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setParam__SWIG_0(swigCPtr, nRows, nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle);
    // When Pending is set after the call, the exception that Retrieve returns is thrown, and ret
    // is discarded without reaching the caller. Every method below repeats this step directly
    // after its native call.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array form of setParam. The points are copied into an unmanaged buffer, used for the one
  /// native call, and then released. For example, nRows 2 and nColumns 3 with a six-point array
  /// forward 2, 3 and one buffer of six points. The wrapper never compares the array length with
  /// nRows times nColumns.
  /// </summary>
  public virtual OdTvResult setParam(uint nRows, uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nVertices) {
    // The finally block releases this buffer with FreeCoTaskMem, so MarshalPoint3dArray must
    // allocate it from the same COM task allocator.
    IntPtr nVertices__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nVertices);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setParam__SWIG_1(swigCPtr, nRows, nColumns, nVertices__ptr);
      // A throw here still passes through the finally block below, so a native error does not leak
      // the point buffer.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs after a normal return and after a rethrown pending exception alike. The native side
      // therefore has to copy the points during the call rather than keep the buffer address.
      Marshal.FreeCoTaskMem(nVertices__ptr);
    }
  }

  /// <summary>
  /// Reads back the two dimensions through out parameters that the native call writes directly. The
  /// caller supplies the vector and passes its raw pointer, so the caller keeps ownership of the
  /// vector and must keep it alive for the call. The dimensions come back as uint, the same type
  /// setParam takes, so they can be passed back unchanged.
  /// </summary>
  public virtual OdTvResult getParam(out uint nRows, out uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getParam(swigCPtr, out nRows, out nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count as an unsigned value. rc is passed by reference, so whatever the caller
  /// stored in it goes in, and the native call can overwrite it with a status.
  /// </summary>
  public virtual uint getVerticesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVerticesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No status slot in this form: the pending-exception check is the only failure signal the caller
  /// can see, and any status the native side produces stays hidden.
  /// </summary>
  public virtual uint getVerticesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVerticesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face count with a status written to rc. The result is a uint, but the face accessors below
  /// take int indices, so faces past int.MaxValue cannot be addressed through them.
  /// </summary>
  public virtual uint getFacesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFacesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same face count through a separate entry point with no status argument. Errors surface only as
  /// thrown exceptions.
  /// </summary>
  public virtual uint getFacesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFacesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge count with a status in rc. The edge getters further down take uint indices, which matches
  /// this unsigned count.
  /// </summary>
  public virtual uint getEdgesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge count without a status argument. Nothing is cached, so each call asks the native object
  /// again.
  /// </summary>
  public virtual uint getEdgesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row count with a status in rc. It is the unsigned type that setParam and getParam use for
  /// nRows, so values move between them without conversion.
  /// </summary>
  public virtual uint getRowsCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getRowsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row count through the entry point that takes only the handle.
  /// </summary>
  public virtual uint getRowsCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getRowsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column count with a status in rc, typed like the nColumns argument of setParam.
  /// </summary>
  public virtual uint getColumnsCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getColumnsCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column count without a status argument. As with every getter here, the value is read from the
  /// native object at call time.
  /// </summary>
  public virtual uint getColumnsCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getColumnsCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends one flag to the native object. The wrapper stores nothing, so the getters below report
  /// whatever the native side holds, not a copy kept here.
  /// </summary>
  public virtual OdTvResult setFacesSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFacesSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIsInherited is passed in by value and is not written back. The wrapper does not interpret it,
  /// and rc can receive a status.
  /// </summary>
  public virtual bool getFacesSelectable(bool bIsInherited, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFacesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without a status slot. Only an exception can signal failure.
  /// </summary>
  public virtual bool getFacesSelectable(bool bIsInherited) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFacesSelectable__SWIG_1(swigCPtr, bIsInherited);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The form with no bIsInherited argument calls its own entry point, so the default used for that
  /// flag is chosen by the native code, not by this wrapper.
  /// </summary>
  public virtual bool getFacesSelectable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFacesSelectable__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge counterpart of setFacesSelectable. It passes one flag and returns the native status cast
  /// to OdTvResult.
  /// </summary>
  public virtual OdTvResult setEdgesSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgesSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIsInherited is forwarded as an input, and rc is the only value the native side can write back
  /// besides the bool result.
  /// </summary>
  public virtual bool getEdgesSelectable(bool bIsInherited, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the status slot but keeps bIsInherited as an input.
  /// </summary>
  public virtual bool getEdgesSelectable(bool bIsInherited) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesSelectable__SWIG_1(swigCPtr, bIsInherited);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The fallback for bIsInherited is decided by the native entry point that takes only the handle.
  /// </summary>
  public virtual bool getEdgesSelectable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesSelectable__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a start row, a start column and a block size, all unsigned, with a point vector. For
  /// example, startRow 1, startColumn 2, nRows 2 and nColumns 2 pass those four numbers unchanged.
  /// The wrapper does not check that the vector holds 2 times 2, that is 4, points, or that the
  /// block fits inside the counts reported by getRowsCount and getColumnsCount.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startRow, uint startColumn, uint nRows, uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_editVerticesViaRange__SWIG_0(swigCPtr, startRow, startColumn, nRows, nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Array form of editVerticesViaRange. The points go through the same temporary unmanaged buffer
  /// as the array form of setParam, and the four range values are passed as they stand.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startRow, uint startColumn, uint nRows, uint nColumns, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nVertices) {
    // The helper allocates memory that only the finally block below releases, so no other early
    // exit may sit between this line and the try.
    IntPtr nVertices__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nVertices);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_editVerticesViaRange__SWIG_1(swigCPtr, startRow, startColumn, nRows, nColumns, nVertices__ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Frees the point buffer whether or not the pending check threw, so native code must not
      // keep the address.
      Marshal.FreeCoTaskMem(nVertices__ptr);
    }
  }

  /// <summary>
  /// Passes the position array as a HandleRef and the point vector as the raw IntPtr from its
  /// handle, so the two containers are marshalled differently. Their sizes are not compared here.
  /// </summary>
  public virtual OdTvResult editVerticesViaList(OdTvVertexPosArray indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_editVerticesViaList__SWIG_0(swigCPtr, OdTvVertexPosArray.getCPtr(indVertices), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nVertices travels as a separate unsigned count next to two single wrapper objects whose
  /// handles are passed. Nothing here relates the count to those objects.
  /// </summary>
  public virtual OdTvResult editVerticesViaList(uint nVertices, OdTvVertexPos indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_editVerticesViaList__SWIG_1(swigCPtr, nVertices, OdTvVertexPos.getCPtr(indVertices), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int array named nCount is copied by MarshalInt32FixedArray into an unmanaged buffer for
  /// this one call. colors is a single OdTvRGBColorDef passed by its handle.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(int[] nCount, OdTvRGBColorDef colors) {
    IntPtr nCount__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexColorsViaList__SWIG_0(swigCPtr, nCount__ptr, OdTvRGBColorDef.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Releases the int buffer after the call, including when a pending exception is being
      // thrown.
      Marshal.FreeCoTaskMem(nCount__ptr);
    }
  }

  /// <summary>
  /// Index container and colour container go over as two separate pointers. Any mismatch in their
  /// lengths is not caught by the wrapper.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One colour handle is sent with the whole index list, so many vertices are covered by a single
  /// native call and a single colour object.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// indStart and nCount are signed and are forwarded without checks, so negative values reach the
  /// native call as is. For example, indStart 10 and nCount 5 forward 10 and 5 with one colour.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a start index goes with the colour array, so the number of entries is carried by the
  /// array itself, not by a separate count.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller owns the output array and keeps it alive for the call; only its handle is sent. A
  /// negative indStart or nCount is not rejected here.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexColorsViaRange(swigCPtr, indStart, nCount, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index list is passed as the raw IntPtr from its handle, and the result array as a
  /// HandleRef. Both belong to the caller before and after the call.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a pointer, and the wrapper around it is built with ownership true, so
  /// disposing the returned OdTvRGBColorDef frees that native object. The wrapper is constructed
  /// before the pending check, so on error it is created and then left unreferenced.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind, ref OdTvResult rc) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same single-vertex colour read without a status argument. The caller still owns the returned
  /// wrapper.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// (int)orientation sends the enum's underlying number. A value outside the declared members is
  /// forwarded without complaint, because C# enum casts do not validate.
  /// </summary>
  public virtual OdTvResult setVertexOrientation(OdTv_OrientationType orientation) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexOrientation(swigCPtr, (int)orientation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast to OdTv_OrientationType without validation. For example, a returned
  /// 99 would come back as (OdTv_OrientationType)99 rather than causing an exception.
  /// </summary>
  public virtual OdTv_OrientationType getVertexOrientation(ref OdTvResult rc) {
    OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexOrientation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Orientation read through the entry point that has no status argument. The same unchecked enum
  /// cast applies.
  /// </summary>
  public virtual OdTv_OrientationType getVertexOrientation() {
    OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexOrientation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int array named nCount is marshalled as a fixed array into COM task memory, and vectors is
  /// a single OdGeVector3d passed by its handle.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vectors) {
    IntPtr nCount__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexNormalsViaList__SWIG_0(swigCPtr, nCount__ptr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vectors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Frees the marshalled int buffer once the native call and the pending check are finished.
      Marshal.FreeCoTaskMem(nCount__ptr);
    }
  }

  /// <summary>
  /// Index container and vector container both go as raw IntPtr values taken from their handles.
  /// The caller must keep both alive until the call returns.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexNormalsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One vector is sent with the whole index list, so a single native call covers every listed
  /// vertex.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexNormalsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range form with one vector. indStart and nCount are signed ints passed unchecked; for example,
  /// indStart 0 and nCount 8 forward exactly 0 and 8.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the start index goes with the vector container, so the container's own size stands in for
  /// a count.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexNormalsViaRange__SWIG_1(swigCPtr, indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's vector container. The wrapper allocates nothing, so the caller keeps
  /// ownership of the container.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexNormalsViaRange(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both containers are supplied by the caller and passed as raw pointers. The wrapper returns
  /// only the status.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexNormalsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdGeVector3d owns its native copy because the wrapper is created with true. The
  /// rc status is written by the native call before the pending check runs.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind, ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexNormal__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single normal read without a status slot. The caller is responsible for disposing the returned
  /// vector wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexNormal__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int array named nCount is copied to unmanaged memory for this call. mappingCoords is a
  /// single OdGePoint2d passed by its handle.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoords) {
    IntPtr nCount__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaList__SWIG_0(swigCPtr, nCount__ptr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoords));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The int buffer is freed on both the normal and the throwing path, so it never outlives
      // this call.
      Marshal.FreeCoTaskMem(nCount__ptr);
    }
  }

  /// <summary>
  /// Unlike the colour and normal list overloads, the index array is passed as its HandleRef rather
  /// than as the bare Handle, which keeps that wrapper alive during the call.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One 2D point is sent with the whole index list, passed by HandleRef alongside the index
  /// array's HandleRef.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdGePoint2d array named nCount is copied by MarshalPoint2dArray into unmanaged memory, and
  /// only indStart goes with it. For example, indStart 4 with a three-point array forwards 4 and
  /// one buffer of three points.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] nCount) {
    IntPtr nCount__ptr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaRange__SWIG_0(swigCPtr, indStart, nCount__ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Releases the 2D point buffer with FreeCoTaskMem, which relies on MarshalPoint2dArray using
      // the COM task allocator.
      Marshal.FreeCoTaskMem(nCount__ptr);
    }
  }

  /// <summary>
  /// Same start index with the points held in an OdTvPoint2dArray, passed by its handle instead of
  /// being copied.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaRange__SWIG_1(swigCPtr, indStart, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range form with a single coordinate. The signed start and count are forwarded unchanged, so
  /// validating them is not done in this wrapper.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setVertexMappingCoordsViaRange__SWIG_2(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a range into the caller's OdTvPoint2dArray. The array must outlive the call, because
  /// only its handle is passed.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaRange(int indStart, int nCount, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexMappingCoordsViaRange(swigCPtr, indStart, nCount, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index list by raw pointer and output array by handle. The status returned is the only result
  /// besides what the native side puts into the array.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVert, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexMappingCoordsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVert).Handle, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdGePoint2d wrapper is built with ownership true, so the caller frees the native
  /// point by disposing it.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind, ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexMappingCoord__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same read without a status slot. Only a pending exception reveals a failure.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getVertexMappingCoord__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nCount and indFaces are plain ints passed by value, and colors is one OdTvColorDef. No array
  /// is marshalled here, unlike the vertex int[] overloads.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(int nCount, int indFaces, OdTvColorDef colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceColorsViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvColorDef.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index container as a raw pointer plus a colour array by handle. Their lengths are not
  /// compared by the wrapper.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single OdTvColorDef accompanies the whole face index list, so one native call covers every
  /// listed face.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed start and count with one colour. For example, indStart 3 and nCount 2 forward 3 and 2
  /// unchanged.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, int nCount, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index only; the number of faces comes from the colour array's own contents.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a caller-owned colour array for a signed range. The wrapper creates no objects here.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face indices by raw pointer and output colours by handle. Both belong to the caller.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face indices are int here, while the edge getters use uint. The returned OdTvColorDef owns its
  /// native object, and rc can carry a status.
  /// </summary>
  public virtual OdTvColorDef getFaceColor(int ind, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single face colour read without a status argument. Disposing the result frees the native copy.
  /// </summary>
  public virtual OdTvColorDef getFaceColor(int ind) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form: an int count, an int face index value and one vector, all passed straight through
  /// with no buffer allocated.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(int nCount, int indFaces, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceNormalsViaList__SWIG_0(swigCPtr, nCount, indFaces, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vectors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index container and vector container, both as raw pointers from their handles, with no length
  /// comparison.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceNormalsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One vector applied across the face index list in a single call.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceNormalsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one vector, forwarded unchecked; the face count reported by getFacesCount is
  /// not consulted.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the start index travels with the vector container.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceNormalsViaRange__SWIG_1(swigCPtr, indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller-owned vector container receives the range. Only its pointer crosses the boundary.
  /// </summary>
  public virtual OdTvResult getFaceNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceNormalsViaRange(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads normals for listed faces into the caller's container. The returned value is the status
  /// only.
  /// </summary>
  public virtual OdTvResult getFaceNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceNormalsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The normal comes back in a new owning OdGeVector3d wrapper, and rc is written by the native
  /// call.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getFaceNormal(int ind, ref OdTvResult rc) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceNormal__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning normal wrapper without a status slot.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getFaceNormal(int ind) {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceNormal__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar visibility form: count, face index value and one OdTvVisibilityDef, each forwarded as
  /// is.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(int nCount, int indFaces, OdTvVisibilityDef visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceVisibilitiesViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvVisibilityDef.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face indices paired with a visibility array. The pairing of entries is not checked here.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceVisibilitiesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One visibility value for every listed face, sent in a single native call.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceVisibilitiesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one visibility value. For example, indStart 0 and nCount 4 pass 0 and 4.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index plus a visibility array whose size sets how far the change extends.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's visibility array for the given signed range.
  /// </summary>
  public virtual OdTvResult getFaceVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads visibilities for listed faces into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceVisibilitiesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvVisibilityDef and writes a status into rc.
  /// </summary>
  public virtual OdTvVisibilityDef getFaceVisibility(int ind, ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceVisibility__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning visibility wrapper without a status argument. A failure shows only as an exception.
  /// </summary>
  public virtual OdTvVisibilityDef getFaceVisibility(int ind) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceVisibility__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar layer form: count and face index value as ints, plus one OdTvLayerDef by handle.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(int nCount, int indFaces, OdTvLayerDef layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceLayersViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvLayerDef.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index container with a layer array, passed as two separate pointers.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceLayersViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One layer for all listed faces in a single native call.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceLayersViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed start and count with one layer, not range-checked here.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaRange(int indStart, int nCount, OdTvLayerDef layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceLayersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLayerDef.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a start index goes with the layer array.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaRange(int indStart, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceLayersViaRange__SWIG_1(swigCPtr, indStart, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getFaceLayersViaRange(int indStart, int nCount, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceLayersViaRange(swigCPtr, indStart, nCount, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer read for listed faces into the caller's array. Only the status is returned.
  /// </summary>
  public virtual OdTvResult getFaceLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceLayersViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTvLayerDef owns its native object. rc receives the status.
  /// </summary>
  public virtual OdTvLayerDef getFaceLayer(int ind, ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceLayer__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning layer wrapper without a status slot.
  /// </summary>
  public virtual OdTvLayerDef getFaceLayer(int ind) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceLayer__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar transparency form: two ints and one OdTvTransparencyDef forwarded without a buffer.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(int nCount, int indFaces, OdTvTransparencyDef transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceTransparencyViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvTransparencyDef.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face indices with a transparency array. Their sizes are not compared by the wrapper.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceTransparencyViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One transparency value covers every listed face in a single call.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvTransparencyDef transparency) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceTransparencyViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one transparency value, forwarded unchanged.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaRange(int indStart, int nCount, OdTvTransparencyDef transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceTransparencyViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvTransparencyDef.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index plus a transparency array that carries its own length.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaRange(int indStart, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceTransparencyViaRange__SWIG_1(swigCPtr, indStart, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getFaceTransparencyViaRange(int indStart, int nCount, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceTransparencyViaRange(swigCPtr, indStart, nCount, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transparency values for listed faces go into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceTransparencyViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceTransparencyViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvTransparencyDef and reports a status through rc.
  /// </summary>
  public virtual OdTvTransparencyDef getFaceTransparency(int ind, ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceTransparency__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning transparency wrapper without a status argument.
  /// </summary>
  public virtual OdTvTransparencyDef getFaceTransparency(int ind) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceTransparency__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar material form: count and face index value as ints, plus one OdTvMaterialDef by handle.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(int nCount, int indFaces, OdTvMaterialDef materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMaterialsViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvMaterialDef.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index container with a material array, passed as separate pointers.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMaterialsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One material for all listed faces in a single native call.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDef material) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMaterialsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed start and count with one material, passed unchecked.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDef materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMaterialsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvMaterialDef.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index only; the material array sets how many faces it covers.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMaterialsViaRange__SWIG_1(swigCPtr, indStart, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Material range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMaterialsViaRange(swigCPtr, indStart, nCount, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Materials for listed faces go into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMaterialsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTvMaterialDef owns its native object, and rc carries the status.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind, ref OdTvResult rc) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMaterial__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning material wrapper without a status slot.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMaterial__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar mapper form: two ints and one OdTvMapperDef, each forwarded as is.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(int nCount, int indFaces, OdTvMapperDef mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMappersViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvMapperDef.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face index container with a mapper array, sent as two pointers.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMappersViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One mapper across the whole face index list in one call.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMappersViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one mapper, forwarded without range checks.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaRange(int indStart, int nCount, OdTvMapperDef mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMappersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvMapperDef.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index plus a mapper array that carries its own length.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaRange(int indStart, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMappersViaRange__SWIG_1(swigCPtr, indStart, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one mapper and no index, count or range, so the native call receives only the object
  /// handle and that mapper.
  /// </summary>
  public virtual OdTvResult setFaceMapper(OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setFaceMapper(swigCPtr, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mapper range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getFaceMappersViaRange(int indStart, int nCount, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMappersViaRange(swigCPtr, indStart, nCount, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mappers for listed faces go into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceMappersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMappersViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvMapperDef and writes a status into rc.
  /// </summary>
  public virtual OdTvMapperDef getFaceMapper(int ind, ref OdTvResult rc) {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMapper__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning mapper wrapper without a status argument.
  /// </summary>
  public virtual OdTvMapperDef getFaceMapper(int ind) {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getFaceMapper__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar edge colour form: int count, int edge index value and one OdTvColorDef by handle.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(int nCount, int indEdges, OdTvColorDef colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeColorsViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvColorDef.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge index container with a colour array. Unlike the face getters, edge indices here are still
  /// signed ints inside the container.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One colour for every listed edge, in a single native call.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed start and count with one colour. For example, indStart 6 and nCount 3 forward 6 and 3
  /// unchanged.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, int nCount, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the start index goes with the colour array.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colours for listed edges go into the caller's array. The list form appears before the range
  /// form here.
  /// </summary>
  public virtual OdTvResult getEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge colour range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getEdgeColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge index is a uint here, unlike the signed index of getFaceColor, so negative edge numbers
  /// cannot be passed. The result owns its native copy.
  /// </summary>
  public virtual OdTvColorDef getEdgeColor(uint ind, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning edge colour wrapper without a status slot.
  /// </summary>
  public virtual OdTvColorDef getEdgeColor(uint ind) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar edge visibility form: two ints and one OdTvVisibilityDef.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(int nCount, int indEdges, OdTvVisibilityDef visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeVisibilitiesViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvVisibilityDef.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge index container with a visibility array, not size-checked here.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeVisibilitiesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One visibility value across all listed edges.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeVisibilitiesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one visibility value, forwarded as is.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index plus a visibility array carrying its own length.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visibilities for listed edges go into the caller's array.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeVisibilitiesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge visibility range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned edge index, with an owning OdTvVisibilityDef returned and the status written into rc.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind, ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeVisibility__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning edge visibility wrapper without a status argument.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeVisibility__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar linetype form: int count, int edge index value and one OdTvLinetypeDef.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(int nCount, int indEdges, OdTvLinetypeDef linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLinetypesViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvLinetypeDef.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge index container with a linetype array, as two separate pointers.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLinetypesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One linetype for every listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDef linetype) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLinetypesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDef.getCPtr(linetype));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed start and count with one linetype, not checked by the wrapper.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDef linetype) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLinetypesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLinetypeDef.getCPtr(linetype));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index only; the linetype array supplies the extent.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLinetypesViaRange__SWIG_1(swigCPtr, indStart, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetypes for listed edges go into the caller's array.
  /// </summary>
  public virtual OdTvResult getEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLinetypesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linetype range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLinetypesViaRange(swigCPtr, indStart, nCount, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned edge index. The returned OdTvLinetypeDef owns its native object, and rc receives the
  /// status.
  /// </summary>
  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind, ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLinetype__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning linetype wrapper without a status slot.
  /// </summary>
  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLinetype__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar edge layer form: two ints and one OdTvLayerDef by handle.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(int nCount, int indEdges, OdTvLayerDef layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLayersViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvLayerDef.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge index container with a layer array, passed without a size comparison.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLayersViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One layer across all listed edges in a single call.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLayersViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed range with one layer, forwarded unchanged.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLayersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start index plus a layer array that carries its own length.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaRange(int indStart, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgeLayersViaRange__SWIG_1(swigCPtr, indStart, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layers for listed edges go into the caller's array.
  /// </summary>
  public virtual OdTvResult getEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLayersViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge layer range read into a caller-owned array.
  /// </summary>
  public virtual OdTvResult getEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLayersViaRange(swigCPtr, indStart, nCount, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsigned edge index with an owning OdTvLayerDef result and a status in rc.
  /// </summary>
  public virtual OdTvLayerDef getEdgeLayer(uint ind, ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLayer__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning edge layer wrapper without a status argument.
  /// </summary>
  public virtual OdTvLayerDef getEdgeLayer(uint ind) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgeLayer__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag together with an explicit int size. The size is forwarded even when bShow is
  /// false, and a negative size is not rejected here.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow, int verticesSize) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setShowVertices__SWIG_0(swigCPtr, bShow, verticesSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate entry point without the size argument, so the size used in this case is
  /// decided natively.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setShowVertices__SWIG_1(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the flag and writes the size through an out parameter, both set by the native call. rc
  /// can also receive a status.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getShowVertices__SWIG_0(swigCPtr, out verticesSize, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pair of results without a status slot. Only a thrown exception reports failure.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getShowVertices__SWIG_1(swigCPtr, out verticesSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends one flag to the native object. Nothing is stored in the wrapper.
  /// </summary>
  public virtual OdTvResult setShowOnlyVertices(bool bShowOnly) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setShowOnlyVertices(swigCPtr, bShowOnly);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag back and lets the native call write a status into rc.
  /// </summary>
  public virtual bool getShowOnlyVertices(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getShowOnlyVertices__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag through the entry point that takes only the handle.
  /// </summary>
  public virtual bool getShowOnlyVertices() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getShowOnlyVertices__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour handle is sent even when bOverride is false; the wrapper does not skip the colour
  /// or treat the two arguments differently.
  /// </summary>
  public virtual OdTvResult setOverrideVerticesColor(bool bOverride, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setOverrideVerticesColor(swigCPtr, bOverride, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bOverride is an out parameter filled by the native call next to the returned colour, which
  /// comes back in an owning OdTvRGBColorDef.
  /// </summary>
  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride, ref OdTvResult rc) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getOverrideVerticesColor__SWIG_0(swigCPtr, out bOverride, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pair of results without rc. The caller still owns and should dispose the returned colour
  /// wrapper.
  /// </summary>
  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getOverrideVerticesColor__SWIG_1(swigCPtr, out bOverride), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the flag together with an unsigned vertex limit, so negative limits cannot be expressed.
  /// Both values are forwarded unchanged.
  /// </summary>
  public virtual OdTvResult setUseSpatialTreeForSelection(bool bUseSpatialTreeForSelection, uint nVerticesLimit) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setUseSpatialTreeForSelection__SWIG_0(swigCPtr, bUseSpatialTreeForSelection, nVerticesLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag-only form. The limit used in this case comes from the native entry point, not from a
  /// default in this wrapper.
  /// </summary>
  public virtual OdTvResult setUseSpatialTreeForSelection(bool bUseSpatialTreeForSelection) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setUseSpatialTreeForSelection__SWIG_1(swigCPtr, bUseSpatialTreeForSelection);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint rather than a bool, so callers get a number back and must test it as such. rc
  /// can carry a status.
  /// </summary>
  public virtual uint getUseSpatialTreeForSelection(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getUseSpatialTreeForSelection__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unsigned result without a status argument.
  /// </summary>
  public virtual uint getUseSpatialTreeForSelection() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getUseSpatialTreeForSelection__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends one interpolation flag and returns the native status cast to OdTvResult.
  /// </summary>
  public virtual OdTvResult setEdgesColorInterpolation(bool bInterpolate) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvMeshData_setEdgesColorInterpolation(swigCPtr, bInterpolate);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag with a status written into rc.
  /// </summary>
  public virtual bool getEdgesColorInterpolation(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesColorInterpolation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag through the entry point that takes only the handle.
  /// </summary>
  public virtual bool getEdgesColorInterpolation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getEdgesColorInterpolation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and declared new, so it hides a static member of the same name in the base class
  /// rather than overriding it. It takes a raw pointer instead of this instance's handle and
  /// returns the string the native call produces, after the usual pending-exception check.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvMeshData_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
