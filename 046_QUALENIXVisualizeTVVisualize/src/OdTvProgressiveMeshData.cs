/*
 * Wraps a native progressive-mesh data object so managed code can use it. Each public method
 * passes swigCPtr and its own arguments to a matching TV_Visualize_GlobalsPINVOKE entry point,
 * rethrows any exception the native call left pending, and then converts the native return value.
 * Vertex normals, colors and mapping coordinates, face colors and materials, and edge visibilities
 * each have list forms, which take index arrays, and range forms, which take a start index. The
 * level-of-detail and partial-mode methods read and change state on that same native object.
 * Dispose deletes the object only when this wrapper owns it, and later calls pass a zero handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base receives the pointer converted by OdTvProgressiveMeshData_SWIGUpcast, while this class
/// keeps the pointer exactly as passed in. Every call below uses this class's own copy, not the
/// base's converted one.
/// </summary>
public class OdTvProgressiveMeshData : OdTvIObject {
  /// <summary>
  /// Holds the native pointer as given to the constructor. Dispose replaces it with a zero handle,
  /// and that zero value is how a repeated Dispose knows there is nothing left to release.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base, and Dispose reads it back as swigCMemOwn to decide whether this
  /// wrapper must delete the native object. Passing false leaves deletion to whoever handed out
  /// cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvProgressiveMeshData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef pairs the pointer with this wrapper, so the garbage collector cannot finalize the
    // wrapper while a native call that received swigCPtr is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument instead of throwing. For a disposed wrapper it
  /// returns the zero handle that Dispose stored.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvProgressiveMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so the delete and reset are skipped and only the
      // base Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even if the delete throws, a later
          // Dispose will not try to delete the same object again.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvProgressiveMeshData(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike. After this, every method
        // in the class sends a zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed last, after this class has released its own pointer, and still inside
      // the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code may not throw across the interop boundary, so an error there is recorded as
  /// pending. The Pending check right after the call turns it into a managed exception through
  /// Retrieve, and the native return value is discarded. The vertex and face containers belong to
  /// the caller, and only their raw handles are passed.
  /// </summary>
  public virtual OdTvResult getParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array faces) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(faces).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// MarshalInt32FixedArray copies the managed ints into an unmanaged buffer. The finally block
  /// frees it with FreeCoTaskMem, so the buffer is released both when the call returns and when the
  /// pending-exception check throws.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vectors) { IntPtr ip1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount); try { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexNormalsViaList__SWIG_0(swigCPtr, ip1, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vectors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; } finally { Marshal.FreeCoTaskMem(ip1); } }

  /// <summary>
  /// Both the index array and the vector container are passed as raw native handles. No managed
  /// copy or temporary buffer is made, unlike the int[] overload above.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexNormalsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends one vector together with an index array. The single vector goes as its HandleRef from
  /// getCPtr, and the index array goes as its raw Handle.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexNormalsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// indStart and nCount reach native code exactly as given, with no bounds check on the managed
  /// side. A bad range shows up only in the returned OdTvResult or as a pending exception.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// No count argument is sent here; native code receives only indStart and the handle of the
  /// vectors container.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexNormalsViaRange__SWIG_1(swigCPtr, indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The caller creates and keeps the vectors container, and only its raw pointer is handed to
  /// native code for this range read.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexNormalsViaRange(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads entries for the listed vertices into the caller's container. Both containers are passed
  /// by raw handle, so nothing is copied on the managed side.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexNormalsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Native code writes its status into rc and returns a pointer to a vector. The wrapper is built
  /// with ownership true, so disposing the returned OdGeVector3d also releases that native vector.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind, ref OdTvResult rc) { QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexNormal__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// This overload has no status argument, so the caller gets no result code, only the vector or a
  /// rethrown pending exception. The returned vector is owned by its wrapper, as in the overload
  /// above.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind) { QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexNormal__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Uses the same temporary-buffer pattern as the int[] normals overload: the ints are copied to
  /// unmanaged memory and freed in finally. A single color definition goes along with them.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(int[] nCount, OdTvRGBColorDef colors) { IntPtr ip1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount); try { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexColorsViaList__SWIG_0(swigCPtr, ip1, OdTvRGBColorDef.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; } finally { Marshal.FreeCoTaskMem(ip1); } }

  /// <summary>
  /// List form for colors: the index array goes as its raw Handle and the color array as the value
  /// returned by OdTvRGBColorDefArray.getCPtr.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Applies one color definition with an index array and returns the native status unchanged as
  /// OdTvResult.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Range form with an explicit count and one color. indStart and nCount are not validated before
  /// the native call.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvRGBColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Range form without a count; only indStart and the color array handle are sent.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads colors for the given range into the caller-supplied array, and the native status comes
  /// back as the result.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexColorsViaRange(swigCPtr, indStart, nCount, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// List read for colors: the caller supplies both the indices and the destination array.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// As with getVertexNormal, the status goes into rc and the returned OdTvRGBColorDef owns its
  /// native copy, because the ownership flag is true.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind, ref OdTvResult rc) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexColor__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Has no rc argument, so failure can only surface as a pending exception. The returned color
  /// owns its native copy.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexColor__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Copies the int array to an unmanaged buffer and frees it in finally, even if the pending check
  /// throws. One mapping coordinate is sent with it.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoords) { IntPtr ip1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount); try { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaList__SWIG_0(swigCPtr, ip1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; } finally { Marshal.FreeCoTaskMem(ip1); } }

  /// <summary>
  /// List form for mapping coordinates: one index container and one point container are passed to
  /// native code.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends one 2D point together with the index container, and the native status is returned as
  /// OdTvResult.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// MarshalPoint2dArray packs the managed OdGePoint2d array into one unmanaged buffer. Only
  /// indStart and the buffer pointer are sent, not a separate length. FreeCoTaskMem in finally
  /// releases the buffer on both the return path and the exception path.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] nCount) { IntPtr ip1 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(nCount); try { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaRange__SWIG_0(swigCPtr, indStart, ip1); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; } finally { Marshal.FreeCoTaskMem(ip1); } }

  /// <summary>
  /// Range form that takes the points as an OdTvPoint2dArray container instead of a managed array,
  /// so no temporary buffer is allocated or freed.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaRange__SWIG_1(swigCPtr, indStart, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Range form with an explicit count and a single point, all passed unchecked.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setVertexMappingCoordsViaRange__SWIG_2(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads mapping coordinates for indStart and nCount into the caller's OdTvPoint2dArray.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaRange(int indStart, int nCount, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexMappingCoordsViaRange(swigCPtr, indStart, nCount, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// List read for mapping coordinates: indVert goes as a raw handle and the result array as its
  /// getCPtr value.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVert, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexMappingCoordsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVert).Handle, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The status is written into rc. The returned OdGePoint2d wrapper owns its native point because
  /// the ownership flag is true.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind, ref OdTvResult rc) { QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexMappingCoord__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same lookup without a status argument; the returned point is still owned by its wrapper.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind) { QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getVertexMappingCoord__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Both integers go straight to native code, nCount first and then indFaces, with one color
  /// definition and no managed-side checks.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(int nCount, int indFaces, OdTvColorDef colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceColorsViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvColorDef.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Face list form: indFaces goes as a raw handle and the color array as its getCPtr value.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Applies one OdTvColorDef with an index container and returns the native status.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Face range form with start, count and one color, none of them validated here.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, int nCount, OdTvColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Face range form without a count; only indStart and the array handle are sent.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads face colors for a range into the caller-owned OdTvColorDefArray.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads face colors for the listed faces into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Status goes into rc. The returned OdTvColorDef owns its native copy, so disposing it frees
  /// that copy.
  /// </summary>
  public virtual OdTvColorDef getFaceColor(int ind, ref OdTvResult rc) { OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceColor__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Without rc, the caller sees only the color or a rethrown pending exception.
  /// </summary>
  public virtual OdTvColorDef getFaceColor(int ind) { OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceColor__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Like the face-color overload, the two integers are sent in the order nCount, indFaces, with a
  /// single material definition.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(int nCount, int indFaces, OdTvMaterialDef materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceMaterialsViaList__SWIG_0(swigCPtr, nCount, indFaces, OdTvMaterialDef.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// List form for face materials using an index container and a material array.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDefArray materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceMaterialsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Applies one OdTvMaterialDef with the index container.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDef material) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceMaterialsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDef.getCPtr(material)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Range form with start, count and one material, all sent unchecked.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDef materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceMaterialsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvMaterialDef.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Range form without a count, taking the material array handle.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, OdTvMaterialDefArray materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setFaceMaterialsViaRange__SWIG_1(swigCPtr, indStart, OdTvMaterialDefArray.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads face materials for a range into the caller-owned array.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDefArray materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceMaterialsViaRange(swigCPtr, indStart, nCount, OdTvMaterialDefArray.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads face materials for the listed faces into the caller's array.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indFaces, OdTvMaterialDefArray materials) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceMaterialsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Status goes into rc, and the returned OdTvMaterialDef owns its native copy.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind, ref OdTvResult rc) { OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceMaterial__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same lookup without a status code.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind) { OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getFaceMaterial__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Edge setters follow the same shapes as the face setters; these two integers go in the order
  /// nCount, indEdges.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(int nCount, int indEdges, OdTvVisibilityDef visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setEdgeVisibilitiesViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvVisibilityDef.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Edge list form: the index container goes by raw handle and the visibility array by its getCPtr
  /// value.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setEdgeVisibilitiesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Applies one visibility definition with an index container.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDef visibility) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setEdgeVisibilitiesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDef.getCPtr(visibility)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Edge range form with start, count and one visibility.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibility) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setEdgeVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibility)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Edge range form without a count, taking the visibility array.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setEdgeVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads visibilities for the listed edges into the caller's array.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getEdgeVisibilitiesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Reads visibilities for a range of edges into the caller-owned array.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getEdgeVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The edge index is a uint here, while the vertex and face getters use int. A C# caller holding
  /// an int must cast it explicitly, and negative values cannot be expressed. The returned
  /// visibility owns its native copy.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind, ref OdTvResult rc) { OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getEdgeVisibility__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same uint-indexed lookup without a status argument.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind) { OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getEdgeVisibility__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The three build overloads call separate native entry points. Any value for an omitted minimum
  /// is therefore decided on the native side, not by this wrapper.
  /// </summary>
  public virtual OdTvResult buildProgressiveMesh(uint nMinPoints, uint nMinFaces) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_buildProgressiveMesh__SWIG_0(swigCPtr, nMinPoints, nMinFaces); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends only nMinPoints; no face limit is passed from here.
  /// </summary>
  public virtual OdTvResult buildProgressiveMesh(uint nMinPoints) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_buildProgressiveMesh__SWIG_1(swigCPtr, nMinPoints); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends no limits at all and returns the native status.
  /// </summary>
  public virtual OdTvResult buildProgressiveMesh() { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_buildProgressiveMesh__SWIG_2(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The level count is returned directly, and rc receives the native status separately.
  /// </summary>
  public virtual uint numLODs(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numLODs__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the level count with no status; a failure shows only as a pending exception.
  /// </summary>
  public virtual uint numLODs() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numLODs__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the current level, with the status written into rc.
  /// </summary>
  public virtual uint currentLOD(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_currentLOD__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the current level without a status code.
  /// </summary>
  public virtual uint currentLOD() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_currentLOD__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// lod is sent with no managed-side comparison against numLODs. Whether the native side accepted
  /// it is reported only by the returned OdTvResult.
  /// </summary>
  public virtual OdTvResult setLOD(uint lod) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setLOD(swigCPtr, lod); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns the face count as a uint, with the native status in rc.
  /// </summary>
  public virtual uint numFaces(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numFaces__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the face count without a status.
  /// </summary>
  public virtual uint numFaces() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numFaces__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the vertex count as a uint, with the native status in rc.
  /// </summary>
  public virtual uint numVertices(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numVertices__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the vertex count without a status.
  /// </summary>
  public virtual uint numVertices() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_numVertices__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the flag, with the native status written into rc.
  /// </summary>
  public virtual bool getIgnoreFaceNormals(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getIgnoreFaceNormals__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the flag without a status argument.
  /// </summary>
  public virtual bool getIgnoreFaceNormals() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getIgnoreFaceNormals__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Passes the bool as given and returns the native status.
  /// </summary>
  public virtual OdTvResult setIgnoreFaceNormals(bool bIgnore) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setIgnoreFaceNormals(swigCPtr, bIgnore); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns the flag, with the native status in rc.
  /// </summary>
  public virtual bool isProgressiveMeshGenerated(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_isProgressiveMeshGenerated__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the flag without a status argument.
  /// </summary>
  public virtual bool isProgressiveMeshGenerated() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_isProgressiveMeshGenerated__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values must stay in step with what
  /// the native side expects.
  /// </summary>
  public virtual OdTvResult setAutoLODSelection(OdTvProgressiveMeshData_LODAutoSelectType autoSelectType) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setAutoLODSelection(swigCPtr, (int)autoSelectType); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The native int is cast to the enum without validation; C# accepts values that match no named
  /// member.
  /// </summary>
  public virtual OdTvProgressiveMeshData_LODAutoSelectType getAutoLODSelection(ref OdTvResult rc) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getAutoLODSelection__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvProgressiveMeshData_LODAutoSelectType)ret; }

  public virtual OdTvProgressiveMeshData_LODAutoSelectType getAutoLODSelection() { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getAutoLODSelection__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvProgressiveMeshData_LODAutoSelectType)ret; }

  /// <summary>
  /// Both thresholds come back through out parameters, so callers need no initial values. The
  /// returned OdTvResult is the native status of the read.
  /// </summary>
  public virtual OdTvResult getAutoLODSelectInterpolationThresholds(out uint nMin, out uint nMax) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getAutoLODSelectInterpolationThresholds(swigCPtr, out nMin, out nMax); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// nMin and nMax are sent unchecked; nothing here enforces any order between them.
  /// </summary>
  public virtual OdTvResult setAutoLODSelectInterpolationThresholds(uint nMin, uint nMax) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setAutoLODSelectInterpolationThresholds(swigCPtr, nMin, nMax); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Passes only the handle of pInterpolation. This class keeps no managed reference to the object
  /// after the call.
  /// </summary>
  public virtual OdTvResult setAutoLODCustomInterpolation(OdTvCustomInterpolation pInterpolation) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_setAutoLODCustomInterpolation(swigCPtr, OdTvCustomInterpolation.getCPtr(pInterpolation)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the wrapper is created with ownership false, so
  /// disposing it never deletes the native object.
  /// </summary>
  public virtual OdTvCustomInterpolation getAutoLODCustomInterpolation(ref OdTvResult rc) { IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getAutoLODCustomInterpolation__SWIG_0(swigCPtr, ref rc); OdTvCustomInterpolation ret = (cPtr == IntPtr.Zero) ? null : new OdTvCustomInterpolation(cPtr, false); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same as above but without rc: null for a zero pointer, otherwise a non-owning wrapper.
  /// </summary>
  public virtual OdTvCustomInterpolation getAutoLODCustomInterpolation() { IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getAutoLODCustomInterpolation__SWIG_1(swigCPtr); OdTvCustomInterpolation ret = (cPtr == IntPtr.Zero) ? null : new OdTvCustomInterpolation(cPtr, false); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the partial-mode flag, with the native status in rc.
  /// </summary>
  public virtual bool isInPartialMode(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_isInPartialMode__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Returns the flag without a status argument.
  /// </summary>
  public virtual bool isInPartialMode() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_isInPartialMode__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Calls the native end function on this object and returns its status.
  /// </summary>
  public virtual OdTvResult endPartialMode() { int ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_endPartialMode(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Works from a raw pointer rather than this instance's handle, so it is static and can be called
  /// before any wrapper exists; protected limits it to this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr){ string ret = TV_Visualize_GlobalsPINVOKE.OdTvProgressiveMeshData_getRealClassName(ptr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
}
}
