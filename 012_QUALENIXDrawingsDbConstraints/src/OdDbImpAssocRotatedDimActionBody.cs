/*
 * Wraps a native rotated-dimension associative action body so managed code can create it, save and
 * load it, and compare it, with native virtual calls able to reach managed overrides. Each public
 * call forwards the native pointer to a P/Invoke entry and then rethrows any exception the native
 * side left pending. Overridable calls take one of two routes. When the runtime type is a subclass
 * that overrides the method, they use the explicit entry that runs the native class's own
 * implementation. Otherwise they use the ordinary virtual entry. The default constructor connects
 * one callback delegate per method the subclass overrides, so native code can call back into the
 * managed override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Holds its own native pointer next to the one kept by the base class. The base is given the
/// upcast form of the same pointer, so each level of the hierarchy addresses the native object
/// through the pointer type it expects.
/// </summary>
public class OdDbImpAssocRotatedDimActionBody : OdDbImpAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer for this level. Dispose sets it to zero, and a zero handle makes a later
  /// Dispose skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

/// <summary>
/// Wraps an existing native object. When cMemoryOwn is true, Dispose deletes the native object;
/// when false, the caller keeps ownership and only the managed wrapper goes away.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocRotatedDimActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// A null wrapper maps to a HandleRef with a zero pointer, so native entries receive a null pointer
/// instead of throwing in managed code.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocRotatedDimActionBody obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both see a live pointer and delete it
  /// twice. The base Dispose always runs, whether or not this level had anything to free.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a second Dispose only falls
      // through to the base.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. If control comes back here
          // later, the object is then seen as not owned and is not deleted again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocRotatedDimActionBody(swigCPtr);
        }
        // The pointer is zeroed even for a non-owning wrapper, so the wrapper can no longer reach
        // native memory it never owned.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the lock, after this level is released, so the base level is torn down last.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The steps run in a fixed order. The
  /// chained constructor sets the pointer before the pending-exception check. The callbacks are
  /// connected only after that, because director_connect needs a valid native pointer.
  /// </summary>
  public OdDbImpAssocRotatedDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocRotatedDimActionBody(), true) {
    // Native entries cannot throw across the call boundary. They record the error instead, and
    // this check turns a recorded error into a managed exception right after the call.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Builds delegates only for the methods the runtime type overrides and hands them to the
    // native object, so later native virtual calls reach those overrides.
    SwigDirectorConnect();
    // Passes the fully connected instance to the delegate holder after its delegate fields have
    // been filled in.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Example: a subclass overrides dwgInFields and calls base.dwgInFields.
  /// SwigDerivedClassHasMethod is true, so the explicit entry runs the native reader directly. The
  /// virtual entry would route back through the callback into the same override and recurse. The
  /// native int result is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same routing as dwgInFields. The explicit entry is used only when the runtime type overrides
  /// dwgOutFields.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same choice between the explicit and the virtual
  /// native entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields. The writer is chosen by whether the runtime type overrides
  /// the method.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The save format and version enums cross the boundary as their int values. A null audit-info
  /// wrapper reaches native code as a null pointer through getCPtr.
  /// </summary>
  public override void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_composeForLoadSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_composeForLoad(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parent action id goes through its wrapper's getCPtr. The explicit or virtual entry is
  /// picked the same way as for the filer methods.
  /// </summary>
  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssocRotatedDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static factory that needs no wrapper instance. Its native int result is returned as an
  /// OdResult, and any pending native error is raised instead. This overload also passes a
  /// parameter name.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId, string paramName) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_createInstance__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId), paramName);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same as the overload above but without a parameter name, which goes to a separate native
  /// entry.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_createInstance__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Adds an array of object-snap modes to the entity paths, selected points, action body id and
  /// parameter name.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId, OdArray_OdDb_OsnapMode_OdObjectsAllocator snapModeArr, string paramName) {
    // These overloads pass raw handles for the entity path and point arrays, unlike the
    // HandleRef-based overloads above, so those two arguments are kept alive explicitly until the
    // call returns.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_createInstance__SWIG_2(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId), OdArray_OdDb_OsnapMode_OdObjectsAllocator.getCPtr(snapModeArr), paramName);
    GC.KeepAlive(entPathArray);
    GC.KeepAlive(ptsSelected);
    // The pending-error check comes after the keep-alive calls, so the arguments stay reachable
    // for the whole native call even when an exception follows.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Snap-mode overload without a parameter name. It handles the raw path and point handles the
  /// same way as the overload above.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId, OdArray_OdDb_OsnapMode_OdObjectsAllocator snapModeArr) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_createInstance__SWIG_3(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId), OdArray_OdDb_OsnapMode_OdObjectsAllocator.getCPtr(snapModeArr));
    GC.KeepAlive(entPathArray);
    GC.KeepAlive(ptsSelected);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The returned string array wraps the native result with ownership false, so disposing it does
  /// not free the native array. The comparison version is passed as its int value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_compareWithSwigExplicitOdDbImpAssocRotatedDimActionBody__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare), (int)filerVersion)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares without a version argument. The second compareWith overload is told apart in
  /// reflection by swigMethodTypes6, which holds a single type.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody bodyIDToCompare) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_compareWithSwigExplicitOdDbImpAssocRotatedDimActionBody__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(bodyIDToCompare))), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the parameter id to the native body. This is not virtual, so there is no routing to an
  /// explicit entry.
  /// </summary>
  public void setXline1PointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_setXline1PointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of setXline1PointRefActionParam for the second extension-line point parameter.
  /// </summary>
  public void setXline2PointRefActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramId) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_setXline2PointRefActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The fields keep the callback delegates referenced as long as this wrapper lives. Native code
  /// holds only function pointers made from them, and a delegate that is no longer referenced can
  /// be collected. A field stays null when the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocRotatedDimActionBody_14 swigDelegate14;

  /// <summary>
  /// Delegate N is paired with swigMethodTypesN and the matching SwigDirectorMethod wrapper. The
  /// name and the type list together pick the overload, which is why the two compareWith entries
  /// need separate lists.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocRotatedDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // All fifteen delegates go to native code in one call. Null entries tell the native side to
    // keep its own implementation for those methods.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocRotatedDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up public or non-public instance methods by name and exact parameter types on the
  /// runtime type. IsSubclassOf is false for the class itself. An instance of this class therefore
  /// gets false, while a subclass that declares the override gets true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocRotatedDimActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. Each raw pointer is wrapped as a managed object, the override runs,
  /// and its enum result goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
  }

  /// <summary>
  /// Wraps the native filer pointer and returns the override's OdResult as an int. This callback
  /// has no try block, unlike the void callbacks below.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Exceptions must not unwind through native frames. Each one is caught here and passed to a
  /// helper that raises it on the native side instead.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      // Anything that is not one of the library error types reaches native code only as its string
      // form.
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument, and any other pointer becomes a non-owning wrapper.
  /// The handle of the array the override returns is passed back to the native caller.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Callback for the single-argument compareWith. It maps pointers and returns the result the same
  /// way as the versioned form.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The int values are cast back to the save-type and version enums. A zero audit-info pointer
  /// becomes null instead of a wrapper around a null pointer.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObject, int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Forwards the status to the override as an out argument and sends any exception to native code
  /// the same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both persistent-id arrays are wrapped without ownership, so the wrappers never free the native
  /// arrays.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer is passed to the override as null. Any other pointer becomes a
  /// non-owning wrapper.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false, false), apsmc == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The lambda runs at once. Each catch block reports the error to native code and then rethrows,
  /// because a method that returns a value must end every path with a return or a throw. The handle
  /// of the object id the override returns is what goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
    return new System.Func<System.IntPtr>(() => {
  try {
    // This wrapper is built with ownership true, unlike the filer and body wrappers, which use
    // false.
    global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId temp = getArrayEntity(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    global::System.Runtime.InteropServices.HandleRef ptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(temp);
    return ptr.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
    global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    throw edeei;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
    global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    throw edoi;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
    global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    throw oder;
  } catch (global::System.Exception ex) {
    global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    throw ex;
  }
}
).Invoke();
  }

  /// <summary>
  /// Wraps the parent action id with ownership true before calling the override. Failures are sent
  /// to native code the same way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
    try {
      evaluateOverride(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput edeei) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edeei);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput edoi) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(edoi);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError oder) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(oder);
    } catch (global::System.Exception ex) {
      global::QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The edgeRef argument is a packed block. It is unpacked into the current edge reference and a
  /// pointer used for the update callback. The override takes the edge reference by ref and may
  /// replace it.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef) {
    IntPtr __currentEdgeRef;
    IntPtr __actionPointer;
    // Both out values are needed in the finally block below: one to detect a replaced reference,
    // the other to report it.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(edgeRef, out __currentEdgeRef, out __actionPointer);
    var __edgeRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(__currentEdgeRef, false, true);
    try {
    return (int)resetEdgeRefs(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.DbConstraints.OdDbAssocEdgeActionParam>(pEdgeParam, true, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref __edgeRef);
    }
    finally {
      IntPtr __currentEdgeRef1 = global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(__edgeRef).Handle;
      if (__currentEdgeRef != __currentEdgeRef1) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__actionPointer, __currentEdgeRef1);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);
    }
  }

  /// <summary>
  /// Wraps the curve, the two object ids and both points before calling the override. The two point
  /// wrappers get different ownership flags, true for ptDimPoint and false for ptPoint, and the int
  /// result goes back to native code.
  /// </summary>
  private int SwigDirectorMethodsetDataToActionParam(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId) {
    return (int)setDataToActionParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// Callback signatures as native code sees them: every object is a raw pointer and enums other
  /// than the status are ints. Delegate N matches SwigDirectorMethod N and swigMethodTypesN.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocRotatedDimActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocRotatedDimActionBody_1(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_2(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocRotatedDimActionBody_3(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_4(global::System.IntPtr pFiler);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRotatedDimActionBody_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRotatedDimActionBody_6(global::System.IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_7(global::System.IntPtr pObject, int format, int version, global::System.IntPtr pAuditInfo);
  /// <summary>
  /// The status is passed by value here, while the managed override declares it as an out
  /// parameter, as swigMethodTypes8 records.
  /// </summary>
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_8(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_9(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocRotatedDimActionBody_11(global::System.IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocRotatedDimActionBody_12(global::System.IntPtr parentActionId);
  public delegate int SwigDelegateOdDbImpAssocRotatedDimActionBody_13(global::System.IntPtr pEdgeParam, global::System.IntPtr geometry, global::System.IntPtr parentActionId, global::System.IntPtr edgeRef);
  public delegate int SwigDelegateOdDbImpAssocRotatedDimActionBody_14(global::System.IntPtr geometry, global::System.IntPtr snapPointParamId, global::System.IntPtr ptPoint, global::System.IntPtr ptDimPoint, global::System.IntPtr parentActionId);

  /// <summary>
  /// Exact parameter lists used to find overrides by reflection. A list that does not match the
  /// managed signature would hide a real override, so the wrong native route would be taken.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// MakeByRefType matches the out parameter of auditAssociativeDataOverride. A plain type would
  /// not find a method whose parameter is passed by reference.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(global::QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// The last entry is by-ref because resetEdgeRefs takes its edge reference with ref. That lets
  /// the callback detect a replaced reference.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(global::QUALENIX.Drawings.DbConstraints.OdDbAssocEdgeActionParam), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}
}
