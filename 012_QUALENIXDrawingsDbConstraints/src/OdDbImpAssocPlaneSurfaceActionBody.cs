/*
 * Wraps a native plane-surface action body in a managed class and lets managed subclasses override
 * fourteen of its virtual methods, so that native code calls back into managed code. The
 * parameterless constructor creates and owns the native object, then SwigDirectorConnect uses
 * reflection to find which of those methods the runtime type redeclares and hands the native side
 * one delegate per overridden method. Native-to-managed calls pass through the SwigDirectorMethod
 * adapters, which wrap raw pointers in proxies and pass managed exceptions to native error
 * reporting. The three public overrides go the other way and pick a separate explicit native entry
 * point when a subclass overrides the method. Dispose deletes the native object only while this
 * proxy owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = global::QUALENIX.Kernel.TD_RootIntegrated;

public class OdDbImpAssocPlaneSurfaceActionBody : OdDbImpAssocExtrudedSurfaceActionBody {
  /// <summary>
  /// Holds the pointer exactly as created or received for this type. The base class receives the
  /// upcast address instead, so the two can differ. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback delegates are kept in fields so they stay reachable as long as this object does,
  /// because native code holds only their function pointers. Each field stays null unless the
  /// runtime type overrides the matching method. The new modifier hides same-named fields of the
  /// base class.
  /// </summary>
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_0 swigDelegate0;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_1 swigDelegate1;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_2 swigDelegate2;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_3 swigDelegate3;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_4 swigDelegate4;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_5 swigDelegate5;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_6 swigDelegate6;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_7 swigDelegate7;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_8 swigDelegate8;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_9 swigDelegate9;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_10 swigDelegate10;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_11 swigDelegate11;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_12 swigDelegate12;
  new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_13 swigDelegate13;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocPlaneSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already stored the upcast pointer, so this keeps the pointer for
    // this type's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocPlaneSurfaceActionBody obj) {
    // A null proxy becomes a zero handle, so native functions receive a null pointer instead of
    // causing a managed dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zero check make a repeated Dispose call do nothing except run the base
    // Dispose again. Clearing swigCMemOwn before the delete keeps the native object from being
    // deleted twice. Wrapping proxies built with cMemoryOwn false never delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocPlaneSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TD_RootIntegrated.OdResult dxfInFields(TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Chooses between two native entry points: the explicit one when the runtime type overrides
    // dxfInFields, the plain one otherwise. The native integer result is cast back to OdResult.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocPlaneSurfaceActionBody(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_dxfInFields(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    // An error raised inside the native call is recorded as pending and rethrown here as a managed
    // exception, before any result is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Same dispatch rule as dxfInFields, keyed on swigMethodTypes4.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocPlaneSurfaceActionBody(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_dxfOutFields(swigCPtr, TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // Same dispatch rule, keyed on swigMethodTypes13; the object id goes across as its native
    // handle.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocPlaneSurfaceActionBody(swigCPtr, TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_evaluateOverride(swigCPtr, TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created first and owned by this proxy (true). A pending creation error is
  /// thrown before any callbacks are wired up. Only after the director connection is in place is
  /// the instance handed to the delegate holder.
  /// </summary>
  public OdDbImpAssocPlaneSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocPlaneSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Only the parameterless constructor runs this; wrapping an existing pointer through the
  /// (IntPtr, bool) constructor wires up no callbacks. Each check uses the same name and type array
  /// that the matching dispatch or callback relies on.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // Two compareWith overloads exist, so they are told apart by their parameter arrays
    // (swigMethodTypes6 with a version, swigMethodTypes7 without) and get separate delegates.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    // The delegates are passed by position, so their order must match the native connect function:
    // index 0 through 13, null for each method that is not overridden.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocPlaneSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type with exact parameter types, including non-public
    // instance methods, so it returns the most-derived declaration of that signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: for a plain instance, dxfOutFields is
    // declared on this class or an ancestor, so the result is false. For a subclass that overrides
    // dxfOutFields, DeclaringType is that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocPlaneSurfaceActionBody));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    // Every native argument is wrapped with ownership false, so these temporary proxies never
    // delete the native objects. The enum result returns to native code as an int.
    return (int)dependentObjectClonedOverride(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false), TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(original, false), TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(clone, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // The filer is wrapped without ownership; the OdResult goes back to native code as its integer
    // value.
    return (int)dwgInFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    // For void callbacks, OdError-family exceptions are passed on as native errors and any other
    // exception as its string text. This way nothing leaves this method as an unhandled managed
    // exception into native frames.
    try {
      dwgOutFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      // Same exception conversion as dwgOutFields, applied to the DXF filer.
      dxfOutFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr swig_objIdMap;
    IntPtr swig_updateFnIdMap;
    // The native argument packs two pointers: the id-mapping object and a function that updates
    // the caller's reference. Both are unpacked before the override runs.
    TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_objIdMap, out swig_updateFnIdMap);
    
    // The extra true argument is passed only here, where the proxy may be replaced through the ref
    // parameter.
    TD_DbCoreIntegrated.OdDbIdMapping m_idMap = TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(swig_objIdMap, false, true);

    try { 
      // The object array is wrapped without ownership, so ids the override adds land in the native
      // caller's array.
      return (int)addMoreObjectsToDeepCloneOverride(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), ref m_idMap, new TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    }
    finally {
      // If the override assigned a different mapping through ref, its address differs from the
      // original. The update function is then called with the new address so the native side sees
      // the replacement. freeData runs in finally, so the packed data is released even when the
      // override throws.
      IntPtr swig_curAddr_idMap = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(m_idMap).Handle;
      if (swig_objIdMap != swig_curAddr_idMap) {
        TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_updateFnIdMap, swig_curAddr_idMap);
      }
      TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
}

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    // A zero pointer becomes a null argument. The filer version int is cast back to DwgVersion,
    // and the returned string array goes to native code as its raw handle.
    return TD_RootIntegrated.OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return TD_RootIntegrated.OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      // The save type and version arrive as ints and are cast back to their enums. A null
      // audit-info pointer becomes null rather than a proxy around zero.
      composeForLoad(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObj, false), (TD_DbCoreIntegrated.OdDb_SaveType)format, (TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      // The status is received by value from native code and handed to the override as an out
      // argument; exceptions are converted as in the other void callbacks.
      auditAssociativeDataOverride(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), out parentActionHandling);
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      // Both arrays are wrapped without ownership, so the override reads and fills the native
      // caller's arrays directly.
      collectPersSubentNamingDataOverride(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), new TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      // A zero cloner pointer becomes null; otherwise a non-owning proxy is created.
      clonePersSubentNamingDataOverride(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), (apsmc == IntPtr.Zero) ? null : new TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    // This callback returns a value, so each catch first reports the error to native code and then
    // rethrows, which leaves the lambda no error path that would need a return value. Unlike most
    // adapters, the incoming object id is wrapped with ownership true.
    Func<IntPtr> wrapper = () => {
        try {
            HandleRef r = TD_DbCoreIntegrated.OdDbObjectId.getCPtr( getArrayEntity(new TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
            return r.Handle;
        } catch (TD_RootIntegrated.OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (TD_RootIntegrated.OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (TD_RootIntegrated.OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        } catch (System.Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
}
    ;
    return wrapper();
}

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      // The parent action id is wrapped with ownership true, so the id proxy itself owns that
      // native id object.
      evaluateOverride(new TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These arrays are the exact signatures SwigDerivedClassHasMethod looks up. Entries 5 and 9 use
  /// MakeByRefType because those overrides take ref and out parameters. A mismatch means the method
  /// lookup would not find the override.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes1 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  static Type[] swigMethodTypes2 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  static Type[] swigMethodTypes3 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  static Type[] swigMethodTypes4 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(TD_DbCoreIntegrated.OdDbObjectIdArray) };
  static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(TD_RootIntegrated.DwgVersion) };
  static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  static Type[] swigMethodTypes8 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbAuditInfo) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(TD_3DSolidHistory.OdDbPersStepIdArray), typeof(TD_3DSolidHistory.OdDbPersSubentIdArray) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  static Type[] swigMethodTypes12 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  static Type[] swigMethodTypes13 = new Type[] { typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// The native callback shapes: object arguments travel as raw pointers, enums and results as
  /// ints, and returned objects as pointers.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  /// <summary>
  /// The status is the only enum argument declared with its own type instead of int.
  /// </summary>
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_12(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocPlaneSurfaceActionBody_13(IntPtr parentActionId);
}
}
