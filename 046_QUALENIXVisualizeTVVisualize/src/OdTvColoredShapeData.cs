/*
 * Wraps a native colored-shape object so managed code can set and read its vertices, faces,
 * per-vertex colors, edge visibilities, contour and solid flags, and hatch pattern. Every method
 * passes swigCPtr to one entry point of TV_Visualize_GlobalsPINVOKE and then checks
 * SWIGPendingException, so an error recorded by the native call is thrown here as a managed
 * exception before any result is returned. Getters that take ref OdTvResult write the call's
 * status into rc, while their parameterless twins return only the value. Dispose releases this
 * class's pointer first and then lets the base class release its own.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvColoredShapeData : OdTvIObject {
  /// <summary>
  /// Pointer to the native object as this class sees it. Dispose sets it to zero, and any later
  /// call then passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets cPtr after the upcast call, because the base part of a native object can
  /// sit at a different address; this class keeps the pointer as given. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvColoredShapeData(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of failing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvColoredShapeData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this keeps concurrent calls from both deleting the object. swigCMemOwn is cleared
  /// before the delete, and the handle is zeroed even when this wrapper does not own the object, so
  /// a second Dispose skips both steps. base.Dispose still runs each time to release the base
  /// wrapper's handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvColoredShapeData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the raw handles of both array wrappers; a null array arrives as IntPtr.Zero through
  /// getCPtr. The native status is returned unchanged.
  /// </summary>
  public virtual OdTvResult set(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array faces) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_set__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(faces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// faceListSize is copied into an unmanaged buffer before the call. The finally block frees that
  /// buffer whether the call returns or throws the pending exception. Because it is freed with
  /// FreeCoTaskMem, the marshalling helper must allocate from the COM task allocator.
  /// </summary>
  public virtual OdTvResult set(int nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d vertices, int[] faceListSize) {
    IntPtr ptrfaceListSize_faceListSize = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalInt32FixedArray(faceListSize);	
    try	
    {
       OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_set__SWIG_1(swigCPtr, nVertices, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(vertices), ptrfaceListSize_faceListSize);
       if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    finally	
    
    {Marshal.FreeCoTaskMem(ptrfaceListSize_faceListSize);}	
	 
}

  /// <summary>
  /// The single-definition overload and the array overload reach different native entry points, and
  /// the argument's type picks the one used; setEdgesVisibilities below pairs its overloads the
  /// same way.
  /// </summary>
  public virtual OdTvResult setVertexColors(OdTvRGBColorDef colors) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setVertexColors__SWIG_0(swigCPtr, OdTvRGBColorDef.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setVertexColors(OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setVertexColors__SWIG_1(swigCPtr, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEdgesVisibilities(OdTvVisibilityDef visibilities) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setEdgesVisibilities__SWIG_0(swigCPtr, OdTvVisibilityDef.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setEdgesVisibilities(OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setEdgesVisibilities__SWIG_1(swigCPtr, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setDrawContour(bool bDraw) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setDrawContour(swigCPtr, bDraw);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same two array wrappers as set and returns only a status, so any data can come back
  /// only through the array objects whose handles are passed.
  /// </summary>
  public virtual OdTvResult get(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector verticesArray, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array faces) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_get(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(verticesArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(faces).Handle);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getVertexColors(OdTvRGBColorDefArray colors) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getVertexColors(swigCPtr, OdTvRGBColorDefArray.getCPtr(colors));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult getEdgesVisibilities(OdTvVisibilityDefArray visibilities) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getEdgesVisibilities(swigCPtr, OdTvVisibilityDefArray.getCPtr(visibilities));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rc receives the call's status and the return value carries the flag. The overload without rc
  /// calls a separate entry point and reports no status.
  /// </summary>
  public virtual bool getDrawContour(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getDrawContour__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getDrawContour() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getDrawContour__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getVerticesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getVerticesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports no status. Use the ref OdTvResult overload when the caller must check whether the call
  /// succeeded; the face and edge counts below follow the same pattern.
  /// </summary>
  public virtual uint getVerticesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getVerticesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getFacesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getFacesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getFacesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getFacesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getEdgesCount(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getEdgesCount__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getEdgesCount() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getEdgesCount__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setHatchPattern(OdTvHatchPatternDef def) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setHatchPattern(swigCPtr, OdTvHatchPatternDef.getCPtr(def));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with cMemoryOwn true, so it takes charge of the native hatch
  /// pattern it points to and the caller should dispose it. It is constructed before the
  /// pending-exception check runs.
  /// </summary>
  public virtual OdTvHatchPatternDef getHatchPattern(ref OdTvResult rc) {
    OdTvHatchPatternDef ret = new OdTvHatchPatternDef(TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getHatchPattern__SWIG_0(swigCPtr, ref rc), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvHatchPatternDef getHatchPattern() {
    OdTvHatchPatternDef ret = new OdTvHatchPatternDef(TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getHatchPattern__SWIG_1(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setSolid(bool bSolid) {
    OdTvResult ret = (OdTvResult) TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_setSolid(swigCPtr, bSolid);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getSolid(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getSolid__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getSolid() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getSolid__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Static and based on a raw pointer, so it can name the native class behind a pointer without
    /// needing a wrapper. It uses this class's own entry point and still rethrows a pending native
    /// error.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr)
    {
        string ret = TV_Visualize_GlobalsPINVOKE.OdTvColoredShapeData_getRealClassName(ptr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

}

}
