// Missing from the first commit: written from its callers in this part, in the wrapper form of the
// part's other classes (each member calls the module's glue class).
namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Managed handle over a native element object. It holds only the native pointer; every public
/// member passes that pointer and its converted arguments to a matching TG_Db_GlobalsPINVOKE
/// function and returns that function's result, so all behaviour and all element state live on the
/// native side. Members are virtual, so a subclass can intercept a call before it crosses over.
/// </summary>
public class OdDgElement : global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Native pointer typed as this class, paired with the wrapper so the wrapper cannot be collected
  /// while a call that receives it is still running. Dispose replaces it with an IntPtr.Zero
  /// handle, which is also how a repeated Dispose knows there is nothing left to release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps a native object that already exists; nothing is allocated here. The base class receives
  /// the pointer after OdDgElement_SWIGUpcast converts it for the base type, while this class keeps
  /// the original value for its own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object or leaves it to whoever else owns it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for a glue call. A null argument yields a HandleRef to IntPtr.Zero instead
  /// of throwing, so for example modified(null) sends a null pointer as the second argument, and
  /// any check for it happens natively.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgElement obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, then hands on to the base class. Explicit disposal
  /// and the inherited finalization path both arrive here and take the same route, because the
  /// disposing flag is only forwarded.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two threads calling Dispose at once from both passing the handle
    // check and deleting the same native object twice.
    lock(this) {
      // A zero handle means an earlier call already released or detached the object; the block is
      // skipped and only the base cleanup runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The inherited ownership flag: when it is false the native object belongs elsewhere and
        // is only detached, never deleted.
        if (swigCMemOwn) {
          // Cleared before delete_OdDgElement so that, even if the delete throws, a later call
          // will not attempt a second delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgElement(swigCPtr);
        }
        // The handle is zeroed whether or not the object was deleted, so members called after
        // Dispose pass a null pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called on every pass, including when the handle was already zero, so the base class's own
      // cleanup is never skipped; it runs inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Same shape as every member below: call the glue with swigCPtr, then read
  /// SWIGPendingException.Pending, and if an exception was recorded during the native call, throw
  /// it instead of returning ret. A native failure therefore reaches the caller as a managed
  /// exception, and the value already read is discarded.
  /// </summary>
  public virtual bool cloneMeForDragging() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_cloneMeForDragging(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an element id rather than an element; OdDgElementId.getCPtr turns a null id into a zero
  /// pointer before the call.
  /// </summary>
  public virtual void closed(OdDgElementId arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_closed(swigCPtr, OdDgElementId.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses as its underlying int with no range check here, so any int cast to
  /// OdDgElement_DragStat is passed on as is.
  /// </summary>
  public virtual void dragStatus(OdDgElement_DragStat arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_dragStatus(swigCPtr, (int)arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_erased(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer of the caller's OdRxObjectPtrArray crosses, so whatever the native call
  /// places in it is seen through that same wrapper. No array is created here, and the int result
  /// is returned without interpretation.
  /// </summary>
  public virtual int explode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explode(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two explodeGeometry overloads map to separate glue functions: __SWIG_0 with the double and
  /// __SWIG_1 without it. The shorter one sends no value at all, so what stands in for the omitted
  /// double is decided natively, not in this class.
  /// </summary>
  public virtual int explodeGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray arg0, double arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeGeometry__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray.getCPtr(arg0), arg1);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int explodeGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeGeometry__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three arities, each bound to its own glue function from __SWIG_0 to __SWIG_2: the target
  /// element, then optionally an id array, then optionally a double. Dropping a trailing argument
  /// picks a different native entry rather than passing a default from here.
  /// </summary>
  public virtual int explodeGeometryToBlock(OdDgElement arg0, OdDgElementIdArray arg1, double arg2) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeGeometryToBlock__SWIG_0(swigCPtr, OdDgElement.getCPtr(arg0), OdDgElementIdArray.getCPtr(arg1), arg2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int explodeGeometryToBlock(OdDgElement arg0, OdDgElementIdArray arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeGeometryToBlock__SWIG_1(swigCPtr, OdDgElement.getCPtr(arg0), OdDgElementIdArray.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int explodeGeometryToBlock(OdDgElement arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeGeometryToBlock__SWIG_2(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like explodeGeometryToBlock without the double; the one-argument form below uses __SWIG_1 and
  /// sends no id array.
  /// </summary>
  public virtual int explodeToBlock(OdDgElement arg0, OdDgElementIdArray arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeToBlock__SWIG_0(swigCPtr, OdDgElement.getCPtr(arg0), OdDgElementIdArray.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int explodeToBlock(OdDgElement arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_explodeToBlock__SWIG_1(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag that setGeometryModified writes. Both go straight to the native element, so the
  /// wrapper caches nothing and a change made natively shows up on the next read.
  /// </summary>
  public virtual bool getGeometryModified() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_getGeometryModified(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Point-array overload: the caller's array is passed by pointer and no new array is made here;
  /// the native int comes back unchanged.
  /// </summary>
  public virtual int getGripPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_getGripPoints__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grip-data overload: the double and both ints pass through unchanged and the vector goes by
  /// pointer, so a null OdGeVector3d becomes a zero pointer rather than an exception.
  /// </summary>
  public virtual int getGripPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray arg0, double arg1, int arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, int arg4) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_getGripPoints__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray.getCPtr(arg0), arg1, arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getLockedFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_getLockedFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The snap mode crosses as an int, and arg1 is sent as a bare IntPtr. Unlike the wrapped
  /// arguments it carries no HandleRef, so nothing here keeps its owner reachable during the call.
  /// </summary>
  public virtual int getOsnapPoints(OdDgElement_OsnapMode arg0, global::System.IntPtr arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg4, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg5) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_getOsnapPoints__SWIG_0(swigCPtr, (int)arg0, arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg4), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg5));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the six-argument form plus a second matrix, routed to __SWIG_1 instead of __SWIG_0.
  /// </summary>
  public virtual int getOsnapPoints(OdDgElement_OsnapMode arg0, global::System.IntPtr arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg4, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg5, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg6) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_getOsnapPoints__SWIG_1(swigCPtr, (int)arg0, arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg4), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg5), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg6));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stretch points are fetched here and moved by moveStretchPointsAt, which takes an OdIntArray
  /// and an offset vector rather than the points themselves.
  /// </summary>
  public virtual int getStretchPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_getStretchPoints(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// goodbye and the notification members after it take another element and return nothing; the
  /// only way they report failure to the caller is the pending-exception check.
  /// </summary>
  public virtual void goodbye(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_goodbye(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void gripStatus(OdDgElement_GripStat arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_gripStatus(swigCPtr, (int)arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The public and sub-prefixed members each have their own glue function. Neither wrapper calls
  /// the other, so overriding one in C# does not change what the other does.
  /// </summary>
  public virtual bool hideMeForDragging() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_hideMeForDragging(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four highlight overloads, from (bool, path, bool) down to no arguments, each bound to its own
  /// glue function from __SWIG_0 to __SWIG_3. A null OdDgFullSubentPath is sent as a zero pointer.
  /// </summary>
  public virtual void highlight(bool arg0, OdDgFullSubentPath arg1, bool arg2) {
    TG_Db_GlobalsPINVOKE.OdDgElement_highlight__SWIG_0(swigCPtr, arg0, OdDgFullSubentPath.getCPtr(arg1), arg2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void highlight(bool arg0, OdDgFullSubentPath arg1) {
    TG_Db_GlobalsPINVOKE.OdDgElement_highlight__SWIG_1(swigCPtr, arg0, OdDgFullSubentPath.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void highlight(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_highlight__SWIG_2(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void highlight() {
    TG_Db_GlobalsPINVOKE.OdDgElement_highlight__SWIG_3(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isContentSnappable() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_isContentSnappable(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void modified(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_modified(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// modifiedGeometry, modifiedGraphics and modifiedLinkages differ only in the glue function they
  /// reach; each sends the other element's pointer, or zero for null.
  /// </summary>
  public virtual void modifiedGeometry(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_modifiedGeometry(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifiedGraphics(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_modifiedGraphics(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifiedLinkages(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_modifiedLinkages(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifyUndone(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_modifyUndone(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two moveGripPointsAt forms take different first arguments: an OdIntArray here, and an
  /// OdDbVoidPtrArray plus an int in the next. Both pass the vector by pointer and return the
  /// native int unchanged.
  /// </summary>
  public virtual int moveGripPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_moveGripPointsAt__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int moveGripPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1, int arg2) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_moveGripPointsAt__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), arg2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int moveStretchPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_moveStretchPointsAt(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void openedForModify(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_openedForModify(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reappended(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_reappended(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setGeometryModified(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_setGeometryModified(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setLockedFlag and getLockedFlag go to the native element on every call; no value is held in
  /// this wrapper.
  /// </summary>
  public virtual void setLockedFlag(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_setLockedFlag(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form adds a bool and uses __SWIG_0; the one-argument form below uses
  /// __SWIG_1.
  /// </summary>
  public virtual void setPropertiesFrom(OdDgElement arg0, bool arg1) {
    TG_Db_GlobalsPINVOKE.OdDgElement_setPropertiesFrom__SWIG_0(swigCPtr, OdDgElement.getCPtr(arg0), arg1);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setPropertiesFrom(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_setPropertiesFrom__SWIG_1(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// cloneMeForDragging and subCloneMeForDragging each return a bool read straight from their own
  /// native call; the wrapper neither caches nor combines the two.
  /// </summary>
  public virtual bool subCloneMeForDragging() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_subCloneMeForDragging(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes two elements, each unwrapped separately, so either may be null and then arrives as a
  /// zero pointer.
  /// </summary>
  public virtual void subElementModified(OdDgElement arg0, OdDgElement arg1) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subElementModified(swigCPtr, OdDgElement.getCPtr(arg0), OdDgElement.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int subExplode(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subExplode(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObjectPtrArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subGetGripPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subGetGripPoints__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the getGripPoints overloads argument for argument but reaches the sub-prefixed glue
  /// functions.
  /// </summary>
  public virtual int subGetGripPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray arg0, double arg1, int arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg3, int arg4) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subGetGripPoints__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbGripDataPtrArray.getCPtr(arg0), arg1, arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg3), arg4);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subGetOsnapPoints(OdDgElement_OsnapMode arg0, global::System.IntPtr arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg4, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg5) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subGetOsnapPoints__SWIG_0(swigCPtr, (int)arg0, arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg4), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg5));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subGetOsnapPoints(OdDgElement_OsnapMode arg0, global::System.IntPtr arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg4, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg5, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg6) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subGetOsnapPoints__SWIG_1(swigCPtr, (int)arg0, arg1, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg4), global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg5), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg6));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subGetStretchPoints(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg0) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subGetStretchPoints(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The grip status enum is sent as its int value, the same way gripStatus sends it.
  /// </summary>
  public virtual void subGripStatus(OdDgElement_GripStat arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subGripStatus(swigCPtr, (int)arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes another element wrapper and passes only its pointer; neither wrapper's ownership flag or
  /// handle changes here.
  /// </summary>
  public virtual void subHandOverTo(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subHandOverTo(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool subHideMeForDragging() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_subHideMeForDragging(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subHighlight(bool arg0, OdDgFullSubentPath arg1, bool arg2) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subHighlight__SWIG_0(swigCPtr, arg0, OdDgFullSubentPath.getCPtr(arg1), arg2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subHighlight(bool arg0, OdDgFullSubentPath arg1) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subHighlight__SWIG_1(swigCPtr, arg0, OdDgFullSubentPath.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subHighlight(bool arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subHighlight__SWIG_2(swigCPtr, arg0);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool subIsContentSnappable() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgElement_subIsContentSnappable(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subMoveGripPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subMoveGripPointsAt__SWIG_0(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int subMoveGripPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1, int arg2) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subMoveGripPointsAt__SWIG_1(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbVoidPtrArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1), arg2);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors moveStretchPointsAt, with the same index array and vector passed by pointer.
  /// </summary>
  public virtual int subMoveStretchPointsAt(global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray arg0, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg1) {
    int ret = TG_Db_GlobalsPINVOKE.OdDgElement_subMoveStretchPointsAt(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdIntArray.getCPtr(arg0), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg1));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an id, not an element; this wrapper's swigCPtr still holds the same pointer after the
  /// call.
  /// </summary>
  public virtual void subSwapIdWith(OdDgElementId arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_subSwapIdWith(swigCPtr, OdDgElementId.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the notification members: it returns nothing, and only the pending-exception check can
  /// signal failure.
  /// </summary>
  public virtual void unappended(OdDgElement arg0) {
    TG_Db_GlobalsPINVOKE.OdDgElement_unappended(swigCPtr, OdDgElement.getCPtr(arg0));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
