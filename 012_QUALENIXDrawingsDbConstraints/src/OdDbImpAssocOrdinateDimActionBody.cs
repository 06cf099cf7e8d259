/*
 * Wraps a native ordinate-dimension associative action body so .NET code can use it and subclass
 * it. Each wrapper holds a native pointer, and Dispose deletes the native object only when the
 * wrapper owns it. The parameterless constructor creates and owns a native object and registers
 * callback delegates, so native code can reach managed overrides through the private director
 * methods. Each public override uses reflection to check whether a subclass redefines the method,
 * and picks the native entry to call from that answer. Pending native exceptions are rethrown as
 * managed exceptions after each call, and managed exceptions raised inside callbacks are handed
 * back to native code as native errors.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

public class OdDbImpAssocOrdinateDimActionBody : OdDbImpAssocAnnotationActionBody {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class keeps its own upcast copy,
  /// and getCPtr hands this one out to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable method, indexed like swigMethodTypes0 to swigMethodTypes14. Storing
  /// the delegates in fields keeps them reachable, so the garbage collector cannot reclaim them
  /// while native code holds function pointers made from them. Each stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocOrdinateDimActionBody_14 swigDelegate14;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocOrdinateDimActionBody(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocOrdinateDimActionBody obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // dereferenced managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: ownership is cleared before the native delete and the handle is
  /// zeroed afterwards, so a second call finds a zero handle and skips straight to the base
  /// Dispose. A non-owning wrapper only drops its handle and never deletes the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocOrdinateDimActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. Objects made this way are the only ones
  /// wired for callbacks, because SwigDirectorConnect runs only here.
  /// </summary>
  public OdDbImpAssocOrdinateDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocOrdinateDimActionBody(), true) {
    // The native constructor records failures instead of throwing across the boundary, so the
    // check must run before any further use of the new pointer.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction: connecting needs a valid swigCPtr, and it must run before native
    // code calls back into an override.
    SwigDirectorConnect();
    // Hands this object to the kernel's delegate holder so the callback delegates are registered
    // there as well.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass overrides dwgInFields, the explicit native entry runs the native base
  /// implementation directly. Otherwise the ordinary native entry is used. For example, an override
  /// that calls base.dwgInFields takes the explicit path, so native code does not dispatch back
  /// into that same override. The native int result is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    // A native error during the call is stored as pending and thrown here as a managed exception,
    // before the result is returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as dwgInFields, without a return value. The explicit entry is chosen whenever a
  /// subclass overrides dwgOutFields.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF read with the same dispatch rule: a subclass override selects the explicit native base
  /// entry, otherwise the native virtual entry runs.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields. A pending native exception is rethrown after either branch.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// swigMethodTypes12 is the same lookup used by SwigDirectorConnect, so the dispatch choice here
  /// agrees with whether a callback delegate was registered for evaluateOverride.
  /// </summary>
  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssocOrdinateDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate only for each method that a subclass actually redefines and leaves the rest
  /// null. All fifteen slots are then passed to native code in one fixed order that matches the
  /// delegate types. The two compareWith overloads are told apart only by their parameter type
  /// arrays, 5 and 6.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocOrdinateDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // The argument order is positional and must match the native connect signature; reordering
    // these would bind callbacks to the wrong methods.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocOrdinateDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up the method by exact parameter types on the runtime type, including non-public
  /// instance methods. It returns true only when the found method is declared in a class derived
  /// from this one. For example, if class Foo derives from this class and overrides dxfInFields,
  /// the lookup returns Foo's method, its DeclaringType is Foo, and the result is true. On a plain
  /// instance of this class the declaring type is this class itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocOrdinateDimActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback entry: each raw pointer is resolved to its managed wrapper through
  /// GetRXObject, the virtual override runs, and its enum result goes back to native code as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(nint thisBody, nint dependency, nint original, nint clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
  }

  /// <summary>
  /// Callback for reading DWG data. The filer pointer is resolved to a managed filer, and the
  /// OdResult from the override is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler >(pFiler));
  }

  /// <summary>
  /// Managed exceptions must not cross into native code, so every exception is caught here. The
  /// three OdError-style types are passed on as native errors, and any other exception is passed as
  /// its full text. The specific catches come before Exception so those types keep their error
  /// form.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
try {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler >(pFiler));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// DXF read callback; it mirrors SwigDirectorMethoddwgInFields with a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler >(pFiler));
  }

  /// <summary>
  /// DXF write callback, with the same exception translation as the DWG write callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler >(pFiler));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The body pointer is wrapped without ownership, so the temporary wrapper never deletes the
  /// native body; a zero pointer becomes null. The int version is cast to DwgVersion, and the raw
  /// handle of the returned string array goes back to native code. The immediately invoked lambda
  /// just lets the body use a local before returning.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_0(nint bodyIDToCompare, int filerVersion) {
    return new Func< nint > (() => { QUALENIX.Kernel.TD_RootIntegrated.OdStringArray res = compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion);
  return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(res).Handle;
  } )() ;
  }

  /// <summary>
  /// Overload without a version argument. It is found through swigMethodTypes6, and its delegate
  /// fills slot 6, separate from the versioned overload.
  /// </summary>
  private nint SwigDirectorMethodcompareWith__SWIG_1(nint bodyIDToCompare) {
    return new Func< nint > (() => { QUALENIX.Kernel.TD_RootIntegrated.OdStringArray res = compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false));
  return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(res).Handle;
  } )() ;
  }

  /// <summary>
  /// format and version arrive as ints and are cast to the save-type and DwgVersion enums. A zero
  /// audit-info pointer is passed as null, and any other pointer gets a non-owning wrapper.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(nint pObj, int format, int version, nint pAuditInfo) {
try {
    composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject >(pObj), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The override's status parameter is by-reference, which is why swigMethodTypes8 uses
  /// MakeByRefType; the lookup would miss an override declared with a plain parameter.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(nint thisBody, OdDbAssocStatus parentActionHandling) {
try {
    auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbAssocActionBody >(thisBody), out parentActionHandling);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// Both arrays are wrapped without ownership, so they stay owned by the native caller and the
  /// override works on the native arrays in place.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(nint thisBody, nint stepIds, nint persSubentIds) {
try {
    collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbAssocActionBody >(thisBody), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// A zero cloner pointer reaches the override as null; otherwise it is wrapped without taking
  /// ownership.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(nint thisBody, nint apsmc) {
try {
    clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbAssocActionBody >(thisBody), apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The lambda must return a value on every path, so each catch rethrows after reporting the error
  /// to native code. The incoming id is wrapped with the ownership flag set. The handle of the id
  /// returned by the override is passed back as a raw pointer.
  /// </summary>
  private nint SwigDirectorMethodgetArrayEntity(nint parentActionId) {
    return new Func< nint > (() => {
try {
  HandleRef res = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true))) ;
  return res.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e); throw e;
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e;
}
}
 )() ;
  }

  private void SwigDirectorMethodevaluateOverride(nint parentActionId) {
try {
    evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
} catch (Exception e) { QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
}
}

  /// <summary>
  /// The edge reference is passed by reference. The packed native argument is split into the
  /// current pointer and the data needed to write a new value back. The finally block runs even
  /// when the override throws: if the override replaced the reference, the new handle is sent back
  /// through the update function, and the packed data is always freed. For example, assigning a new
  /// OdDbEdgeRef changes the handle and triggers the update, while leaving it untouched skips the
  /// update.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(nint pEdgeParam, nint geometry, nint parentActionId, nint edgeRef) {
  IntPtr _input2;
  nint _d2;
  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(edgeRef, out _input2, out _d2);
  QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef _ref2 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(_input2, false, true);
try {
    return (int)resetEdgeRefs(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject< OdDbAssocEdgeActionParam >(pEdgeParam, true, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject< QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d >(geometry), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref _ref2);
} finally {
  nint _output = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(_ref2).Handle;
  if (_input2 != _output) {
QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(_d2, _output);  
}
  QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);}
  }

  /// <summary>
  /// Wraps the curve, the two object ids and the two points, each with the ownership flag shown in
  /// its constructor call, and returns the override's enum result as an int.
  /// </summary>
  private int SwigDirectorMethodsetDataToActionParam(nint geometry, nint snapPointParamId, nint ptPoint, nint ptDimPoint, nint parentActionId) {
    return (int)setDataToActionParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject< QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d >(geometry), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// Native-facing signatures for the callbacks: pointers travel as nint, and enum results and
  /// versions travel as int. The number in each name is the slot index used by SwigDirectorConnect
  /// and by swigMethodTypes.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocOrdinateDimActionBody_0(nint thisBody, nint dependency, nint original, nint clone);
  public delegate int SwigDelegateOdDbImpAssocOrdinateDimActionBody_1(nint pFiler);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_2(nint pFiler);
  public delegate int SwigDelegateOdDbImpAssocOrdinateDimActionBody_3(nint pFiler);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_4(nint pFiler);
  public delegate nint SwigDelegateOdDbImpAssocOrdinateDimActionBody_5(nint bodyIDToCompare, int filerVersion);
  public delegate nint SwigDelegateOdDbImpAssocOrdinateDimActionBody_6(nint bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_7(nint pObj, int format, int version, nint pAuditInfo);
  /// <summary>
  /// The status travels by value here, although the managed override declares it by reference.
  /// </summary>
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_8(nint thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_9(nint thisBody, nint stepIds, nint persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_10(nint thisBody, nint apsmc);
  public delegate nint SwigDelegateOdDbImpAssocOrdinateDimActionBody_11(nint parentActionId);
  public delegate void SwigDelegateOdDbImpAssocOrdinateDimActionBody_12(nint parentActionId);
  public delegate int SwigDelegateOdDbImpAssocOrdinateDimActionBody_13(nint pEdgeParam, nint geometry, nint parentActionId, nint edgeRef);
  public delegate int SwigDelegateOdDbImpAssocOrdinateDimActionBody_14(nint geometry, nint snapPointParamId, nint ptPoint, nint ptDimPoint, nint parentActionId);

  /// <summary>
  /// Exact parameter lists used for the reflection lookup. They must match the override signatures
  /// exactly, including by-reference types made with MakeByRefType. If an override's signature
  /// changes without a matching change here, the lookup fails and the override is never connected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// MakeByRefType matches the by-reference status parameter of auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// The last entry is by-reference because resetEdgeRefs may replace the edge reference it
  /// receives.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbAssocEdgeActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}

}
