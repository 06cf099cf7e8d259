/*
 * Exposes a native smart-center action body to .NET and lets .NET subclasses override its virtual
 * methods. Each instance holds a handle to its native counterpart. The parameterless constructor
 * creates that object, then registers callback delegates for those of the thirteen director
 * methods that the runtime type redeclares. Managed calls go out through
 * DbConstraints_GlobalsPINVOKE, and after each call any error recorded on the native side is
 * rethrown as a managed exception. Native calls come back through the private SwigDirectorMethod
 * adapters, which wrap raw pointers in managed objects, call the virtual method and turn managed
 * exceptions into native errors.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
public class OdDbImpSmartCenterActionBodyBase : OdDbImpAssocActionBody {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by SWIGUpcast
  /// to its own type, while this class keeps the unconverted pointer for its own native calls.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpSmartCenterActionBodyBase(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle of obj, or a handle around IntPtr.Zero when obj is null, so a null
  /// wrapper can be passed straight to a native call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpSmartCenterActionBodyBase obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The ownership flag is cleared before delete is called, and
  /// the handle is then zeroed, so a second Dispose skips both steps and nothing is deleted twice.
  /// A wrapper created with cMemoryOwn false only drops its handle. The base Dispose runs in every
  /// case, after this class has released its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpSmartCenterActionBodyBase(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. If native construction recorded an error,
  /// it is thrown here before any callbacks are connected.
  /// </summary>
  public OdDbImpSmartCenterActionBodyBase() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpSmartCenterActionBodyBase(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// When the runtime type redeclares dwgInFields, the native director would route a virtual call
  /// back into managed code. In that case the SwigExplicit entry point runs the native base
  /// implementation directly, which lets an override call base.dwgInFields without recursing.
  /// Otherwise the normal virtual entry point is used. The native int status is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) { int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dwgInFieldsSwigExplicitOdDbImpSmartCenterActionBodyBase(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    // Native errors are not thrown across the P/Invoke boundary; they are stored and rethrown here
    // once the call has returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    QUALENIX.Kernel.TD_RootIntegrated.OdResult result = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    return result;
  }

  /// <summary>
  /// Same explicit-versus-virtual dispatch as dwgInFields, with no result to convert.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dwgOutFieldsSwigExplicitOdDbImpSmartCenterActionBodyBase(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as dwgInFields, for the DXF filer; the int status becomes an OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) { int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dxfInFieldsSwigExplicitOdDbImpSmartCenterActionBodyBase(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    QUALENIX.Kernel.TD_RootIntegrated.OdResult result = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    return result;
  }

  /// <summary>
  /// Same dispatch as dwgOutFields, for the DXF filer.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dxfOutFieldsSwigExplicitOdDbImpSmartCenterActionBodyBase(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// idMap goes to native code as a pointer passed by reference, so the native side can replace the
  /// mapping object. A null idMap is sent as IntPtr.Zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult addMoreObjectsToDeepCloneOverride(OdDbAssocActionBody body, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray additionalObjectsToClone) {
{
      // __ptmb keeps the pointer as it was sent, so the finally block can tell whether the native
      // call changed it.
      IntPtr __ptix = ((object)idMap == null) ? System.IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle; IntPtr __ptmb = __ptix;
      try { int ret = (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_addMoreObjectsToDeepCloneOverrideSwigExplicitOdDbImpSmartCenterActionBodyBase(swigCPtr, OdDbAssocActionBody.getCPtr(body), ref __ptix, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_addMoreObjectsToDeepCloneOverride(swigCPtr, OdDbAssocActionBody.getCPtr(body), ref __ptix, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      QUALENIX.Kernel.TD_RootIntegrated.OdResult result = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      // The finally block runs whether the call returns or throws. A zero pointer first sets idMap
      // to null. A pointer that differs from the one sent is wrapped with GetRXObject and assigned
      // back, so the caller's reference follows the native one. For example, if 0x10 goes out and
      // 0x20 comes back, idMap ends up wrapping the object at 0x20.
      return result;} finally { if (__ptix == System.IntPtr.Zero) idMap = null; if (__ptix != __ptmb) idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(__ptix, true, true); }
}
  }

  /// <summary>
  /// Builds a delegate only for each method that the runtime type redeclares; the other fields stay
  /// null. All thirteen slots are then passed in a fixed order that must match the delegate
  /// numbering and the native connect signature. The delegates live in fields so the garbage
  /// collector does not reclaim them while native code still holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // The two compareWith overloads are told apart only by their parameter type lists,
    // swigMethodTypes6 and swigMethodTypes7.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpSmartCenterActionBodyBase_12(SwigDirectorMethodgetArrayEntity);
    DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBodyBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up an instance method of the runtime type, public or not, with exactly the given
  /// parameter types. It reports whether that method's declaring type is a strict subclass of this
  /// class. IsSubclassOf is false for the class itself, so on a plain
  /// OdDbImpSmartCenterActionBodyBase every check is false. A subclass that redeclares
  /// dwgInFields(OdDbDwgFiler) makes the dwgInFields check true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpSmartCenterActionBodyBase));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback for dependentObjectClonedOverride. Each raw pointer is wrapped with
  /// GetRXObject, the virtual method is called, and its result goes back to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
  }

  /// <summary>
  /// Callback for native dwgInFields: wraps the filer pointer and calls the virtual method, so a
  /// subclass override runs; its OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for native dwgOutFields. Exceptions are converted into native errors here rather than
  /// left to propagate into the native caller. OdError and the two input variants go through
  /// throw_native_OdError; any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for native dxfInFields; works like the dwgInFields callback.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for native dxfOutFields; exceptions are converted as in the dwgOutFields callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for native addMoreObjectsToDeepCloneOverride. The idMap argument arrives packed:
  /// director_UnpackData splits it into the mapping pointer and a second value that is later handed
  /// to director_callUpdateFunction. The mapping is wrapped and passed by ref, so the override may
  /// replace it.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr body, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr idMap_mem;IntPtr idMap_idx;QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_idx, out idMap_mem);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_cs = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_idx, false, true);try {
      return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(body, false, false), ref idMap_cs, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally { IntPtr idMap_res = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_cs).Handle; if (idMap_idx != idMap_res) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_mem, idMap_res); QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap); }
  }

  /// <summary>
  /// Callback for the compareWith overload that takes a DWG version. A zero body pointer becomes a
  /// null argument; otherwise a non-owning wrapper is built around it. The version int is cast to
  /// DwgVersion, and the returned string array goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray resultRef = compareWith(((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false)), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion);
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(resultRef).Handle;
  }

  /// <summary>
  /// Same as the overload above, without the version argument.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray resultRef = compareWith(((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false)));
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(resultRef).Handle;
  }

  /// <summary>
  /// Callback for composeForLoad. Format and version arrive as ints and are cast to OdDb_SaveType
  /// and DwgVersion, and a zero audit-info pointer is passed as null. Exceptions are converted as
  /// in the dwgOutFields callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, ((pAuditInfo == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for auditAssociativeDataOverride. It wraps the body pointer and converts exceptions
  /// as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for collectPersSubentNamingDataOverride. The two array pointers are wrapped in
  /// OdDbPersStepIdArray and OdDbPersSubentIdArray objects before the override is called.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for clonePersSubentNamingDataOverride; a zero cloner pointer is passed to the
  /// override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ((apsmc == IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false)));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Callback for getArrayEntity. The body is a lambda returning IntPtr, so every catch path must
  /// end in a throw to satisfy the compiler; each one first raises the matching native error, then
  /// throws the managed exception. The resulting object id goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    return ((Func<global::System.IntPtr>)(() => {
    try {
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId resultRef = getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(resultRef).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex); throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex); throw _ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex); throw _ex;
    } catch (System.Exception _ex) {
      DbConstraints_Globals.throw_native_exception_string(_ex.ToString()); throw _ex;
    }
}))();
  }

  /// <summary>
  /// Signatures of the thirteen native callback slots. The number in each name matches its
  /// swigDelegate field, its swigMethodTypes array and its SwigDirectorMethod adapter, and the
  /// parameter order must match what native code passes.
  /// </summary>
  public delegate int SwigDelegateOdDbImpSmartCenterActionBodyBase_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBodyBase_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBodyBase_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBodyBase_5(IntPtr body, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpSmartCenterActionBodyBase_6(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpSmartCenterActionBodyBase_7(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBodyBase_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpSmartCenterActionBodyBase_12(IntPtr parentActionId);

  /// <summary>
  /// Native pointer of this object as this class sees it. Dispose zeroes it, and every native call
  /// here passes it as the first argument.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_0 swigDelegate0;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_1 swigDelegate1;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_2 swigDelegate2;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_3 swigDelegate3;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_4 swigDelegate4;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_5 swigDelegate5;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_6 swigDelegate6;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_7 swigDelegate7;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_8 swigDelegate8;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_9 swigDelegate9;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_10 swigDelegate10;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_11 swigDelegate11;
  private SwigDelegateOdDbImpSmartCenterActionBodyBase_12 swigDelegate12;
  /// <summary>
  /// Exact parameter type lists that SwigDerivedClassHasMethod uses to find an override; array N
  /// belongs to delegate N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType is needed so the lookup matches the ref OdDbIdMapping parameter; the plain type
  /// would not find the method.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// The by-ref type matches the out parameter of auditAssociativeDataOverride, since reflection
  /// treats out parameters as by-ref.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private object locker = new object();
}
}
