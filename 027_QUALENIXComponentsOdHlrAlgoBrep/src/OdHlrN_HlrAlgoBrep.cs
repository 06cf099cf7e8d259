/*
 * Wraps a native algorithm object that gathers breps into a tree of blocks and runs with an
 * Options object. After the run it writes result curves into arrays the caller supplies. A caller
 * builds it with view parameters, or adds them later through setViewParams. It then creates blocks
 * under the top block or under a given parent, adds breps, calls run, and reads the curves and the
 * projection plane. Every call forwards to a native function and then rethrows any exception the
 * native side left pending. Blocks handed back are non-owning wrappers, so disposing them does not
 * free native blocks.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class OdHlrN_HlrAlgoBrep : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdHlrN_HlrAlgoBrep(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdHlrN_HlrAlgoBrep obj) {
    // A null wrapper maps to a zero handle. Passing null for an optional argument such as
    // parentBlock therefore sends a null pointer rather than throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdHlrN_HlrAlgoBrep() {
    // The finalizer passes false, but the release logic below does not branch on that flag. An
    // owning wrapper that was never disposed still deletes its native object when it is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so suppressing finalization only
    // spares the collector a release pass that would do nothing.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The instance lock stops two threads calling Dispose together from both seeing a nonzero
    // handle and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrAlgoBrep(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native object with no view parameters and takes ownership of it. If a native
  /// exception is pending, it is thrown after the wrapper already holds the pointer, so the
  /// finalizer can still delete that object.
  /// </summary>
  public OdHlrN_HlrAlgoBrep() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBrep__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four geometry wrappers are passed by handle, and a null one becomes a null pointer. The
  /// native object created is owned by this wrapper.
  /// </summary>
  public OdHlrN_HlrAlgoBrep(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d planeNrml, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d planeOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upDir, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pWorldToModel) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBrep__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(planeNrml), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(planeOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upDir), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pWorldToModel)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a block with local transform transf under parentBlock. The wrapper is built with
  /// ownership false, so disposing it frees nothing natively. A zero pointer from the native side
  /// comes back as null, so callers must check the result.
  /// </summary>
  public OdHlrN_HlrBlock createBlock(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transf, OdHlrN_HlrBlock parentBlock) {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_createBlock__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transf), OdHlrN_HlrBlock.getCPtr(parentBlock));
    OdHlrN_HlrBlock ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrBlock(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a separate native entry point that receives no parent pointer at all; the result follows
  /// the same null and ownership rules as the overload above.
  /// </summary>
  public OdHlrN_HlrBlock createBlock(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transf) {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_createBlock__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transf));
    OdHlrN_HlrBlock ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrBlock(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. Both br and hlrBlockTo are passed only by handle,
  /// so no managed copy is made.
  /// </summary>
  public bool addBrep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep br, OdHlrN_HlrBlock hlrBlockTo) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_addBrep__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(br), OdHlrN_HlrBlock.getCPtr(hlrBlockTo));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a target block, routed to its own native entry point.
  /// </summary>
  public bool addBrep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep br) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_addBrep__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(br));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper around the pointer the native side returns. Two
  /// results can be different managed objects for the same native block, so reference equality on
  /// wrappers proves nothing.
  /// </summary>
  public OdHlrN_HlrBlock getTopBlock() {
    IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getTopBlock(swigCPtr);
    OdHlrN_HlrBlock ret = (cPtr == IntPtr.Zero) ? null : new OdHlrN_HlrBlock(cPtr, false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it uses no algorithm instance, only the native objects of the two blocks. A null
  /// block sends a null pointer.
  /// </summary>
  public static void shareBlockContent(OdHlrN_HlrBlock hlrBlockFrom, OdHlrN_HlrBlock hlrBlockTo) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_shareBlockContent(OdHlrN_HlrBlock.getCPtr(hlrBlockFrom), OdHlrN_HlrBlock.getCPtr(hlrBlockTo));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same four values as the second constructor and passes them by handle to the existing
  /// native object.
  /// </summary>
  public void setViewParams(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d planeNrml, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d planeOrigin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d upDir, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d pWorldToModel) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_setViewParams(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(planeNrml), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(planeOrigin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(upDir), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(pWorldToModel));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Options values live in the native struct, so the native run sees whatever the properties hold
  /// at this call. The bool result is returned as the native side gives it.
  /// </summary>
  public bool run(OdHlrN_HlrAlgoBrep.Options opts) {
    bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_run(swigCPtr, OdHlrN_HlrAlgoBrep.Options.getCPtr(opts));
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three caller-supplied arrays are filled in place. Only each array's raw Handle is passed,
  /// not its HandleRef, so this call does not keep the array wrappers reachable. The caller must
  /// hold references to them until it returns, which reading the results afterwards already does.
  /// </summary>
  public void getHlrCurves3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray hidCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray occlCurves) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getHlrCurves3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(hidCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(occlCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point wrapper is built with ownership true, so disposing or collecting it deletes that
  /// native point. This differs from getProjPlaneNormal below.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getProjPlaneOrigin() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getProjPlaneOrigin(swigCPtr), true);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is built with ownership false, so it never deletes the native vector it
  /// refers to.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getProjPlaneNormal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getProjPlaneNormal(swigCPtr), false);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two 2d curve arrays instead of three 3d ones. The raw-handle rule from getHlrCurves3d
  /// applies here too.
  /// </summary>
  public void getHlrCurves2d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray hidCurves) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getHlrCurves2d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve2dPtrArray.getCPtr(hidCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two 3d output arrays through its own native entry point, again passed as raw handles.
  /// </summary>
  public void getHlrProjCurves3d(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray visCurves, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray hidCurves) {
    OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_getHlrProjCurves3d(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(visCurves).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3dPtrArray.getCPtr(hidCurves).Handle);
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Holds run settings in a native struct. Every property get and set goes straight to the native
  /// side with no managed cache, so a value read back is whatever the native field stores.
  /// </summary>
  public class Options : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Options(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Options obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Options() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdHlrAlgoBrep_GlobalsPINVOKE.delete_OdHlrN_HlrAlgoBrep_Options(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool excludeTangentEdges {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_set(swigCPtr, value);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_excludeTangentEdges_get(swigCPtr);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool keepSilhTangentEdges {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_set(swigCPtr, value);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_keepSilhTangentEdges_get(swigCPtr);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A double forwarded unchanged. This setter performs no range check on the value.
    /// </summary>
    public double tgAngle {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_tgAngle_set(swigCPtr, value);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_tgAngle_get(swigCPtr);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool calcInterference {
      set {
        OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_calcInterference_set(swigCPtr, value);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.OdHlrN_HlrAlgoBrep_Options_calcInterference_get(swigCPtr);
        if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a native options struct owned by this wrapper. It is meant to be passed to run and
    /// disposed afterwards.
    /// </summary>
    public Options() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_OdHlrN_HlrAlgoBrep_Options(), true) {
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
