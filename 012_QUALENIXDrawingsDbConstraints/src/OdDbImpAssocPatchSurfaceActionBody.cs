/*
 * Wraps a native patch-surface associative action body so .NET code can both call it and subclass
 * it. Each instance holds a handle to the native object, and every call passes that handle to the
 * P/Invoke layer, then rethrows any exception that layer recorded as pending. For the overridable
 * members, reflection checks whether a derived .NET type overrides the method. If it does, calls
 * go to the native "SwigExplicit" entry point, and the constructor registers delegates so native
 * code can call back into the override. The callback adapters turn raw pointers into proxy
 * objects, call the virtual method and turn .NET exceptions into native errors.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is built from the upcast pointer, while this class keeps the pointer to the exact
/// native type in its own field.
/// </summary>
public class OdDbImpAssocPatchSurfaceActionBody : OdDbImpAssocExtrudedSurfaceActionBody {
  /// <summary>
  /// Handle to the native object typed as this class. It is set to a zero handle once disposed,
  /// which later Dispose calls use to skip all native work.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocPatchSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocPatchSurfaceActionBody obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The ownership flag is cleared before the native delete, so
  /// a second Dispose cannot delete twice. The handle is zeroed even when this wrapper never owned
  /// the object. The base Dispose always runs last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocPatchSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // When a .NET subclass overrides dxfInFields, the explicit entry point runs the native
    // implementation directly. Without that choice, a base.dxfInFields call from the override
    // could be dispatched back into the same override. When no override exists, the ordinary
    // virtual entry point is used.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
    ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocPatchSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler))
    : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    // The native side records exceptions instead of throwing across the boundary. This check must
    // come right after the call, before the return value is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native result arrives as an int and is cast back to the OdResult enum without range
    // checking.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Uses the same override test and explicit-versus-virtual choice as dxfInFields, with this
    // method's own parameter-type array.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocPatchSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // Uses the same dispatch rule as the other overridable members. A subclass override that calls
    // base reaches the native implementation through the explicit entry point.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocPatchSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setContinuity(int continuity, OdDbAssocAction pAction, string expression, string evaluatorId) {
    // Both strings are passed straight to the native call. The returned status code is the only
    // report of success.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_setContinuity(swigCPtr, continuity, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// expression and evaluatorId are in/out. Each one is copied into an unmanaged UTF-16 buffer and
  /// passed by reference, so the native side may replace the pointer.
  /// </summary>
  public int continuity(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr swig_pointerC0 = Marshal.StringToCoTaskMemUni(expression);
    // The start copies keep the original pointers, so the finally block can tell whether the
    // native call replaced either string.
    IntPtr swig_pointerC0_start = swig_pointerC0;
    IntPtr swig_pointerC1 = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr swig_pointerC1_start = swig_pointerC1;
    int ret;
    try {
    // The return value is the continuity itself. Both strings come back through the ref pointers.
    ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_continuity(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref swig_pointerC0, ref swig_pointerC1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (swig_pointerC0 != swig_pointerC0_start) expression = Marshal.PtrToStringUni(swig_pointerC0);if (swig_pointerC1 != swig_pointerC1_start) evaluatorId = Marshal.PtrToStringUni(swig_pointerC1);Marshal.FreeCoTaskMem(swig_pointerC0);Marshal.FreeCoTaskMem(swig_pointerC1); }
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBulge(double bulge, OdDbAssocAction pAction, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_setBulge(swigCPtr, bulge, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Follows the same in/out string pattern as continuity, but returns the bulge as a double.
  /// </summary>
  public double bulge(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr swig_pointerC0 = Marshal.StringToCoTaskMemUni(expression);
    IntPtr swig_pointerC0_start = swig_pointerC0;
    IntPtr swig_pointerC1 = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr swig_pointerC1_start = swig_pointerC1;
    double ret;
    try {
    // If a pending native exception is rethrown here, the finally block below still runs before
    // the exception leaves the method.
    ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_bulge(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref swig_pointerC0, ref swig_pointerC1);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally { if (swig_pointerC0 != swig_pointerC0_start) expression = Marshal.PtrToStringUni(swig_pointerC0);if (swig_pointerC1 != swig_pointerC1_start) evaluatorId = Marshal.PtrToStringUni(swig_pointerC1);Marshal.FreeCoTaskMem(swig_pointerC0);Marshal.FreeCoTaskMem(swig_pointerC1); }
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, so Dispose will delete it. The steps that
  /// follow need the native pointer to exist already.
  /// </summary>
  public OdDbImpAssocPatchSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocPatchSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because connecting passes swigCPtr to the native
    // side together with the callback delegates.
    SwigDirectorConnect();
    // Passes this instance to the shared delegate holder right after its delegates are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocPatchSurfaceActionBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Creates a callback delegate only for each method that a derived type overrides. The remaining
  /// delegate fields stay null, and all fourteen are then handed to the native side in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // compareWith has two overloads. The two type arrays select between them, so each overload is
    // detected and connected on its own.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocPatchSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    // The delegate order here is the order the native connect function expects. That order is by
    // number, not by the order in which the delegate types are declared.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocPatchSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods of the runtime type. It returns true only when the declaring type is a strict
  /// subclass. For example, on a plain instance of this class the declaring type is this class or
  /// one of its bases, so the result is false and no callback is connected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocPatchSurfaceActionBody));
    return hasDerivedMethod;
  }

  private
  object locker = new object();
  /// <summary>
  /// Unpacks the native id map into a proxy pointer and an update function. The proxy is wrapped
  /// and passed by reference, so the override may substitute a different mapping object.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr proxy = System.IntPtr.Zero;
    IntPtr updateMethod;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out proxy, out updateMethod);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapProxy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(proxy, false, true);
    try {
    return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref idMapProxy, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // After the override returns or throws, the handle of the mapping the override left behind
      // is compared with the original proxy. For example, if the override assigned a new
      // OdDbIdMapping, the handles differ and the update function receives the new one.
      IntPtr updateOriginalIdMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapProxy).Handle;
      if (proxy != updateOriginalIdMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updateMethod, updateOriginalIdMap);
      }
    // The unpacked data is released on every path, whether or not an update was sent.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    // Each native pointer is wrapped through the same helper with the same flags. The override's
    // enum result is cast to int for the native caller.
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    // A zero pointer becomes a null argument. The override's string array is returned to native
    // code as its raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == System.IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // Unlike the void adapters, this one has no catch block, so an exception from the override is
    // not turned into a native error here.
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The catch clauses run from most specific to least. Each of the three Od exception types is
  /// forwarded as a native error, and any other exception is forwarded as its text, so no .NET
  /// exception escapes into native code unconverted.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Mirrors the dxfInFields adapter but uses the DWG filer type, with no exception translation.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
    // Translates exceptions in the same order and the same way as the dxfOutFields adapter.
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    // This overload also receives the filer version as an int and casts it to DwgVersion before
    // calling the override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == System.IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
    // The int format and version values are cast to their enums. A zero audit-info pointer becomes
    // null, so the override must accept a null audit argument.
    composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
    // Wraps thisBody and calls the override, translating exceptions in the same order as the other
    // void adapters.
    auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
    // Both arrays are wrapped with false as the second argument, which this class's own
    // constructor treats as not owning memory. The same flag is assumed for these wrappers.
    collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
    // A zero cloner pointer becomes null. Any other value is wrapped with false as the second
    // argument, in the same way as the arrays above.
    clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), apsmc == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    // The body is wrapped in a Func so that every catch clause can end in a throw. That satisfies
    // the compiler's need for a return value on every path after the native error has been
    // signalled.
    return new System.Func<IntPtr>(() => {try {
    // parentActionId is wrapped with true as the second argument, unlike the other adapters in
    // this class. The returned object id goes back as its raw handle.
    global::System.Runtime.InteropServices.HandleRef swigRetVal = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
    return swigRetVal.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }).Invoke();
  }

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
    // Builds the object id with the same true flag as getArrayEntity, then calls the override with
    // it.
    evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each delegate type's signature matches the native callback it is registered for, using raw
  /// pointers and ints in place of wrapper types. The numeric suffixes line up with the
  /// swigDelegate fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocPatchSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocPatchSurfaceActionBody_1(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocPatchSurfaceActionBody_3(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbImpAssocPatchSurfaceActionBody_12(IntPtr parentActionId);
  public delegate int SwigDelegateOdDbImpAssocPatchSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_2(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_4(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbImpAssocPatchSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocPatchSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate void SwigDelegateOdDbImpAssocPatchSurfaceActionBody_13(IntPtr parentActionId);

  /// <summary>
  /// These fields keep the connected delegates reachable for as long as this wrapper lives. A field
  /// stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocPatchSurfaceActionBody_13 swigDelegate13;

  /// <summary>
  /// Parameter-type arrays used for reflection lookups, one per overridable method and numbered
  /// like the delegates. Arrays 5 and 9 use MakeByRefType so they match the ref or out parameter in
  /// those signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}
} // namespace QUALENIX.Drawings.DbConstraints
