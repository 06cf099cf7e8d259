/*
 * Wraps a native array-modify action body behind a managed class. Each public call goes through an
 * entry point on DbConstraints_GlobalsPINVOKE and then rethrows any native error queued during
 * that call. Calls also run the other way. At construction, reflection finds which virtual methods
 * a subclass overrides, delegates are built only for those, and they are registered with the
 * native object so native code can call the managed overrides. Overridable wrappers switch to the
 * "SwigExplicit" entry point when a subclass overrides them. That reaches the native class's own
 * implementation and avoids looping back into the override. Whether Dispose deletes the native
 * object depends on the cMemoryOwn flag.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using System.Reflection;
namespace QUALENIX.Drawings.DbConstraints { public class OdDbImpAssocArrayModifyActionBody : OdDbImpAssocArrayActionBody
{
  /// <summary>
  /// Native pointer for this level of the hierarchy. Dispose sets it to IntPtr.Zero, so a zero
  /// handle marks a wrapper whose native object is gone.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Delegates live in fields so they stay reachable for as long as native code holds function
  /// pointers to them. A null field means the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocArrayModifyActionBody_14 swigDelegate14;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocArrayModifyActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocArrayModifyActionBody obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises competing Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose finds swigCMemOwn
          // false and does not delete the same native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayModifyActionBody(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls never use a
        // pointer this wrapper no longer vouches for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was released here, so the base levels always get their own
      // cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (cMemoryOwn true).
  /// </summary>
  public OdDbImpAssocArrayModifyActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayModifyActionBody(), true) {
    // The pending-exception check comes before SwigDirectorConnect, so a failed native
    // construction throws before any callbacks are registered against the new pointer.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native side along
    // with the delegates.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocArrayModifyActionBody>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // For a subclass instance whose override calls base.dwgInFields, the explicit entry point runs
    // the native implementation directly. The plain entry point would be dispatched back through
    // the registered delegate into the override again. For a plain instance, no override exists
    // and the normal entry point is used.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dwgInFieldsSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    // The native side records an exception instead of throwing across the boundary. Every wrapper
    // checks it right after the call, so native failures surface as managed exceptions at the call
    // site.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dxfInFieldsSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void composeForLoad(OdDbObject pObject, OdDb_SaveType format, DwgVersion version, OdDbAuditInfo pAuditInfo) {
    // The enum arguments cross the boundary as their int values and are cast back to the enum
    // types in SwigDirectorMethodcomposeForLoad.
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_composeForLoadSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_composeForLoad(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult getOverridenItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    // Not virtual in this wrapper, so it has no override check and always uses the single native
    // entry point. The result is the native OdResult cast back to the managed enum.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_getOverridenItems(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setOverridenItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_setOverridenItems(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool controlsItem(OdDbItemLocator index) {
    bool ret = SwigDerivedClassHasMethod("controlsItem", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_controlsItemSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbItemLocator.getCPtr(index)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_controlsItem(swigCPtr, OdDbItemLocator.getCPtr(index));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult createInstance(OdDbObjectId arrayId, OdArray_OdDbItemLocator_OdObjectsAllocator indices, OdDbObjectIdArray subEnt, ref OdDbVertexRef basePoint, OdDbObjectId actionBodyId) {
    // The native call takes a pointer by reference and may replace it. A null basePoint is sent as
    // a zero pointer.
    IntPtr hptrbasePoint = (basePoint == null) ? IntPtr.Zero : OdDbVertexRef.getCPtr(basePoint).Handle;
    // Keeps the pointer as sent, so the finally block can tell whether the native call changed it.
    IntPtr hptrbasePoint_original = hptrbasePoint;
    OdResult ret;
    try {
      ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_createInstance(OdDbObjectId.getCPtr(arrayId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), OdDbObjectIdArray.getCPtr(subEnt).Handle, ref hptrbasePoint, OdDbObjectId.getCPtr(actionBodyId));
      // Only the raw Handle of subEnt is passed, not a HandleRef. Without KeepAlive, subEnt could
      // be collected, and its finalizer run, while native code is still using the array.
      GC.KeepAlive(subEnt);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Runs in finally, so the ref argument reflects the native state even when a pending
      // exception is thrown. If native set the pointer to zero, the caller's reference becomes
      // null.
      if(hptrbasePoint == IntPtr.Zero) basePoint = null;
      // A different non-zero pointer is wrapped in a new OdDbVertexRef through GetRXObject. An
      // unchanged pointer leaves the caller's object as it was. Example: sent H, got back H,
      // nothing changes; sent H, got back K, basePoint now wraps K; sent zero, got back zero,
      // basePoint stays null.
      if(hptrbasePoint != hptrbasePoint_original) basePoint = Helpers.GetRXObject<OdDbVertexRef>(hptrbasePoint, true, true);
    }
    return ret;
  }

  public override void evaluateOverride(OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_evaluateOverrideSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult addMoreObjectsToDeepCloneOverride(OdDbAssocActionBody thisBody, ref OdDbIdMapping idMap, OdDbObjectIdArray additionalObjectsToClone) {
    // Uses the same by-reference pointer scheme as createInstance. The ref idMap may come back
    // null, unchanged or replaced by a new wrapper.
    IntPtr hptridMap = (idMap == null) ? IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
    IntPtr hptridMap_original = hptridMap;
    OdResult ret;
    try {
      ret = SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5) ? 
                (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_addMoreObjectsToDeepCloneOverrideSwigExplicitOdDbImpAssocArrayModifyActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), ref hptridMap, OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle) : 
                (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_addMoreObjectsToDeepCloneOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), ref hptridMap, OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if(hptridMap == IntPtr.Zero) idMap = null;
      if(hptridMap != hptridMap_original) idMap = Helpers.GetRXObject<OdDbIdMapping>(hptridMap, true, true);
    }
    return ret;
  }

  public override OdDbObjectId GetArrayEntity(OdDbObjectId parentActionId) {
    // The returned pointer is wrapped with ownership true, so the new OdDbObjectId wrapper is
    // responsible for releasing it.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_GetArrayEntity(swigCPtr, OdDbObjectId.getCPtr(parentActionId)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Builds a delegate only when the runtime type overrides the method. Every slot is still
    // passed to director_connect, with null for methods that are not overridden. The two
    // compareWith overloads are told apart by swigMethodTypes6 and swigMethodTypes7.
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_12(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_13(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("controlsItem", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbImpAssocArrayModifyActionBody_14(SwigDirectorMethodcontrolsItem);
    // All fifteen delegates are passed in a fixed order. That order must match the parameter order
    // of the native connect entry point, or callbacks would reach the wrong method.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

#pragma warning disable 1591

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type by exact parameter types, including by-ref types for
    // ref and out parameters. If a method signature changes, its type array must change with it.
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // True only when the found method is declared below this class. Example: a subclass that
    // overrides dwgInFields yields the subclass as DeclaringType, so the result is true. A plain
    // OdDbImpAssocArrayModifyActionBody yields this class or an ancestor, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocArrayModifyActionBody));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    // The native pointers are wrapped as non-owning wrappers, so managed cleanup never deletes
    // objects the native caller still owns. The OdResult is returned to native code as an int.
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    // Void callbacks catch every exception and hand it back as a native error, so no managed
    // exception unwinds through native frames. OdEdEmptyInput, OdEdOtherInput and OdError go
    // through throw_native_OdError. Any other exception is passed as its ToString() text.
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    // The idMap argument is packed native data holding the current pointer and the original
    // pointer.
    IntPtr idMap_ptr;
    IntPtr idMap_original;
    OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_ptr, out idMap_original);
    // The override receives the map wrapper by ref and may replace it.
    OdDbIdMapping idMap_ = Helpers.GetRXObject<OdDbIdMapping>(idMap_ptr, false, true);
    try{
    return (int)addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref idMap_, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // A null idMap_ gives a zero handle here. That counts as a change and is also reported
      // through the update call.
      IntPtr tmp_idMap_ = OdDbIdMapping.getCPtr(idMap_).Handle;
      // The native side is told only when the override substituted a different map. The packed
      // data is freed in every case, including when the override throws.
      if(idMap_ptr != tmp_idMap_) OdSwigDirectorHelper.director_callUpdateFunction(idMap_original, tmp_idMap_);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    // A zero pointer becomes a null argument. The override's OdStringArray is returned as its raw
    // handle, and a null result gives a zero pointer.
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    // Same conversion as the overload above, without the filer version.
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pObject, int format, int version, IntPtr pAuditInfo) {
    try {
      // A zero audit-info pointer becomes null. Otherwise a non-owning OdDbAuditInfo is built
      // around it, and the int arguments are cast back to their enums.
      composeForLoad(Helpers.GetRXObject<OdDbObject>(pObject, false, false), (OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      // The status is passed as an out argument, so the override has to assign it before returning
      // normally.
      auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      // Both arrays are wrapped as non-owning views over native memory. The override reads and
      // fills the caller's arrays directly.
      collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      // A zero cloner pointer becomes null. Any other value is wrapped without ownership.
      clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), apsmc == IntPtr.Zero ? null : new TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodaudit(IntPtr pObj, IntPtr pAuditInfo) {
    try {
      // Same null-to-zero conversion for pAuditInfo as in composeForLoad.
      audit(Helpers.GetRXObject<OdDbObject>(pObj, false, false), pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      // Unlike most callbacks here, the object id wrapper is created with ownership true.
      evaluateOverride(new OdDbObjectId(parentActionId, true));
      } catch (OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (OdError e) { DbConstraints_Globals.throw_native_OdError(e);
      } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
  }

  private bool SwigDirectorMethodcontrolsItem(IntPtr index) {
    // The locator is wrapped without ownership, and the override's bool goes straight back to
    // native code. This callback has no exception handling.
    return controlsItem(new OdDbItemLocator(index, false));
  }
#pragma warning restore 1591


  #region Private implementation

  #region DERIVED FEATURE CHECK ATTRIBUTES

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Each must match its method's managed
  /// signature exactly, or the lookup will not find the override.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter. A plain typeof would not find that
  /// signature.
  /// </summary>
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(OdDbImpAssocActionBody) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// Reflection represents an out parameter as a by-ref type too, so this matches the out
  /// OdDbAssocStatus parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbAssocActionBody), typeof(TD_3DSolidHistory.OdDbPersStepIdArray), typeof(TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDbAssocActionBody), typeof(TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(OdDbObject), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbItemLocator) };
  #endregion

  /// <summary>
  /// Callback signatures seen by native code: objects travel as IntPtr and enums as int. Their
  /// shapes must match what director_connect expects for each slot.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocArrayModifyActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_12(IntPtr pObj, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_13(IntPtr parentActionId);
  public delegate bool SwigDelegateOdDbImpAssocArrayModifyActionBody_14(IntPtr index);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  /// <summary>
  /// Returns the raw handle of the produced string array rather than a managed object.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayModifyActionBody_6(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayModifyActionBody_7(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_8(IntPtr pObject, int format, int version, IntPtr pAuditInfo);
  /// <summary>
  /// The status crosses the boundary by value in this callback.
  /// </summary>
  public delegate void SwigDelegateOdDbImpAssocArrayModifyActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  #endregion
} 
}
