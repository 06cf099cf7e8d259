/*
 * Wraps a native point cloud data object in a managed class. Every public member sends swigCPtr
 * and its arguments to a matching entry point in TV_Visualize_GlobalsPINVOKE, then rethrows any
 * exception the native layer left pending, before it returns. Points, per-point colours and
 * normals, point size, the selection spatial-tree flag, the normals display, and point removal
 * with undo are all read and written through those entry points, so no point data is held on the
 * managed side. The native object is released in Dispose, and only if this wrapper owns it. Calls
 * made after Dispose pass a zero handle.
 */
namespace QUALENIX.Visualize.TV_Visualize {
  /// <summary>
  /// The base OdTvIObject gets the upcast pointer, while this class keeps its own HandleRef to the
  /// pointer it was given. Each level then reaches the same native object through a pointer of its
  /// own type.
  /// </summary>
  public class OdTvPointCloudData : OdTvIObject {
    /// <summary>
    /// Native pointer paired with this wrapper. As a HandleRef, it keeps the wrapper reachable
    /// while a native call that receives it is running. Dispose sets it to zero, and later methods
    /// pass that zero handle on unchanged.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer rather than creating one, and cMemoryOwn decides whether
    /// Dispose deletes it. The base constructor runs first, with the pointer converted by
    /// OdTvPointCloudData_SWIGUpcast.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdTvPointCloudData(nint cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_SWIGUpcast(cPtr), cMemoryOwn) {
      // Set after the base initializer has run. The HandleRef names this instance as its wrapper,
      // which links the instance's lifetime to the pointer during native calls.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives the handle used to pass this object to native code. A null wrapper yields a HandleRef
    /// over IntPtr.Zero instead of a NullReferenceException, so getCPtr(null) reaches native code
    /// as a null pointer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdTvPointCloudData obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases the native object at most once. For example, when an owned wrapper is disposed
    /// twice, the first call clears swigCMemOwn, deletes the object and zeroes the handle. The
    /// second call finds a zero handle and only reaches base.Dispose. A wrapper that does not own
    /// its object never deletes it, but it still drops its handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both
      // see the ownership flag set and delete the object twice.
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            // Cleared before the delete call, so a re-entrant or later Dispose never takes this
            // branch again, even if the delete itself throws.
            swigCMemOwn = false;
            TV_Visualize_GlobalsPINVOKE.delete_OdTvPointCloudData(swigCPtr);
          }
          // Zeroed whether or not this wrapper owned the object, so no later call on this instance
          // sends the stale pointer.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // Reached on every call, inside the lock, even when the handle was already zero. This lets
        // the base class finish its own disposal whatever state this level was in.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Hands the cloud a native point vector as a raw pointer taken from its HandleRef. The integer
    /// status that comes back is cast to OdTvResult.
    /// </summary>
    public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setParam__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
      // Native errors are stored in SWIGPendingException rather than thrown. Checking right after
      // the call turns them into a managed throw before ret is returned, and the same check
      // follows every native call in this class.
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// MarshalPoint3dArray builds an unmanaged block from the managed points, and only its pointer
    /// goes to the native call, with no separate count. The finally block frees it with
    /// FreeCoTaskMem whether the call returns a status or a pending exception is thrown, so the
    /// block is valid only while the call runs.
    /// </summary>
    public virtual OdTvResult setParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nPoints) {
      nint nPointsPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
      try
      {
        OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setParam__SWIG_1(swigCPtr, nPointsPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally
      {
          System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nPointsPtr);
        }
    }

    /// <summary>
    /// Returns the points as an OdGePoint3dVector and reports the status through rc. The wrapper is
    /// built with false as its second argument, the same position as cMemoryOwn in this class's
    /// constructor, while the single-point and single-colour getters pass true.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector getParam(ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getParam__SWIG_0(swigCPtr, ref rc), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls a separate entry point that has no status out-parameter, so a failure shows up here
    /// only if it leaves a pending exception.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector getParam() {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getParam__SWIG_1(swigCPtr), false);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills a vector the caller created and owns, instead of returning a new wrapper. The native
    /// call receives that vector's raw pointer and reports the outcome as an OdTvResult.
    /// </summary>
    public virtual OdTvResult getParam(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getParam__SWIG_2(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the count as an unsigned value and the status through rc. The overload below calls
    /// its own entry point and gives no status.
    /// </summary>
    public virtual uint getPointsCount(ref OdTvResult rc) {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointsCount__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual uint getPointsCount() {
      uint ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointsCount__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fetches one point by index, wrapped with true as the second constructor argument, unlike the
    /// vector returned by getParam. ind is signed and is not checked here, so out-of-range handling
    /// is left to the native call, whose status arrives in rc.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPointCoo(int ind, ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointCoo__SWIG_0(swigCPtr, ind, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same lookup through a separate entry point, with no status returned to the caller.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d getPointCoo(int ind) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointCoo__SWIG_1(swigCPtr, ind), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// startPos is unsigned, so a negative start cannot be expressed, and the vector goes as a raw
    /// pointer. How the range relates to the current point count is decided by the native call.
    /// </summary>
    public virtual OdTvResult editPointsViaRange(uint startPos, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_editPointsViaRange__SWIG_0(swigCPtr, startPos, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a count and a single OdGePoint3d, passed as the HandleRef from OdGePoint3d.getCPtr
    /// rather than as a raw Handle. The native call receives both together with startPos.
    /// </summary>
    public virtual OdTvResult editPointsViaRange(uint startPos, uint nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_editPointsViaRange__SWIG_1(swigCPtr, startPos, nPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The index list and the point vector both go as raw pointers. How indices pair with points,
    /// and what happens when the two lengths differ, is decided by the native call.
    /// </summary>
    public virtual OdTvResult editPointsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_editPointsViaList__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// indPoints is passed by reference, so the native call receives the address of the caller's
    /// uint variable rather than a copy of its value.
    /// </summary>
    public virtual OdTvResult editPointsViaList(uint nPoints, ref uint indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_editPointsViaList__SWIG_1(swigCPtr, nPoints, ref indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(points));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same raw-vector pattern as setParam, sent to the append entry point.
    /// </summary>
    public virtual OdTvResult appendPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector points) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_appendPoints__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dVector.getCPtr(points).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses the same allocate, call and free-in-finally sequence as the array setParam, so the
    /// unmanaged block is released before this method returns or throws.
    /// </summary>
    public virtual OdTvResult appendPoints(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d[] nPoints) {
      nint nPointsPtr = QUALENIX.Kernel.TD_RootIntegrated.Helpers.MarshalPoint3dArray(nPoints);
      try
      {
        OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_appendPoints__SWIG_1(swigCPtr, nPointsPtr);
        if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
      finally
      {
          System.Runtime.InteropServices.Marshal.FreeCoTaskMem(nPointsPtr);
        }
    }

    /// <summary>
    /// pointSize is a signed short passed as is. Zero or negative values are not rejected here, and
    /// the native call's verdict comes back as an OdTvResult.
    /// </summary>
    public virtual OdTvResult setPointSize(short pointSize) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointSize(swigCPtr, pointSize);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the size and reports the status through rc. The overload below drops the status.
    /// </summary>
    public virtual short getPointSize(ref OdTvResult rc) {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointSize__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual short getPointSize() {
      short ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointSize__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the count and the index as plain ints, and the colour as the HandleRef from
    /// OdTvRGBColorDef.getCPtr.
    /// </summary>
    public virtual OdTvResult setPointColorsViaList(int nCount, int indPoints, OdTvRGBColorDef colors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointColorsViaList__SWIG_0(swigCPtr, nCount, indPoints, OdTvRGBColorDef.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes an index array and a colour array. indPoints goes as a raw pointer, while colors goes
    /// as the HandleRef from OdTvRGBColorDefArray.getCPtr, so the two arguments reach native code
    /// in different forms.
    /// </summary>
    public virtual OdTvResult setPointColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, OdTvRGBColorDefArray colors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointColorsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, OdTvRGBColorDefArray.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pairs an index array with one OdTvRGBColorDef instead of a colour array, and uses its own
    /// entry point.
    /// </summary>
    public virtual OdTvResult setPointColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, OdTvRGBColorDef color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointColorsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, OdTvRGBColorDef.getCPtr(color));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// indStart and nCount are signed ints passed unchecked, so negative values reach the native
    /// call, which returns the status.
    /// </summary>
    public virtual OdTvResult setPointColorsViaRange(int indStart, int nCount, OdTvRGBColorDef color) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointColorsViaRange__SWIG_0(swigCPtr, indStart, nCount, OdTvRGBColorDef.getCPtr(color));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Has no count argument, so the colour array is the only source of how far the range extends
    /// from indStart.
    /// </summary>
    public virtual OdTvResult setPointColorsViaRange(int indStart, OdTvRGBColorDefArray colors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointColorsViaRange__SWIG_1(swigCPtr, indStart, OdTvRGBColorDefArray.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads into a colour array the caller created and owns. The native call receives the array's
    /// HandleRef together with the start and the count.
    /// </summary>
    public virtual OdTvResult getPointColorsViaRange(int indStart, int nCount, OdTvRGBColorDefArray colors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointColorsViaRange(swigCPtr, indStart, nCount, OdTvRGBColorDefArray.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads colours for a list of indices into the caller's colour array. The index list goes as a
    /// raw pointer.
    /// </summary>
    public virtual OdTvResult getPointColorsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, OdTvRGBColorDefArray colors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointColorsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, OdTvRGBColorDefArray.getCPtr(colors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns one point's colour, wrapped with true as the second argument, as the single-point
    /// getters do. The status goes out through rc.
    /// </summary>
    public virtual OdTvRGBColorDef getPointColor(int ind, ref OdTvResult rc) {
      OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointColor__SWIG_0(swigCPtr, ind, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same lookup without a status out-parameter.
    /// </summary>
    public virtual OdTvRGBColorDef getPointColor(int ind) {
      OdTvRGBColorDef ret = new OdTvRGBColorDef(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointColor__SWIG_1(swigCPtr, ind), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors the matching colour setter, with an OdGeVector3d passed by HandleRef in place of a
    /// colour.
    /// </summary>
    public virtual OdTvResult setPointNormalsViaList(int nCount, int indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vectors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointNormalsViaList__SWIG_0(swigCPtr, nCount, indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vectors));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index array and normal vector array, both passed as raw pointers, unlike the colour version,
    /// which passes its array as a HandleRef.
    /// </summary>
    public virtual OdTvResult setPointNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointNormalsViaList__SWIG_1(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// One normal with an index array, through its own entry point, like the single-colour list
    /// setter.
    /// </summary>
    public virtual OdTvResult setPointNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointNormalsViaList__SWIG_3(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Range form with one normal. The signed start and count are passed unchecked.
    /// </summary>
    public virtual OdTvResult setPointNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d vector) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointNormalsViaRange__SWIG_0(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(vector));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Range form with a normal array and no count argument, so the array sets the extent.
    /// </summary>
    public virtual OdTvResult setPointNormalsViaRange(int indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setPointNormalsViaRange__SWIG_1(swigCPtr, indStart, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills a normal vector the caller owns, passed as a raw pointer, for nCount points from
    /// indStart.
    /// </summary>
    public virtual OdTvResult getPointNormalsViaRange(int indStart, int nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointNormalsViaRange(swigCPtr, indStart, nCount, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's normal vector for the listed indices.
    /// </summary>
    public virtual OdTvResult getPointNormalsViaList(QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array indPoints, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector vectors) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointNormalsViaList(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdInt32Array.getCPtr(indPoints).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3dVector.getCPtr(vectors).Handle);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns one normal, wrapped with true as the second argument, with the status in rc. The
    /// overload below omits the status.
    /// </summary>
    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getPointNormal(int ind, ref OdTvResult rc) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointNormal__SWIG_0(swigCPtr, ind, ref rc), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d getPointNormal(int ind) {
      QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getPointNormal__SWIG_1(swigCPtr, ind), true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the flag straight to native code. The two getters below read it back, one of them
    /// also reporting the status through rc.
    /// </summary>
    public virtual OdTvResult setUseSpatialTreeForSelection(bool bUseSpatialTreeForSelection) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setUseSpatialTreeForSelection(swigCPtr, bUseSpatialTreeForSelection);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool getUseSpatialTreeForSelection(ref OdTvResult rc) {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getUseSpatialTreeForSelection__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool getUseSpatialTreeForSelection() {
      bool ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getUseSpatialTreeForSelection__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets visibility, length and colour in one call. normalsLength is a double that is not
    /// checked here, and normalsColor goes as its HandleRef.
    /// </summary>
    public virtual OdTvResult setShowNormals(bool bShow, double normalsLength, OdTvRGBColorDef normalsColor) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_setShowNormals(swigCPtr, bShow, normalsLength, OdTvRGBColorDef.getCPtr(normalsColor));
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// bUseUndo goes to the native call with the range. The overload below calls a separate entry
    /// point that takes no flag, so it relies on whatever the native side does without one.
    /// </summary>
    public virtual OdTvResult removePointsViaRange(uint startPos, uint nPoints, bool bUseUndo) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_removePointsViaRange__SWIG_0(swigCPtr, startPos, nPoints, bUseUndo);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvResult removePointsViaRange(uint startPos, uint nPoints) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_removePointsViaRange__SWIG_1(swigCPtr, startPos, nPoints);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the caller's uint variable by reference together with nPoints and bUseUndo. The
    /// overload below omits bUseUndo and uses its own entry point.
    /// </summary>
    public virtual OdTvResult removePointsViaList(uint nPoints, ref uint indPoints, bool bUseUndo) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_removePointsViaList__SWIG_0(swigCPtr, nPoints, ref indPoints, bUseUndo);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvResult removePointsViaList(uint nPoints, ref uint indPoints) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_removePointsViaList__SWIG_1(swigCPtr, nPoints, ref indPoints);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// iDepth is a byte, so the requested depth ranges from 0 to 255. The parameterless overload
    /// below calls a separate entry point with no depth.
    /// </summary>
    public virtual OdTvResult undoPointRemove(byte iDepth) {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_undoPointRemove__SWIG_0(swigCPtr, iDepth);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual OdTvResult undoPointRemove() {
      OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_undoPointRemove__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The depth comes back as a byte, with the status in rc. The overload below returns only the
    /// byte.
    /// </summary>
    public virtual byte getUndoPointRemoveDepth(ref OdTvResult rc) {
      byte ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getUndoPointRemoveDepth__SWIG_0(swigCPtr, ref rc);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual byte getUndoPointRemoveDepth() {
      byte ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getUndoPointRemoveDepth__SWIG_1(swigCPtr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static and takes a raw pointer, so it can ask native code for an object's class name without
    /// a wrapper instance. The string is marshalled back by the P/Invoke layer, followed by the
    /// usual pending-exception check.
    /// </summary>
    protected static string getRealClassName(nint ptr) {
      string ret = TV_Visualize_GlobalsPINVOKE.OdTvPointCloudData_getRealClassName(ptr);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
