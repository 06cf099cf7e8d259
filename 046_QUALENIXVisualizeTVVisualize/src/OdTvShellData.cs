/*
 * Wraps one native shell object (vertices, faces and edges with their attributes) behind managed
 * methods. Each accessor passes the native pointer in swigCPtr and its arguments to a static entry
 * point on TV_Visualize_GlobalsPINVOKE, casts the integer status to OdTvResult, and rethrows any
 * exception the native side queued. Library containers travel as handles. Plain C# arrays are
 * copied by Helpers into unmanaged buffers that finally blocks free. Getters usually come in
 * pairs, with and without a ref OdTvResult status. Dispose deletes the native object only when
 * this wrapper owns it, then zeroes the pointer so later calls pass IntPtr.Zero.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {
/// <summary>
/// Derives from OdTvIObject, which receives its own upcast view of the same native object and holds
/// the swigCMemOwn ownership flag that Dispose reads and clears here.
/// </summary>
public class OdTvShellData : OdTvIObject {
  /// <summary>
  /// Native pointer typed as this class, wrapped with this object in a HandleRef so the wrapper
  /// stays reachable until each native call that receives it returns; Dispose replaces it with a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// EditorBrowsableState.Never only hides this constructor from editor listings; it stays public.
  /// Passing cMemoryOwn true hands deletion of the native object to this wrapper's Dispose, while
  /// false leaves deletion to whoever else holds it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvShellData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvShellData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so callers can pass a possibly null wrapper straight into a native call: null yields a
  /// HandleRef over IntPtr.Zero rather than a NullReferenceException, and a disposed wrapper also
  /// yields a zero handle because Dispose reset swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvShellData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// The whole release runs under lock(this), so two threads disposing the same wrapper cannot both
/// reach the native delete.
/// </summary>
protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so repeated Dispose calls skip
      // straight to the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; one built with cMemoryOwn false just forgets its pointer
        // and leaves the native object alive.
        if (swigCMemOwn) {
          // The flag is cleared before delete_OdTvShellData runs, so even if the delete throws, a
          // later Dispose sees swigCMemOwn false and does not delete the same object a second
          // time.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvShellData(swigCPtr);
        }
        // Trace for an owning wrapper: the first call deletes and zeroes the handle; the second
        // finds IntPtr.Zero, skips this block and only runs base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, repeats included, and still inside the lock, after
      // this level has given up its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Replaces the geometry in one call from a vertex vector and a face list, both sent as raw
  /// IntPtr handles taken from their wrappers. The managed side never reads either, so the face
  /// list layout is whatever the native entry point expects.
  /// </summary>
  public virtual OdTvResult setParam(OdGePoint3dVector verticesArray, OdInt32Array faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setParam__SWIG_0(swigCPtr, OdGePoint3dVector.getCPtr(verticesArray).Handle, OdInt32Array.getCPtr(faces).Handle);
    // The native layer cannot throw across the call boundary, so it records an exception that is
    // rethrown here; this check must follow the call and precede returning ret, or a native
    // failure would be reported as an ordinary status value.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A managed int[] has no fixed native address, so faceListSize is first copied into an unmanaged
  /// buffer; nVertices goes through unchanged and vertices as the handle of a single point wrapper.
  /// </summary>
  public virtual OdTvResult setParam(int nVertices, OdGePoint3d vertices, int[] faceListSize) {
    IntPtr ptri_faceListSize = Helpers.MarshalInt32FixedArray(faceListSize);
    // The try starts right after the allocation so that every later path, normal return or
    // rethrown native exception, reaches the free below.
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setParam__SWIG_1(swigCPtr, nVertices, OdGePoint3d.getCPtr(vertices), ptri_faceListSize);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Frees the buffer from MarshalInt32FixedArray with FreeCoTaskMem, the allocator that helper
      // is paired with here; freeing after the call is safe because the native call has already
      // returned.
      Marshal.FreeCoTaskMem(ptri_faceListSize);
    }
  }

  /// <summary>
  /// Same argument shape as the vector overload of setParam. The caller constructs both containers
  /// beforehand; only their handles are passed and only a status comes back, so whatever the native
  /// side retrieves can arrive only through those two objects.
  /// </summary>
  public virtual OdTvResult getParam(OdGePoint3dVector verticesArray, OdInt32Array faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getParam(swigCPtr, OdGePoint3dVector.getCPtr(verticesArray).Handle, OdInt32Array.getCPtr(faces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is marshalled by the P/Invoke declaration and the status is cast to OdTvResult
  /// without a range check.
  /// </summary>
  public virtual OdTvResult setDisableLighting(bool bDisable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setDisableLighting(swigCPtr, bDisable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref overload lets the native side write a status into rc while the flag itself is the
  /// return value; rc must be initialised by the caller because it is passed by ref, not out.
  /// </summary>
  public virtual bool getDisableLighting(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getDisableLighting__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point that takes no status argument, so the caller learns
  /// nothing beyond the returned flag unless a pending exception is rethrown.
  /// </summary>
  public virtual bool getDisableLighting() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getDisableLighting__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the call, so any int-valued OdTvShellData_FaceCulling, including
  /// one with no named member, reaches native code unchecked.
  /// </summary>
  public virtual OdTvResult setBackFaceCulling(OdTvShellData_FaceCulling val) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setBackFaceCulling(swigCPtr, (int)val);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native is cast back to the enum without Enum.IsDefined, so an unexpected code
  /// comes back as an unnamed enum value instead of throwing.
  /// </summary>
  public virtual OdTvShellData_FaceCulling getBackFaceCulling(ref OdTvResult rc) {
    OdTvShellData_FaceCulling ret = (OdTvShellData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getBackFaceCulling__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvShellData_FaceCulling getBackFaceCulling() {
    OdTvShellData_FaceCulling ret = (OdTvShellData_FaceCulling)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getBackFaceCulling__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends one flag for the whole shell; no per-edge index is involved.
  /// </summary>
  public virtual OdTvResult setEdgesColorInterpolation(bool bInterpolate) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgesColorInterpolation(swigCPtr, bInterpolate);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status and flag travel separately here too: rc is written through the ref, the flag is the
  /// return.
  /// </summary>
  public virtual bool getEdgesColorInterpolation(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesColorInterpolation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEdgesColorInterpolation() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesColorInterpolation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single flag covering every face of the shell.
  /// </summary>
  public virtual OdTvResult setFacesSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFacesSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads reach three native entry points: with bIsInherited and rc, with bIsInherited
  /// only, and with neither. bIsInherited is an input passed by value, not a result.
  /// </summary>
  public virtual bool getFacesSelectable(bool bIsInherited, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFacesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getFacesSelectable(bool bIsInherited) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFacesSelectable__SWIG_1(swigCPtr, bIsInherited);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no bIsInherited at all, so the value used for it is decided inside the native entry
  /// point.
  /// </summary>
  public virtual bool getFacesSelectable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFacesSelectable__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge counterpart of setFacesSelectable, with the same single-flag shape.
  /// </summary>
  public virtual OdTvResult setEdgesSelectable(bool bSelectable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgesSelectable(swigCPtr, bSelectable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getFacesSelectable's three overloads; bIsInherited is again an input passed by value.
  /// </summary>
  public virtual bool getEdgesSelectable(bool bIsInherited, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesSelectable__SWIG_0(swigCPtr, bIsInherited, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEdgesSelectable(bool bIsInherited) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesSelectable__SWIG_1(swigCPtr, bIsInherited);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEdgesSelectable() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesSelectable__SWIG_2(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts come back as uint, while most index parameters below are int, so a count above
  /// int.MaxValue needs a checked conversion before it can be used as a start index or count there.
  /// </summary>
  public virtual uint getFacesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFacesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free form of the face count; a zero result cannot be told apart from a failure unless a
  /// pending exception is rethrown.
  /// </summary>
  public virtual uint getFacesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFacesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge count; the edge attribute getters that take a single index use uint, matching this type.
  /// </summary>
  public virtual uint getEdgesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getEdgesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex count, the upper bound for the vertex indices passed to the ViaRange and ViaList vertex
  /// methods; those methods do no bounds check on the managed side.
  /// </summary>
  public virtual uint getVerticesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVerticesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getVerticesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVerticesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two results arrive from one call: the triangle total as the return value and uncountedFaces
  /// through the out parameter, for which the P/Invoke out marshalling supplies storage.
  /// </summary>
  public virtual uint getTrianglesCount(out uint uncountedFaces, ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getTrianglesCount__SWIG_0(swigCPtr, out uncountedFaces, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pair of results without the status; uncountedFaces is still definitely assigned as far as
  /// C# is concerned because of the out modifier.
  /// </summary>
  public virtual uint getTrianglesCount(out uint uncountedFaces) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getTrianglesCount__SWIG_1(swigCPtr, out uncountedFaces);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No count is passed, so how many vertices starting at startPos are overwritten is left to the
  /// native side working from the vector it receives.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startPos, OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editVerticesViaRange__SWIG_0(swigCPtr, startPos, OdGePoint3dVector.getCPtr(verticesArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies the OdGePoint3d[] into an unmanaged block with Helpers.MarshalPoint3dArray, so native
  /// code reads plain point data rather than managed wrapper objects.
  /// </summary>
  public virtual OdTvResult editVerticesViaRange(uint startPos, OdGePoint3d[] nVertices) {
    IntPtr ptri_nVertices = Helpers.MarshalPoint3dArray(nVertices);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editVerticesViaRange__SWIG_1(swigCPtr, startPos, ptri_nVertices);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Written with the fully qualified Marshal name, but it is the same FreeCoTaskMem release as
      // elsewhere and runs on every exit path.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptri_nVertices);
    }
  }

  /// <summary>
  /// An index list and a vertex vector travel as raw handles; nothing here checks that their
  /// lengths match, so pairing indices with points is done natively.
  /// </summary>
  public virtual OdTvResult editVerticesViaList(OdInt32Array indVertices, OdGePoint3dVector verticesArray) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editVerticesViaList(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdGePoint3dVector.getCPtr(verticesArray).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range edit of the face list from startFace, with the new entries taken from the OdInt32Array
  /// handle.
  /// </summary>
  public virtual OdTvResult editFacesViaRange(uint startFace, OdInt32Array faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editFacesViaRange__SWIG_0(swigCPtr, startFace, OdInt32Array.getCPtr(faces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here faces is a single int passed by value next to startFace and faceListSize; all three go
  /// through unchanged.
  /// </summary>
  public virtual OdTvResult editFacesViaRange(uint startFace, uint faceListSize, int faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editFacesViaRange__SWIG_1(swigCPtr, startFace, faceListSize, faces);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face indices come as OdUInt32Array, unsigned unlike the OdInt32Array index lists used by the
  /// attribute setters.
  /// </summary>
  public virtual OdTvResult editFacesViaList(OdUInt32Array indFaces, OdInt32Array faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editFacesViaList__SWIG_0(swigCPtr, OdUInt32Array.getCPtr(indFaces).Handle, OdInt32Array.getCPtr(faces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// indFaces is passed by ref, so native code receives the address of this one uint variable for
  /// the duration of the call, and any write it makes is seen by the caller afterwards.
  /// </summary>
  public virtual OdTvResult editFacesViaList(uint nFaces, ref uint indFaces, uint faceListSize, int faces) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_editFacesViaList__SWIG_1(swigCPtr, nFaces, ref indFaces, faceListSize, faces);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colors travel as a HandleRef while the index list goes as a raw handle, so only the color
  /// container is kept reachable by the call itself.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(OdInt32Array indVertices, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexColorsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int[] is copied to a fixed unmanaged buffer before the call and freed in finally; one
  /// color is sent alongside it.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(int[] nCount, OdTvRGBColorDef color) {
    IntPtr ptri_nCount = Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexColorsViaList__SWIG_1(swigCPtr, ptri_nCount, OdTvRGBColorDef.getCPtr(color));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(ptri_nCount);
    }
  }

  /// <summary>
  /// Applies a single color to each vertex named in indVertices.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaList(OdInt32Array indVertices, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexColorsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range forms name vertices by a start index and a count instead of an index list; for example
  /// indStart 10 and nCount 5 are passed exactly as given, with bounds handling left to native
  /// code.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The number of vertices affected is not passed separately; it comes with the colors container.
  /// </summary>
  public virtual OdTvResult setVertexColorsViaRange(int indStart, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller allocates colors beforehand; only the status is returned, so retrieved colors can
  /// arrive only through that container.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaRange(int indStart, int nCount, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexColorsViaRange(swigCPtr, indStart, nCount, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List counterpart of the range getter, with the same caller-supplied colors container.
  /// </summary>
  public virtual OdTvResult getVertexColorsViaList(OdInt32Array indVertices, OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexColorsViaList(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with cMemoryOwn true, so the returned OdTvRGBColorDef deletes its native
  /// object on disposal, independently of this shell's own Dispose.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind, ref OdTvResult rc) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning wrapper as the status overload, from a separate entry point without rc.
  /// </summary>
  public virtual OdTvRGBColorDef getVertexColor(int ind) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Orientation enum narrowed to int, unchecked like the face culling setter.
  /// </summary>
  public virtual OdTvResult setVertexOrientation(OdTv_OrientationType orientation) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexOrientation(swigCPtr, (int)orientation);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast back to OdTv_OrientationType with no validation of the integer.
  /// </summary>
  public virtual OdTv_OrientationType getVertexOrientation(ref OdTvResult rc) {
    OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexOrientation__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTv_OrientationType getVertexOrientation() {
    OdTv_OrientationType ret = (OdTv_OrientationType)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexOrientation__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Normals per listed vertex; both containers are sent as raw handles.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(OdInt32Array indVertices, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexNormalsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fixed unmanaged copy of the int[] freed in finally, with one vector sent alongside.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(int[] nCount, OdGeVector3d vector) {
    IntPtr ptri_nCount = Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexNormalsViaList__SWIG_1(swigCPtr, ptri_nCount, OdGeVector3d.getCPtr(vector));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(ptri_nCount);
    }
  }

  /// <summary>
  /// One vector applied to each listed vertex.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaList(OdInt32Array indVertices, OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexNormalsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and count with one shared vector, passed through without managed bounds checks.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, int nCount, OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range start with a vector container that supplies how many normals are written.
  /// </summary>
  public virtual OdTvResult setVertexNormalsViaRange(int indStart, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexNormalsViaRange__SWIG_1(swigCPtr, indStart, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller-supplied vectors container; only the status returns.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaRange(int indStart, int nCount, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexNormalsViaRange(swigCPtr, indStart, nCount, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads normals for the listed vertices into the caller's container.
  /// </summary>
  public virtual OdTvResult getVertexNormalsViaList(OdInt32Array indVertices, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexNormalsViaList(swigCPtr, OdInt32Array.getCPtr(indVertices).Handle, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeVector3d wrapper, which must be disposed separately from the shell.
  /// </summary>
  public virtual OdGeVector3d getVertexNormal(int ind, ref OdTvResult rc) {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexNormal__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status-free variant returning the same kind of owning wrapper.
  /// </summary>
  public virtual OdGeVector3d getVertexNormal(int ind) {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexNormal__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most list methods, the OdInt32Array is passed as its HandleRef rather than .Handle, so
  /// the index wrapper is also kept reachable until the call returns.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(OdInt32Array indVertices, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indVertices), OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int[] is marshalled to a fixed buffer and freed afterwards; a single 2D coordinate is sent
  /// as a HandleRef.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(int[] nCount, OdGePoint2d mappingCoord) {
    IntPtr ptri_nCount = Helpers.MarshalInt32FixedArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaList__SWIG_1(swigCPtr, ptri_nCount, OdGePoint2d.getCPtr(mappingCoord));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(ptri_nCount);
    }
  }

  /// <summary>
  /// One mapping coordinate for each listed vertex, again with the index list passed as a
  /// HandleRef.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaList(OdInt32Array indVertices, OdGePoint2d mappingCoord) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indVertices), OdGePoint2d.getCPtr(mappingCoord));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdGePoint2d[] is copied into unmanaged memory with Helpers.MarshalPoint2dArray; the
  /// finally releases it whether the call returns or throws.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, OdGePoint2d[] nCount) {
    IntPtr ptri_nCount = Helpers.MarshalPoint2dArray(nCount);
    try {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaRange__SWIG_0(swigCPtr, indStart, ptri_nCount);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      Marshal.FreeCoTaskMem(ptri_nCount);
    }
  }

  /// <summary>
  /// Range start with a container of coordinates.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaRange__SWIG_1(swigCPtr, indStart, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start, count and one shared coordinate, passed straight through.
  /// </summary>
  public virtual OdTvResult setVertexMappingCoordsViaRange(int indStart, int nCount, OdGePoint2d mappingCoord) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setVertexMappingCoordsViaRange__SWIG_2(swigCPtr, indStart, nCount, OdGePoint2d.getCPtr(mappingCoord));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdTvPoint2dArray; only the status comes back.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaRange(int indStart, int nCount, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexMappingCoordsViaRange(swigCPtr, indStart, nCount, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read in which indVert goes as a raw handle, unlike the two list setters above that pass a
  /// HandleRef.
  /// </summary>
  public virtual OdTvResult getVertexMappingCoordsViaList(OdInt32Array indVert, OdTvPoint2dArray mappingCoords) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexMappingCoordsViaList(swigCPtr, OdInt32Array.getCPtr(indVert).Handle, OdTvPoint2dArray.getCPtr(mappingCoords));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with cMemoryOwn true, so the returned point owns its native storage.
  /// </summary>
  public virtual OdGePoint2d getVertexMappingCoord(int ind, ref OdTvResult rc) {
    OdGePoint2d ret = new OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexMappingCoord__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning point without a status parameter.
  /// </summary>
  public virtual OdGePoint2d getVertexMappingCoord(int ind) {
    OdGePoint2d ret = new OdGePoint2d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getVertexMappingCoord__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face colors use OdTvColorDef and its array type, not the RGB type used for vertex colors.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(OdInt32Array indFaces, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceColorsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nCount and indFaces are two plain ints passed by value; no array is marshalled in this
  /// overload.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(int nCount, int indFaces, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceColorsViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies one OdTvColorDef to each face in indFaces.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaList(OdInt32Array indFaces, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceColorsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and count with a single color; no check here against getFacesCount.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, int nCount, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color container supplies how many faces from indStart are set.
  /// </summary>
  public virtual OdTvResult setFaceColorsViaRange(int indStart, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller-supplied container receives the colors; the method returns only the status.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List form of the face color read.
  /// </summary>
  public virtual OdTvResult getFaceColorsViaList(OdInt32Array indFaces, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceColorsViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning OdTvColorDef; int ind is passed as given, so a negative value reaches native
  /// code unchanged.
  /// </summary>
  public virtual OdTvColorDef getFaceColor(int ind, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvColorDef getFaceColor(int ind) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face normals per listed face, both containers as raw handles.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(OdInt32Array indFaces, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceNormalsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two scalar ints plus one vector, as in the other scalar-index list setters.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(int nCount, int indFaces, OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceNormalsViaList__SWIG_1(swigCPtr, nCount, indFaces, OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One vector for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaList(OdInt32Array indFaces, OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceNormalsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range with one shared normal.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaRange(int indStart, int nCount, OdGeVector3d vector) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdGeVector3d.getCPtr(vector));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range whose length comes from the vectors container.
  /// </summary>
  public virtual OdTvResult setFaceNormalsViaRange(int indStart, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceNormalsViaRange__SWIG_1(swigCPtr, indStart, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads into caller's vectors container.
  /// </summary>
  public virtual OdTvResult getFaceNormalsViaRange(int indStart, int nCount, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceNormalsViaRange(swigCPtr, indStart, nCount, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of face normals.
  /// </summary>
  public virtual OdTvResult getFaceNormalsViaList(OdInt32Array indFaces, OdGeVector3dVector vectors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceNormalsViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdGeVector3dVector.getCPtr(vectors).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdGeVector3d result with status.
  /// </summary>
  public virtual OdGeVector3d getFaceNormal(int ind, ref OdTvResult rc) {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceNormal__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result without status.
  /// </summary>
  public virtual OdGeVector3d getFaceNormal(int ind) {
    OdGeVector3d ret = new OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceNormal__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face visibility from a parallel container, sent as a HandleRef.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(OdInt32Array indFaces, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceVisibilitiesViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar ints plus one visibility value.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(int nCount, int indFaces, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceVisibilitiesViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One visibility for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaList(OdInt32Array indFaces, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceVisibilitiesViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite the plural parameter name, a single OdTvVisibilityDef is applied across the range.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length taken from the visibilities container.
  /// </summary>
  public virtual OdTvResult setFaceVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller-supplied container receives visibilities.
  /// </summary>
  public virtual OdTvResult getFaceVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of visibilities.
  /// </summary>
  public virtual OdTvResult getFaceVisibilitiesViaList(OdInt32Array indFaces, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceVisibilitiesViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTvVisibilityDef owns its native copy.
  /// </summary>
  public virtual OdTvVisibilityDef getFaceVisibility(int ind, ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceVisibility__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning result from the entry point without rc.
  /// </summary>
  public virtual OdTvVisibilityDef getFaceVisibility(int ind) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceVisibility__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Face layers per listed face.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(OdInt32Array indFaces, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceLayersViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one layer definition.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(int nCount, int indFaces, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceLayersViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One layer for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaList(OdInt32Array indFaces, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceLayersViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A single OdTvLayerDef is applied across the range even though the parameter is named layers.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaRange(int indStart, int nCount, OdTvLayerDef layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceLayersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLayerDef.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length supplied by the layers container.
  /// </summary>
  public virtual OdTvResult setFaceLayersViaRange(int indStart, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceLayersViaRange__SWIG_1(swigCPtr, indStart, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads layers into caller's container.
  /// </summary>
  public virtual OdTvResult getFaceLayersViaRange(int indStart, int nCount, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceLayersViaRange(swigCPtr, indStart, nCount, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of layers.
  /// </summary>
  public virtual OdTvResult getFaceLayersViaList(OdInt32Array indFaces, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceLayersViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvLayerDef result.
  /// </summary>
  public virtual OdTvLayerDef getFaceLayer(int ind, ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceLayer__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvLayerDef getFaceLayer(int ind) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceLayer__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face transparency from a container.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(OdInt32Array indFaces, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceTransparencyViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar ints plus one transparency.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(int nCount, int indFaces, OdTvTransparencyDef transparency) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceTransparencyViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One transparency for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaList(OdInt32Array indFaces, OdTvTransparencyDef transparency) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceTransparencyViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDef.getCPtr(transparency));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One OdTvTransparencyDef across the range despite the plural name.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaRange(int indStart, int nCount, OdTvTransparencyDef transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceTransparencyViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvTransparencyDef.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the container.
  /// </summary>
  public virtual OdTvResult setFaceTransparencyViaRange(int indStart, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceTransparencyViaRange__SWIG_1(swigCPtr, indStart, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller's container receives transparencies.
  /// </summary>
  public virtual OdTvResult getFaceTransparencyViaRange(int indStart, int nCount, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceTransparencyViaRange(swigCPtr, indStart, nCount, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of transparencies.
  /// </summary>
  public virtual OdTvResult getFaceTransparencyViaList(OdInt32Array indFaces, OdTvTransparencyDefArray transparencies) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceTransparencyViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvTransparencyDefArray.getCPtr(transparencies));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning transparency result.
  /// </summary>
  public virtual OdTvTransparencyDef getFaceTransparency(int ind, ref OdTvResult rc) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceTransparency__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvTransparencyDef getFaceTransparency(int ind) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceTransparency__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face materials from a container.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(OdInt32Array indFaces, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMaterialsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one material.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(int nCount, int indFaces, OdTvMaterialDef material) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMaterialsViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One material for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaList(OdInt32Array indFaces, OdTvMaterialDef material) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMaterialsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the container range overload is declared before the start-and-count one, the reverse of
  /// the other face attributes; overload resolution goes by the argument types either way.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMaterialsViaRange__SWIG_0(swigCPtr, indStart, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start, count and one material.
  /// </summary>
  public virtual OdTvResult setFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDef material) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMaterialsViaRange__SWIG_1(swigCPtr, indStart, nCount, OdTvMaterialDef.getCPtr(material));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller's container receives materials.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaRange(int indStart, int nCount, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMaterialsViaRange(swigCPtr, indStart, nCount, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of materials.
  /// </summary>
  public virtual OdTvResult getFaceMaterialsViaList(OdInt32Array indFaces, OdTvMaterialDefArray materials) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMaterialsViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMaterialDefArray.getCPtr(materials));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvMaterialDef result.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind, ref OdTvResult rc) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMaterial__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvMaterialDef getFaceMaterial(int ind) {
    OdTvMaterialDef ret = new OdTvMaterialDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMaterial__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face mappers from a container.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(OdInt32Array indFaces, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMappersViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one mapper.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(int nCount, int indFaces, OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMappersViaList__SWIG_1(swigCPtr, nCount, indFaces, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One mapper for each listed face.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaList(OdInt32Array indFaces, OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMappersViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One OdTvMapperDef across the range despite the plural name.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaRange(int indStart, int nCount, OdTvMapperDef mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMappersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvMapperDef.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the mappers container.
  /// </summary>
  public virtual OdTvResult setFaceMappersViaRange(int indStart, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMappersViaRange__SWIG_1(swigCPtr, indStart, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a mapper with no index or range, so which faces it covers is decided natively.
  /// </summary>
  public virtual OdTvResult setFaceMapper(OdTvMapperDef mapper) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceMapper(swigCPtr, OdTvMapperDef.getCPtr(mapper));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller's container receives mappers.
  /// </summary>
  public virtual OdTvResult getFaceMappersViaRange(int indStart, int nCount, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMappersViaRange(swigCPtr, indStart, nCount, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of mappers.
  /// </summary>
  public virtual OdTvResult getFaceMappersViaList(OdInt32Array indFaces, OdTvMapperDefArray mappers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMappersViaList(swigCPtr, OdInt32Array.getCPtr(indFaces).Handle, OdTvMapperDefArray.getCPtr(mappers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvMapperDef result.
  /// </summary>
  public virtual OdTvMapperDef getFaceMapper(int ind, ref OdTvResult rc) {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMapper__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvMapperDef getFaceMapper(int ind) {
    OdTvMapperDef ret = new OdTvMapperDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceMapper__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single point; the getters below offer a shell-wide value, a container form and a
  /// per-face form.
  /// </summary>
  public virtual OdTvResult setFaceFillOrigins(OdGePoint2d origins) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillOrigins(swigCPtr, OdGePoint2d.getCPtr(origins));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with cMemoryOwn false, so the point refers to native memory this wrapper will not
  /// delete and must not outlive; a zero pointer becomes null, so callers must check for null.
  /// </summary>
  public virtual OdGePoint2d getFaceFillOrigins(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOrigins__SWIG_0(swigCPtr, ref rc);
    OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning view or null, without status.
  /// </summary>
  public virtual OdGePoint2d getFaceFillOrigins() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOrigins__SWIG_1(swigCPtr);
    OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The out_ container is caller-supplied and passed as a HandleRef; only the status comes back.
  /// </summary>
  public virtual OdTvResult getFaceFillOrigins(OdTvPoint2dArray out_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOrigins__SWIG_2(swigCPtr, OdTvPoint2dArray.getCPtr(out_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face lookup by uint faceIndex, again non-owning or null.
  /// </summary>
  public virtual OdGePoint2d getFaceFillOrigins(uint faceIndex, ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOrigins__SWIG_3(swigCPtr, faceIndex, ref rc);
    OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face non-owning view or null, no status.
  /// </summary>
  public virtual OdGePoint2d getFaceFillOrigins(uint faceIndex) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOrigins__SWIG_4(swigCPtr, faceIndex);
    OdGePoint2d ret = (cPtr == IntPtr.Zero) ? null : new OdGePoint2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single direction vector for the fill.
  /// </summary>
  public virtual OdTvResult setFaceFillDirections(OdGeVector2d directions) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillDirections(swigCPtr, OdGeVector2d.getCPtr(directions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning OdGeVector2d view or null when native returns a zero pointer.
  /// </summary>
  public virtual OdGeVector2d getFaceFillDirections(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDirections__SWIG_0(swigCPtr, ref rc);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same view or null without status.
  /// </summary>
  public virtual OdGeVector2d getFaceFillDirections() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDirections__SWIG_1(swigCPtr);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller's OdTvVector2dArray is filled; status only.
  /// </summary>
  public virtual OdTvResult getFaceFillDirections(OdTvVector2dArray out_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDirections__SWIG_2(swigCPtr, OdTvVector2dArray.getCPtr(out_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face non-owning direction or null.
  /// </summary>
  public virtual OdGeVector2d getFaceFillDirections(uint faceIndex, ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDirections__SWIG_3(swigCPtr, faceIndex, ref rc);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face, no status, same null rule.
  /// </summary>
  public virtual OdGeVector2d getFaceFillDirections(uint faceIndex) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDirections__SWIG_4(swigCPtr, faceIndex);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One double sent by value.
  /// </summary>
  public virtual OdTvResult setFaceFillOffsetScales(double scales) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillOffsetScales(swigCPtr, scales);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain double result, so there is no null case, unlike the vector and point getters.
  /// </summary>
  public virtual double getFaceFillOffsetScales(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetScales__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value without status.
  /// </summary>
  public virtual double getFaceFillOffsetScales() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetScales__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDoubleArray is sent as a raw handle, while the vector containers in the neighbouring getters
  /// go as HandleRef.
  /// </summary>
  public virtual OdTvResult getFaceFillOffsetScales(OdDoubleArray out_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetScales__SWIG_2(swigCPtr, OdDoubleArray.getCPtr(out_).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face scale by uint faceIndex.
  /// </summary>
  public virtual double getFaceFillOffsetScales(uint faceIndex, ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetScales__SWIG_3(swigCPtr, faceIndex, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face scale, no status.
  /// </summary>
  public virtual double getFaceFillOffsetScales(uint faceIndex) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetScales__SWIG_4(swigCPtr, faceIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One double for the dash scale.
  /// </summary>
  public virtual OdTvResult setFaceFillDashesScales(double scales) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillDashesScales(swigCPtr, scales);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dash scale with status.
  /// </summary>
  public virtual double getFaceFillDashesScales(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDashesScales__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dash scale without status.
  /// </summary>
  public virtual double getFaceFillDashesScales() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDashesScales__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw-handle OdDoubleArray output container.
  /// </summary>
  public virtual OdTvResult getFaceFillDashesScales(OdDoubleArray out_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDashesScales__SWIG_2(swigCPtr, OdDoubleArray.getCPtr(out_).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face dash scale with status.
  /// </summary>
  public virtual double getFaceFillDashesScales(uint faceIndex, ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDashesScales__SWIG_3(swigCPtr, faceIndex, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face dash scale without status.
  /// </summary>
  public virtual double getFaceFillDashesScales(uint faceIndex) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillDashesScales__SWIG_4(swigCPtr, faceIndex);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single offset direction vector.
  /// </summary>
  public virtual OdTvResult setFaceFillOffsetDirections(OdGeVector2d directions) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillOffsetDirections(swigCPtr, OdGeVector2d.getCPtr(directions));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view or null, with status.
  /// </summary>
  public virtual OdGeVector2d getFaceFillOffsetDirections(ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetDirections__SWIG_0(swigCPtr, ref rc);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view or null, no status.
  /// </summary>
  public virtual OdGeVector2d getFaceFillOffsetDirections() {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetDirections__SWIG_1(swigCPtr);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller's container, HandleRef, status only.
  /// </summary>
  public virtual OdTvResult getFaceFillOffsetDirections(OdTvVector2dArray out_) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetDirections__SWIG_2(swigCPtr, OdTvVector2dArray.getCPtr(out_));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face non-owning offset direction or null.
  /// </summary>
  public virtual OdGeVector2d getFaceFillOffsetDirections(uint faceIndex, ref OdTvResult rc) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetDirections__SWIG_3(swigCPtr, faceIndex, ref rc);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-face, no status, same null rule.
  /// </summary>
  public virtual OdGeVector2d getFaceFillOffsetDirections(uint faceIndex) {
    IntPtr cPtr = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getFaceFillOffsetDirections__SWIG_4(swigCPtr, faceIndex);
    OdGeVector2d ret = (cPtr == IntPtr.Zero) ? null : new OdGeVector2d(cPtr, false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Edge colors per listed edge, index list as raw handle and colors as HandleRef.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(OdInt32Array indEdges, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeColorsViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar ints plus one color.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(int nCount, int indEdges, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeColorsViaList__SWIG_1(swigCPtr, nCount, indEdges, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One color for each listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaList(OdInt32Array indEdges, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeColorsViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and count with one color.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, int nCount, OdTvColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the colors container.
  /// </summary>
  public virtual OdTvResult setEdgeColorsViaRange(int indStart, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read; in the edge groups the list getter is declared before the range getter.
  /// </summary>
  public virtual OdTvResult getEdgeColorsViaList(OdInt32Array indEdges, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeColorsViaList(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range read into caller's container.
  /// </summary>
  public virtual OdTvResult getEdgeColorsViaRange(int indStart, int nCount, OdTvColorDefArray colors) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeColorsViaRange(swigCPtr, indStart, nCount, OdTvColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single edge reads take uint ind, unlike the int indices of the per-face getters, so negative
  /// indices cannot be expressed here.
  /// </summary>
  public virtual OdTvColorDef getEdgeColor(uint ind, ref OdTvResult rc) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeColor__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning color, no status.
  /// </summary>
  public virtual OdTvColorDef getEdgeColor(uint ind) {
    OdTvColorDef ret = new OdTvColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeColor__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge visibilities per listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeVisibilitiesViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one visibility.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(int nCount, int indEdges, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeVisibilitiesViaList__SWIG_1(swigCPtr, nCount, indEdges, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One visibility for each listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaList(OdInt32Array indEdges, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeVisibilitiesViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range with one visibility.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDef visibility) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeVisibilitiesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvVisibilityDef.getCPtr(visibility));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the container.
  /// </summary>
  public virtual OdTvResult setEdgeVisibilitiesViaRange(int indStart, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeVisibilitiesViaRange__SWIG_1(swigCPtr, indStart, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of edge visibilities.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaList(OdInt32Array indEdges, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeVisibilitiesViaList(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range read of edge visibilities.
  /// </summary>
  public virtual OdTvResult getEdgeVisibilitiesViaRange(int indStart, int nCount, OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeVisibilitiesViaRange(swigCPtr, indStart, nCount, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvVisibilityDef for one edge.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind, ref OdTvResult rc) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeVisibility__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvVisibilityDef getEdgeVisibility(uint ind) {
    OdTvVisibilityDef ret = new OdTvVisibilityDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeVisibility__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge linetypes per listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLinetypesViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one linetype.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(int nCount, int indEdges, OdTvLinetypeDef linetype) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLinetypesViaList__SWIG_1(swigCPtr, nCount, indEdges, OdTvLinetypeDef.getCPtr(linetype));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One linetype for each listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaList(OdInt32Array indEdges, OdTvLinetypeDef linetype) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLinetypesViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDef.getCPtr(linetype));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range with one linetype.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDef linetype) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLinetypesViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLinetypeDef.getCPtr(linetype));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the linetypes container.
  /// </summary>
  public virtual OdTvResult setEdgeLinetypesViaRange(int indStart, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLinetypesViaRange__SWIG_1(swigCPtr, indStart, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of linetypes.
  /// </summary>
  public virtual OdTvResult getEdgeLinetypesViaList(OdInt32Array indEdges, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLinetypesViaList(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range read of linetypes.
  /// </summary>
  public virtual OdTvResult getEdgeLinetypesViaRange(int indStart, int nCount, OdTvLinetypeDefArray linetypes) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLinetypesViaRange(swigCPtr, indStart, nCount, OdTvLinetypeDefArray.getCPtr(linetypes));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvLinetypeDef for one edge.
  /// </summary>
  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind, ref OdTvResult rc) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLinetype__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvLinetypeDef getEdgeLinetype(uint ind) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLinetype__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Edge layers per listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(OdInt32Array indEdges, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLayersViaList__SWIG_0(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar form with one layer.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(int nCount, int indEdges, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLayersViaList__SWIG_1(swigCPtr, nCount, indEdges, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One layer for each listed edge.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaList(OdInt32Array indEdges, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLayersViaList__SWIG_2(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range with one layer.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDef layer) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLayersViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvLayerDef.getCPtr(layer));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range length from the layers container.
  /// </summary>
  public virtual OdTvResult setEdgeLayersViaRange(int indStart, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setEdgeLayersViaRange__SWIG_1(swigCPtr, indStart, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// List read of edge layers.
  /// </summary>
  public virtual OdTvResult getEdgeLayersViaList(OdInt32Array indEdges, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLayersViaList(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range read of edge layers.
  /// </summary>
  public virtual OdTvResult getEdgeLayersViaRange(int indStart, int nCount, OdTvLayerDefArray layers) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLayersViaRange(swigCPtr, indStart, nCount, OdTvLayerDefArray.getCPtr(layers));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning OdTvLayerDef for one edge.
  /// </summary>
  public virtual OdTvLayerDef getEdgeLayer(uint ind, ref OdTvResult rc) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLayer__SWIG_0(swigCPtr, ind, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning result, no status.
  /// </summary>
  public virtual OdTvLayerDef getEdgeLayer(uint ind) {
    OdTvLayerDef ret = new OdTvLayerDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getEdgeLayer__SWIG_1(swigCPtr, ind), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One hatch pattern definition for the whole shell, sent as a HandleRef.
  /// </summary>
  public virtual OdTvResult setHatchPattern(OdTvHatchPatternDef def) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setHatchPattern(swigCPtr, OdTvHatchPatternDef.getCPtr(def));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdTvHatchPatternDef is owning, unlike the non-owning fill origin and direction
  /// views.
  /// </summary>
  public virtual OdTvHatchPatternDef getHatchPattern(ref OdTvResult rc) {
    OdTvHatchPatternDef ret = new OdTvHatchPatternDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getHatchPattern__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning pattern result without status.
  /// </summary>
  public virtual OdTvHatchPatternDef getHatchPattern() {
    OdTvHatchPatternDef ret = new OdTvHatchPatternDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getHatchPattern__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single flag for the whole shell.
  /// </summary>
  public virtual OdTvResult setNeedFillIn2D(bool bNeedFill) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setNeedFillIn2D(swigCPtr, bNeedFill);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag with status through rc.
  /// </summary>
  public virtual bool getNeedFillIn2D(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getNeedFillIn2D__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag without status.
  /// </summary>
  public virtual bool getNeedFillIn2D() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getNeedFillIn2D__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The edge index list is sent as a raw handle; no colors or other attributes accompany it.
  /// </summary>
  public virtual OdTvResult setIndexesOfSilhouetteEdges(OdInt32Array indEdges) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setIndexesOfSilhouetteEdges(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Caller supplies the OdInt32Array; indices can arrive only through it, since only the status is
  /// returned.
  /// </summary>
  public virtual OdTvResult getIndexesOfSilhouetteEdges(OdInt32Array indEdges) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_getIndexesOfSilhouetteEdges(swigCPtr, OdInt32Array.getCPtr(indEdges).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument form passes verticesSize explicitly; the one-argument form below calls a
  /// different entry point and passes no size.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow, int verticesSize) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowVertices__SWIG_0(swigCPtr, bShow, verticesSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a size, the size used is whatever the native entry point chooses.
  /// </summary>
  public virtual OdTvResult setShowVertices(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowVertices__SWIG_1(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is the return value and verticesSize arrives through out, so both come from one
  /// native call.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowVertices__SWIG_0(swigCPtr, out verticesSize, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pair of results without status.
  /// </summary>
  public virtual bool getShowVertices(out int verticesSize) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowVertices__SWIG_1(swigCPtr, out verticesSize);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single flag; how it combines with setShowVertices is handled natively.
  /// </summary>
  public virtual OdTvResult setShowOnlyVertices(bool bShowOnly) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowOnlyVertices(swigCPtr, bShowOnly);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag with status.
  /// </summary>
  public virtual bool getShowOnlyVertices(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowOnlyVertices__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag without status.
  /// </summary>
  public virtual bool getShowOnlyVertices() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowOnlyVertices__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the override switch and the color together; the color handle is passed even when
  /// bOverride is false.
  /// </summary>
  public virtual OdTvResult setOverrideVerticesColor(bool bOverride, OdTvRGBColorDef color) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setOverrideVerticesColor(swigCPtr, bOverride, OdTvRGBColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two results: the override flag via out and an owning OdTvRGBColorDef as the return value.
  /// </summary>
  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride, ref OdTvResult rc) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getOverrideVerticesColor__SWIG_0(swigCPtr, out bOverride, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pair without status.
  /// </summary>
  public virtual OdTvRGBColorDef getOverrideVerticesColor(out bool bOverride) {
    OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvShellData_getOverrideVerticesColor__SWIG_1(swigCPtr, out bOverride), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads drop trailing arguments in turn, each through its own entry point, so the
  /// omitted length or color is chosen natively.
  /// </summary>
  public virtual OdTvResult setShowNormals(bool bShow, double normalsLength, OdTvRGBColorDef normalsColor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowNormals__SWIG_0(swigCPtr, bShow, normalsLength, OdTvRGBColorDef.getCPtr(normalsColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Length given, color omitted.
  /// </summary>
  public virtual OdTvResult setShowNormals(bool bShow, double normalsLength) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowNormals__SWIG_1(swigCPtr, bShow, normalsLength);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the switch is given.
  /// </summary>
  public virtual OdTvResult setShowNormals(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowNormals__SWIG_2(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// normalsLength comes back via out, while normalsColor is an existing wrapper the caller must
  /// construct, since its handle is passed in rather than a new object returned.
  /// </summary>
  public virtual bool getShowNormals(out double normalsLength, OdTvRGBColorDef normalsColor, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowNormals__SWIG_0(swigCPtr, out normalsLength, OdTvRGBColorDef.getCPtr(normalsColor), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape without status.
  /// </summary>
  public virtual bool getShowNormals(out double normalsLength, OdTvRGBColorDef normalsColor) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowNormals__SWIG_1(swigCPtr, out normalsLength, OdTvRGBColorDef.getCPtr(normalsColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// edgesWidth is a byte, so widths are limited to 0 through 255 before any native handling.
  /// </summary>
  public virtual OdTvResult setShowSharpEdges(bool bShow, byte edgesWidth, OdTvRGBColorDef edgesColor) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowSharpEdges__SWIG_0(swigCPtr, bShow, edgesWidth, OdTvRGBColorDef.getCPtr(edgesColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width given, color omitted.
  /// </summary>
  public virtual OdTvResult setShowSharpEdges(bool bShow, byte edgesWidth) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowSharpEdges__SWIG_1(swigCPtr, bShow, edgesWidth);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the switch is given.
  /// </summary>
  public virtual OdTvResult setShowSharpEdges(bool bShow) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setShowSharpEdges__SWIG_2(swigCPtr, bShow);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width via out byte and a caller-constructed color wrapper passed by handle.
  /// </summary>
  public virtual bool getShowSharpEdges(out byte edgesWidth, OdTvRGBColorDef edgesColor, ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowSharpEdges__SWIG_0(swigCPtr, out edgesWidth, OdTvRGBColorDef.getCPtr(edgesColor), ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape without status.
  /// </summary>
  public virtual bool getShowSharpEdges(out byte edgesWidth, OdTvRGBColorDef edgesColor) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getShowSharpEdges__SWIG_1(swigCPtr, out edgesWidth, OdTvRGBColorDef.getCPtr(edgesColor));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag and nVerticesLimit go together; the one-argument overload below leaves the limit to
  /// the native entry point.
  /// </summary>
  public virtual OdTvResult setUseSpatialTreeForSelection(bool bUseSpatialTreeForSelection, uint nVerticesLimit) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setUseSpatialTreeForSelection__SWIG_0(swigCPtr, bUseSpatialTreeForSelection, nVerticesLimit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Switch only, no limit.
  /// </summary>
  public virtual OdTvResult setUseSpatialTreeForSelection(bool bUseSpatialTreeForSelection) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setUseSpatialTreeForSelection__SWIG_1(swigCPtr, bUseSpatialTreeForSelection);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a uint rather than a bool, the same type as the nVerticesLimit argument of the setter.
  /// </summary>
  public virtual uint getUseSpatialTreeForSelection(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getUseSpatialTreeForSelection__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uint result without status.
  /// </summary>
  public virtual uint getUseSpatialTreeForSelection() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getUseSpatialTreeForSelection__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single flag for the whole shell.
  /// </summary>
  public virtual OdTvResult setFaceFillPatternsDisabled(bool bDisable) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvShellData_setFaceFillPatternsDisabled(swigCPtr, bDisable);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the is prefix but follows the same ref-status pattern as the get methods.
  /// </summary>
  public virtual bool isFaceFillPatternsDisabled(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_isFaceFillPatternsDisabled__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag without status.
  /// </summary>
  public virtual bool isFaceFillPatternsDisabled() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_isFaceFillPatternsDisabled__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw IntPtr, so it needs no wrapper instance: it asks the native side for
  /// the dynamic class name of whatever object the pointer refers to.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvShellData_getRealClassName(ptr);
    // The string is marshalled before the pending exception check, but a queued native exception
    // still replaces it as the outcome.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
