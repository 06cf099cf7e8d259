/*
 * Wraps a native object held by pointer and forwards each call to a matching native entry point in
 * TV_Visualize_GlobalsPINVOKE. The calls cover vertex and strip-list arrays, per-vertex colors,
 * normals and mapping coordinates, per-edge colors, visibilities, linetypes and layers, and a few
 * display flags. Every forwarding method passes the stored handle first, then checks the shared
 * pending-exception slot and rethrows what native code left there before it returns anything.
 * Integer results are cast to OdTvResult or to the relevant enum, and object results come back as
 * new wrappers flagged as owners. The handle field is the only state the instance methods share,
 * and Dispose zeroes it, so every instance call after disposal hands native code a null pointer.
 */
namespace QUALENIX.Visualize.TV_Visualize {

/// <summary>
/// The base class receives an upcast pointer through its constructor and supplies swigCMemOwn, the
/// ownership flag that Dispose reads and clears. This class keeps its own handle to the unconverted
/// pointer for the calls below, so disposal has to clear both sides together.
/// </summary>
public class OdTvTristripData : OdTvIObject {

  /// <summary>
  /// Builds a wrapper around an existing native pointer. The base constructor gets cPtr after
  /// conversion by OdTvTristripData_SWIGUpcast, together with cMemoryOwn. swigCPtr keeps the
  /// unconverted cPtr that every method here sends to native code. If cMemoryOwn is true, Dispose
  /// deletes the native object. If it is false, Dispose only zeroes the handle and the object's
  /// lifetime stays with whoever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTristripData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties cPtr to this wrapper, so the garbage collector cannot finalize the wrapper
    // while a native call that received swigCPtr is still running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers get the native handle when they pass this object as an argument. A null
  /// wrapper maps to a HandleRef holding IntPtr.Zero, so native code receives a null pointer
  /// instead of the call throwing NullReferenceException here. A disposed wrapper gives the same
  /// zero handle, because Dispose has already replaced swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvTristripData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native pointer used by every instance method in this class. It is set once in the constructor
  /// and replaced by a zero handle in Dispose, and nothing else reassigns it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// Releases the native object at most once. Example: an owning wrapper disposed twice deletes on
  /// the first pass, clearing swigCMemOwn and zeroing the handle. On the second pass it finds
  /// IntPtr.Zero and goes straight to base.Dispose. The lock on this serialises Dispose calls, so
  /// two threads cannot both see a non-zero handle with ownership still set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed, or it was built around a null pointer.
      // Either way there is nothing to delete.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so if Dispose is re-entered on the same
          // thread (the lock allows that), ownership is already gone and delete is not issued a
          // second time.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTristripData(swigCPtr);
        }
        // Zeroing happens whether or not this wrapper owned the object. A non-owning wrapper
        // therefore also stops passing the pointer once disposed, and getCPtr then returns the
        // zero handle.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs on every path, including when the handle was already zero, so the base
      // class gets its own Dispose call each time this one runs.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends the vertex list and the strip list in one call, both as raw IntPtr values taken from
  /// .Handle. A pending native exception takes priority over the result: it is thrown and ret is
  /// discarded. Otherwise the int is cast to OdTvResult without validation. A native return of 3,
  /// for example, becomes (OdTvResult)3 whether or not the enum declares that value.
  /// </summary>
  public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array stripArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setParam__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(stripArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Passes only the vertex array, to a separate native entry point; no strip list is sent at all.
  /// Each setParam overload maps to its own numbered native function, so choosing an overload
  /// chooses the native function.
  /// </summary>
  public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setParam__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Count-and-handle form. nVertices and stripListSize go as plain ints beside the handle of a
  /// single OdGePoint3d and the stripList int. Nothing here compares either count with anything
  /// before they reach native code.
  /// </summary>
  public virtual OdTvResult setParam(int nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices, int stripListSize, int stripList) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setParam__SWIG_2(swigCPtr, nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices), stripListSize, stripList); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Same as the four-argument form without stripList. Only the vertex count, the point handle and
  /// stripListSize are sent.
  /// </summary>
  public virtual OdTvResult setParam(int nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices, int stripListSize) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setParam__SWIG_3(swigCPtr, nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices), stripListSize); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends just the vertex count and the point handle; no strip-list size or strip list goes with
  /// them.
  /// </summary>
  public virtual OdTvResult setParam(int nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setParam__SWIG_4(swigCPtr, nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns only a status, so whatever data it yields has to come back through the two arrays the
  /// caller passes in. Both arrays must therefore be live wrappers when the call is made.
  /// </summary>
  public virtual OdTvResult getParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array stripArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getParam(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(stripArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The rc overload lets native code report a status through the caller's variable as well as
  /// returning the count. Because rc is passed by ref, its value before the call is also visible to
  /// native code. The count is a uint and is returned without any cast.
  /// </summary>
  public virtual uint getVerticesCount(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesCount__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Status-free form. A failure can show up only as whatever count native code returns, or as the
  /// rethrown pending exception.
  /// </summary>
  public virtual uint getVerticesCount() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesCount__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// A separate native query from getVerticesCount. Managed code derives neither count from the
  /// other.
  /// </summary>
  public virtual uint getVerticesCountInStrip(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesCountInStrip__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual uint getVerticesCountInStrip() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesCountInStrip__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Nothing caches the value. Each call crosses into native code again, so a count read before an
  /// edit such as editStripListViaRange has to be read again after it.
  /// </summary>
  public virtual uint getFacesCount(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getFacesCount__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual uint getFacesCount() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getFacesCount__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Counts are returned as uint, while most edge attribute methods below take int indices. An
  /// index above int.MaxValue therefore cannot be expressed through the int overloads, only through
  /// the uint single-edge getters.
  /// </summary>
  public virtual uint getEdgesCount(ref OdTvResult rc) { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesCount__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual uint getEdgesCount() { uint ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesCount__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The bool crosses unchanged. The return value is only a status; the stored setting has to be
  /// read back with getEdgesSelectable.
  /// </summary>
  public virtual OdTvResult setEdgesSelectable(bool bSelectable) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgesSelectable(swigCPtr, bSelectable); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// bIsInherited is an input passed by value, not an out flag. The three getter overloads differ
  /// only in whether they send bIsInherited and rc, each to its own native function. The
  /// parameterless form sends neither value.
  /// </summary>
  public virtual bool getEdgesSelectable(bool bIsInherited, ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getEdgesSelectable(bool bIsInherited) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesSelectable__SWIG_1(swigCPtr, bIsInherited); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getEdgesSelectable() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesSelectable__SWIG_2(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Vertex counterpart of setEdgesSelectable, with a matching set of three getters below. Edge and
  /// vertex selectability are stored through separate native calls, so setting one does not change
  /// the other from this side.
  /// </summary>
  public virtual OdTvResult setVerticesSelectable(bool bSelectable) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVerticesSelectable(swigCPtr, bSelectable); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Like the edge version, bIsInherited is sent by value alongside the ref status.
  /// </summary>
  public virtual bool getVerticesSelectable(bool bIsInherited, ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getVerticesSelectable(bool bIsInherited) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesSelectable__SWIG_1(swigCPtr, bIsInherited); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getVerticesSelectable() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVerticesSelectable__SWIG_2(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// startPos is a uint, so a negative start cannot be passed. No managed check compares startPos,
  /// or startPos plus the array length, against getVerticesCount.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startPos, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editVerticesViaRange__SWIG_0(swigCPtr, startPos, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Managed-array form. Helpers.MarshalPoint3dArray turns nVertices, which holds the points
  /// themselves, into one unmanaged pointer that exists only for the duration of this call.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startPos, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nVertices) { global::System.IntPtr m_nVerticesPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nVertices);
  try {
   int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editVerticesViaRange__SWIG_1(swigCPtr, startPos, m_nVerticesPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret;
  } finally {
   // The finally block frees the pointer even when the pending exception is thrown, so no exit
   // path keeps it. FreeCoTaskMem has to match however the helper allocates; if the helper
   // changes, this release must change with it.
   global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_nVerticesPtr);
  } }

  /// <summary>
  /// The index array and the point array travel as two separate raw handles. Managed code does not
  /// check that their lengths agree.
  /// </summary>
  public virtual OdTvResult editVerticesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editVerticesViaList__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// ref uint indVertices sends the address of the caller's own variable, not an array, next to the
  /// count nVertices and a single point handle. Because it is by ref, native code can also write
  /// back into that variable.
  /// </summary>
  public virtual OdTvResult editVerticesViaList(uint nVertices, ref uint indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editVerticesViaList__SWIG_1(swigCPtr, nVertices, ref indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Same range form as editVerticesViaRange, applied to the strip list. The new values arrive in
  /// an OdInt32Array passed as a raw handle.
  /// </summary>
  public virtual OdTvResult editStripListViaRange(uint startPos, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array stripArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editStripListViaRange__SWIG_0(swigCPtr, startPos, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(stripArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Scalar form. startPos, stripListSize and stripList all go as plain values, with no array
  /// wrapper involved.
  /// </summary>
  public virtual OdTvResult editStripListViaRange(uint startPos, uint stripListSize, int stripList) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editStripListViaRange__SWIG_1(swigCPtr, startPos, stripListSize, stripList); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Takes its indices as OdUInt32Array, unlike the vertex and attribute list methods, which use
  /// OdInt32Array. The same index values need a different array type here.
  /// </summary>
  public virtual OdTvResult editStripListViaList(QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array indStrips, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array stripArray) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editStripListViaList__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdUInt32Array.getCPtr(indStrips).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(stripArray).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Four values go to native code in order. indStrips is passed by ref, so native code sees, and
  /// may change, the caller's variable.
  /// </summary>
  public virtual OdTvResult editStripListViaList(uint nStrips, ref uint indStrips, uint stripListSize, int stripList) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_editStripListViaList__SWIG_1(swigCPtr, nStrips, ref indStrips, stripListSize, stripList); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Helpers.MarshalInt32FixedArray converts the int[] into one unmanaged pointer, which is sent
  /// alongside a single OdTvRGBColorDef handle. The pointer is released in finally on every exit,
  /// as in the other array overloads.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(int[] nCount, OdTvRGBColorDef colors) { global::System.IntPtr m_nCountPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
  try {
   int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexColorsViaList__SWIG_0(swigCPtr, m_nCountPtr, OdTvRGBColorDef.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret;
  } finally {
   global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_nCountPtr);
  } }

  /// <summary>
  /// Indices go as a raw OdInt32Array pointer, while colors go as an OdTvRGBColorDefArray HandleRef
  /// without .Handle. That HandleRef keeps the color array wrapper reachable until the call
  /// returns.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Sends one color handle together with the index array, so every listed index is given the same
  /// OdTvRGBColorDef value.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// indStart and nCount are ints, so negative values can be passed from managed code; no range
  /// check is made before the call.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvRGBColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// There is no nCount argument, so any length native code uses can only come from the colors
  /// array itself.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns only a status. The colors are written into the caller's OdTvRGBColorDefArray, which
  /// must exist before the call.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexColorsViaRange(swigCPtr, indStart, nCount, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Index-driven counterpart of getVertexColorsViaRange, with the same fill-in contract for the
  /// colors array.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvRGBColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Wraps the returned pointer in a new OdTvRGBColorDef with ownership set to true. That is the
  /// same flag that makes this class's Dispose delete its native object, so each call yields a
  /// separate owning wrapper the caller is responsible for disposing.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind, ref OdTvResult rc) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexColor__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Status-free variant. A bad ind can surface only as a pending exception or as whatever color
  /// native code returns.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexColor__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The enum crosses as its int value through (int)orientation, so native code sees only the
  /// number.
  /// </summary>
  public virtual OdTvResult setVertexOrientation(OdTv_OrientationType orientation) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexOrientation(swigCPtr, (int)orientation); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The int is cast back to OdTv_OrientationType without validation. An undeclared native value
  /// therefore survives as an unnamed enum value instead of causing an error.
  /// </summary>
  public virtual OdTv_OrientationType getVertexOrientation(ref OdTvResult rc) { OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexOrientation__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTv_OrientationType getVertexOrientation() { OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexOrientation__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same int[] marshaling and finally release as setVertexColorsViaList, but with one OdGeVector3d
  /// handle in place of the color.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vectors) { global::System.IntPtr m_nCountPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
  try {
   int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexNormalsViaList__SWIG_0(swigCPtr, m_nCountPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vectors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret;
  } finally {
   global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_nCountPtr);
  } }

  /// <summary>
  /// Indices and vectors both go as raw .Handle pointers, so neither array wrapper is held by a
  /// HandleRef during the call.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexNormalsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One vector handle is applied to every index in the list.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexNormalsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One vector applied across a start-and-count range. Both are ints and unchecked here.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Vector-array form with no count. Any length has to come from the vectors array.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexNormalsViaRange__SWIG_1(swigCPtr, indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getter. Results land in the caller's OdGeVector3dVector, and only the status is
  /// returned.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexNormalsViaRange(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult getVertexNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexNormalsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns a new owning OdGeVector3d wrapper on every call. Two calls for the same ind give two
  /// distinct wrappers, and ReferenceEquals on them is false.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind, ref OdTvResult rc) { QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexNormal__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getVertexNormal(int ind) { QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexNormal__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Third use of the int[]-to-pointer pattern; the single value here is an OdGePoint2d handle.
  /// Freed in finally like the others.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(int[] nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoords) { global::System.IntPtr m_nCountPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(nCount);
  try {
   int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaList__SWIG_0(swigCPtr, m_nCountPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret;
  } finally {
   global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_nCountPtr);
  } }

  /// <summary>
  /// Unlike the neighbouring list methods, the index array is passed as the HandleRef returned by
  /// getCPtr rather than its .Handle. That argument has to keep matching the native declaration's
  /// parameter type.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Passes the index array the same way as the overload above, with one OdGePoint2d applied to
  /// every listed index.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indVertices), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The OdGePoint2d[] named nCount holds the coordinates themselves. Helpers.MarshalPoint2dArray
  /// turns it into one pointer, which is released in finally whatever the outcome.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d[] nCount) { global::System.IntPtr m_nCountPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint2dArray(nCount);
  try {
   int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaRange__SWIG_0(swigCPtr, indStart, m_nCountPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret;
  } finally {
   global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_nCountPtr);
  } }

  /// <summary>
  /// OdTvPoint2dArray form of the range setter. The start index is sent, and the length comes from
  /// the array.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaRange__SWIG_1(swigCPtr, indStart, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Start, count and one coordinate handle. The same coordinate covers the whole range.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d mappingCoord) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setVertexMappingCoordsViaRange__SWIG_2(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(mappingCoord)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getter writing into the caller's OdTvPoint2dArray. Only the status is returned.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaRange(int indStart, int nCount, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexMappingCoordsViaRange(swigCPtr, indStart, nCount, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The index array here is named indexes but is passed exactly like indVertices elsewhere,
  /// through .Handle.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indexes, OdTvPoint2dArray mappingCoords) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexMappingCoordsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indexes).Handle, OdTvPoint2dArray.getCPtr(mappingCoords)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Returns a new owning OdGePoint2d per call, with the status written to rc.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind, ref OdTvResult rc) { QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexMappingCoord__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d getVertexMappingCoord(int ind) { QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getVertexMappingCoord__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Scalar list form. nCount and indEdges are plain ints passed by value, not an array or a
  /// reference, along with one color handle. Edges use OdTvColorDef where vertices use
  /// OdTvRGBColorDef, and the two color types are not interchangeable in these signatures.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(int nCount, int indEdges, OdTvColorDef colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeColorsViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvColorDef.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Indices as a raw pointer and colors as an OdTvColorDefArray HandleRef. The same split is used
  /// by every per-edge array setter below.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One color over a start-and-count range of edges. Both ints are unchecked here.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, int nCount, OdTvColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Color-array form of the range setter, with no count argument.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getter. Colors are written into the caller's array, and only a status returns.
  /// </summary>
  public virtual OdTvResult getEdgeColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult getEdgeColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Edge getters take a uint index, unlike the vertex getters, which take int. A negative edge
  /// index cannot be expressed, and the result is a new owning OdTvColorDef.
  /// </summary>
  public virtual OdTvColorDef getEdgeColor(uint ind, ref OdTvResult rc) { OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeColor__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvColorDef getEdgeColor(uint ind) { OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeColor__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Visibility counterpart of the scalar color form. nCount and indEdges go by value with one
  /// OdTvVisibilityDef handle.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(int nCount, int indEdges, OdTvVisibilityDef visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeVisibilitiesViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvVisibilityDef.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Index array as a raw pointer and visibilities as an OdTvVisibilityDefArray HandleRef.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeVisibilitiesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDef visibility) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeVisibilitiesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDef.getCPtr(visibility)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One visibility value over a start-and-count range, passed unchecked.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibility) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibility)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getters for visibilities. The caller's OdTvVisibilityDefArray receives the values.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeVisibilitiesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult getEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// New owning OdTvVisibilityDef per call, looked up by uint index, with the status in rc.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind, ref OdTvResult rc) { OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeVisibility__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind) { OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeVisibility__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Linetype version of the scalar list form. The two ints go by value next to one OdTvLinetypeDef
  /// handle.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(int nCount, int indEdges, OdTvLinetypeDef linetypes) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLinetypesViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvLinetypeDef.getCPtr(linetypes)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Per-edge linetypes follow the same raw-index and HandleRef-array split as colors and
  /// visibilities.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLinetypesViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDef linetype) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLinetypesViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDef.getCPtr(linetype)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One linetype over a start-and-count range of edges.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDef linetype) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLinetypesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLinetypeDef.getCPtr(linetype)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, OdTvLinetypeDefArray linetypes) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLinetypesViaRange__SWIG_1(swigCPtr, indStart, OdTvLinetypeDefArray.getCPtr(linetypes)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getter into an OdTvLinetypeDefArray. The return value is only a status.
  /// </summary>
  public virtual OdTvResult getEdgeLinetypesViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLinetypesViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult getEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDefArray linetypes) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLinetypesViaRange(swigCPtr, indStart, nCount, OdTvLinetypeDefArray.getCPtr(linetypes)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Each call creates a fresh owning OdTvLinetypeDef. Callers reading many edges create one
  /// wrapper per edge.
  /// </summary>
  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind, ref OdTvResult rc) { OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLinetype__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind) { OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLinetype__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Layer version of the scalar list form, with one OdTvLayerDef handle.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(int nCount, int indEdges, OdTvLayerDef layers) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLayersViaList__SWIG_0(swigCPtr, nCount, indEdges, OdTvLayerDef.getCPtr(layers)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Per-edge layers use the same argument layout as the other edge attribute setters.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDefArray layers) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLayersViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDef layer) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLayersViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDef.getCPtr(layer)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// One layer over a start-and-count range, passed unchecked.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDef layer) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLayersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLayerDef.getCPtr(layer)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult setEdgeLayersViaRange(int indStart, OdTvLayerDefArray layers) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgeLayersViaRange__SWIG_1(swigCPtr, indStart, OdTvLayerDefArray.getCPtr(layers)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Fill-in getter into an OdTvLayerDefArray.
  /// </summary>
  public virtual OdTvResult getEdgeLayersViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indEdges, OdTvLayerDefArray layers) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLayersViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual OdTvResult getEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDefArray layers) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLayersViaRange(swigCPtr, indStart, nCount, OdTvLayerDefArray.getCPtr(layers)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// New owning OdTvLayerDef per call for a uint edge index.
  /// </summary>
  public virtual OdTvLayerDef getEdgeLayer(uint ind, ref OdTvResult rc) { OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLayer__SWIG_0(swigCPtr, ind, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvLayerDef getEdgeLayer(uint ind) { OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgeLayer__SWIG_1(swigCPtr, ind), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The flag and the color travel together in one call, so a color is sent even when bOverride is
  /// false.
  /// </summary>
  public virtual OdTvResult setOverrideVerticesColor(bool bOverride, OdTvRGBColorDef color) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setOverrideVerticesColor(swigCPtr, bOverride, OdTvRGBColorDef.getCPtr(color)); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// bOverride is out, so the call always assigns it and the caller need not initialise it. The
  /// flag and a new owning color wrapper come back from a single native call.
  /// </summary>
  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride, ref OdTvResult rc) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getOverrideVerticesColor__SWIG_0(swigCPtr, out bOverride, ref rc), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride) { OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getOverrideVerticesColor__SWIG_1(swigCPtr, out bOverride), true); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Sends the show flag together with an int size. No range check is made on verticesSize here.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow, int verticesSize) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setShowVertices__SWIG_0(swigCPtr, bShow, verticesSize); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// Omits verticesSize. Only the flag is sent, to a different native entry point.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setShowVertices__SWIG_1(swigCPtr, bShow); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// verticesSize is out, so it is assigned on return even when the returned flag is false. rc
  /// carries the status.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize, ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getShowVertices__SWIG_0(swigCPtr, out verticesSize, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Same as above without the status parameter.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getShowVertices__SWIG_1(swigCPtr, out verticesSize); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// A separate setting from setShowVertices, stored through its own native call. Changing one here
  /// does not change the other.
  /// </summary>
  public virtual OdTvResult setShowOnlyVertices(bool bShowOnly) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setShowOnlyVertices(swigCPtr, bShowOnly); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual bool getShowOnlyVertices(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getShowOnlyVertices__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getShowOnlyVertices() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getShowOnlyVertices__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The bool is sent unchanged, and the status comes back as OdTvResult.
  /// </summary>
  public virtual OdTvResult setDisableLighting(bool bDisable) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setDisableLighting(swigCPtr, bDisable); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual bool getDisableLighting(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getDisableLighting__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getDisableLighting() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getDisableLighting__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Takes OdTvShellData_FaceCulling, an enum shared by name with shell data, and sends it as its
  /// int value.
  /// </summary>
  public virtual OdTvResult setBackFaceCulling(OdTvShellData_FaceCulling val) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setBackFaceCulling(swigCPtr, (int)val); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  /// <summary>
  /// The int coming back is cast to OdTvShellData_FaceCulling without checking that it names a
  /// declared member.
  /// </summary>
  public virtual OdTvShellData_FaceCulling getBackFaceCulling(ref OdTvResult rc) { OdTvShellData_FaceCulling ret = (OdTvShellData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getBackFaceCulling__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual OdTvShellData_FaceCulling getBackFaceCulling() { OdTvShellData_FaceCulling ret = (OdTvShellData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getBackFaceCulling__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The interpolation flag is sent as a bool. getEdgesColorInterpolation reads it back with or
  /// without a status.
  /// </summary>
  public virtual OdTvResult setEdgesColorInterpolation(bool bInterpolate) { int ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_setEdgesColorInterpolation(swigCPtr, bInterpolate); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return (OdTvResult)ret; }

  public virtual bool getEdgesColorInterpolation(ref OdTvResult rc) { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesColorInterpolation__SWIG_0(swigCPtr, ref rc); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public virtual bool getEdgesColorInterpolation() { bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getEdgesColorInterpolation__SWIG_1(swigCPtr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  
  /// <summary>
  /// Static and protected, it takes a raw IntPtr instead of using swigCPtr, so it needs no instance
  /// and ignores disposal state. The string comes straight from native code, after the usual
  /// pending-exception check.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) { string ret = TV_Visualize_GlobalsPINVOKE.OdTvTristripData_getRealClassName(ptr); if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
}

}
