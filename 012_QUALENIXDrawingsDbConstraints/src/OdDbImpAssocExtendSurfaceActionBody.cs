/*
 * Wraps a native extend-surface action body in a managed class. The native object's handle is kept
 * in swigCPtr, and calls such as setDistance, distance and the filer and evaluate methods are
 * forwarded through the P/Invoke layer; after each call, any native exception left pending is
 * rethrown as a managed exception. For each overridable method, a reflection check against the
 * swigMethodTypes signatures decides whether the native base implementation or the normal virtual
 * entry is called. The parameterless constructor registers delegates so native code can call back
 * into managed overrides; each callback wraps native pointers as managed objects and converts
 * managed exceptions into native errors. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
/// <summary>
/// Besides its own handle, each instance passes a pointer converted to the base native type up to
/// the base wrapper, so base and derived wrappers each hold a handle of their own type.
/// </summary>
public class OdDbImpAssocExtendSurfaceActionBody : OdDbImpAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Handle to the native object typed as this class. The HandleRef keeps this wrapper reachable
  /// while a native call that receives it is running. Dispose sets it to a zero handle, so getCPtr
  /// and later forwarded calls then pass a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per callback slot, 0 to 13, matching the swigMethodTypes arrays and
  /// delegate types with the same index. A field stays null unless the runtime subclass overrides
  /// that method. Keeping the delegates in fields means each delegate handed to native code stays
  /// reachable for as long as this wrapper does.
  /// </summary>
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_0 swigDelegate0;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_1 swigDelegate1;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_2 swigDelegate2;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_3 swigDelegate3;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_4 swigDelegate4;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_5 swigDelegate5;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_6 swigDelegate6;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_7 swigDelegate7;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_8 swigDelegate8;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_9 swigDelegate9;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_10 swigDelegate10;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_11 swigDelegate11;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_12 swigDelegate12;
  private OdDbImpAssocExtendSurfaceActionBody.SwigDelegateOdDbImpAssocExtendSurfaceActionBody_13 swigDelegate13;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocExtendSurfaceActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocExtendSurfaceActionBody obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before the native delete, so
  /// a second Dispose, or one re-entered during the delete, cannot delete twice. Example: on the
  /// first call with ownership, the object is deleted and the handle zeroed. On a second call the
  /// handle is already zero, so only base.Dispose runs. Base disposal always comes last so the base
  /// wrapper can release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocExtendSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. A pending native exception is rethrown
  /// before any callbacks are connected, so a failed construction never registers delegates.
  /// SwigDirectorConnect must run after this(...) has stored swigCPtr, because it passes that
  /// handle to native code.
  /// </summary>
  public OdDbImpAssocExtendSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocExtendSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // When the runtime type overrides dwgInFields, the explicit native base entry is called. This
    // way a subclass calling base.dwgInFields reaches the native implementation instead of being
    // routed back to its own override through the callback. Otherwise the regular virtual entry is
    // used. The native int result is cast directly to OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocExtendSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    // Each forwarded call checks for an exception recorded by the native layer during the call and
    // rethrows it here, so failures surface as managed exceptions rather than as a returned code.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // Uses the same explicit-or-virtual choice as dwgInFields, keyed on swigMethodTypes2. It
    // returns nothing, so errors arrive only through the pending-exception check.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocExtendSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // DXF reading follows the same pattern as dwgInFields, with the overload check made against
    // the DXF filer signature in swigMethodTypes3.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocExtendSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // DXF writing mirrors dwgOutFields, using swigMethodTypes4 for the override check.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocExtendSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // The override check uses the single OdDbObjectId parameter in swigMethodTypes13; the id is
    // passed as its native handle.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocExtendSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not overridable through a callback, so it always calls one native entry. The distance is
  /// passed together with the expression and evaluator id strings. A null pAction is passed as a
  /// null pointer via getCPtr.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDistance(double distance, OdDbAssocAction pAction, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_setDistance(swigCPtr, distance, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The two strings are copied to unmanaged UTF-16 memory and passed by reference, so native code
  /// can replace either pointer. The resolvedPtr copies remember the original addresses. In
  /// finally, a pointer that differs from its saved address is read back into the ref string; an
  /// unchanged pointer leaves the caller's string as it was. Example: if expression is "d1" and
  /// native code keeps the same pointer, expression stays "d1". Both buffer variables are then
  /// freed with FreeCoTaskMem, even when the call throws.
  /// </summary>
  public double distance(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    global::System.IntPtr expressioninPtr = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(expression);
    global::System.IntPtr expressionresolvedPtr = expressioninPtr; 
    global::System.IntPtr evaluatorIdinPtr = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(evaluatorId);
    global::System.IntPtr evaluatorIdresolvedPtr = evaluatorIdinPtr; 
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_distance(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expressioninPtr , ref evaluatorIdinPtr );
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expressioninPtr != expressionresolvedPtr) expression = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(expressioninPtr);
      if (evaluatorIdinPtr != evaluatorIdresolvedPtr) evaluatorId = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(evaluatorIdinPtr);
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(expressioninPtr);
      global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(evaluatorIdinPtr);
    }
  }

  /// <summary>
  /// Creates a delegate only for methods the runtime subclass overrides, leaving the others null.
  /// All fourteen fields are then passed to native code in index order. The two compareWith
  /// overloads share a name and are told apart only by swigMethodTypes6 and swigMethodTypes7.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocExtendSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtendSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance members. The result is true only when the found method is declared in a
  /// strict subclass of this class. Example: for a subclass that overrides dwgOutFields, the lookup
  /// finds the override, its DeclaringType is the subclass, and the result is true. For a plain
  /// instance of this class, the declaring type is this class or a base, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocExtendSurfaceActionBody));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
    // Each native pointer is wrapped through GetRXObject. The override's result is cast to int for
    // the native caller.
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody),QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(dependency),QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original),QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
  }

  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    // The managed result enum is cast back to int for native code; the filer pointer is wrapped
    // through GetRXObject.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
  }

  /// <summary>
  /// Void callbacks catch everything so that no managed exception unwinds through native frames.
  /// The catch clauses run from the specific error types down to System.Exception. Errors of the
  /// library's own types are rethrown natively as errors, and any other exception is passed on as
  /// its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    // The DXF read callback has the same shape as the DWG one; the int result lets native code see
    // the override's OdResult.
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
  }

  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  /// <summary>
  /// The incoming idMap is packed data, unpacked into a pointer for the managed wrapper and a
  /// native pointer. The override receives the wrapper by ref. If it substitutes a different
  /// mapping, its handle no longer matches idMap_reflection, and the update function is told about
  /// the new address. The packed data is freed in finally whether or not the override throws. The
  /// extra-objects array is wrapped without ownership, so the native caller keeps it.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
    global::System.IntPtr idMap_reflection;
    global::System.IntPtr native_idMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_reflection, out native_idMap);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping inOut_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_reflection, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody),ref inOut_idMap,new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      global::System.IntPtr inOut_idMapAddr_ptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(inOut_idMap).Handle;
      if(idMap_reflection != inOut_idMapAddr_ptr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(native_idMap, inOut_idMapAddr_ptr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr paramIDToCompare, int filerVersion) {
    // A zero pointer becomes a null argument; otherwise a non-owning wrapper is built, so the
    // native object is not deleted when that wrapper is disposed. The int filer version is cast to
    // DwgVersion. The returned string array is handed back as its raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((paramIDToCompare == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr paramIDToCompare) {
    // This is the single-argument overload, with the same null and ownership handling as
    // compareWith__SWIG_0 but without a version.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((paramIDToCompare == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The int format and version are cast to OdDb_SaveType and DwgVersion. A zero audit-info pointer
  /// becomes null, and a non-zero one is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj),(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format,(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version,(pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody),out parentActionHandling);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  /// <summary>
  /// Both id arrays are wrapped without ownership, so the native arrays remain owned by the native
  /// caller.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody),new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false),new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
    try {
      // A zero cloner pointer is passed as null; a non-zero one is wrapped without taking
      // ownership.
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody),(apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
    // The body runs inside an immediately invoked Func so the try block can return the id's
    // handle. Each catch forwards the error to native code and then throws, which gives every path
    // of a method returning IntPtr either a value or an exception.
    return new System.Func<global::System.IntPtr>(() => {
    try {
      // Unlike the other callbacks, the incoming id is wrapped with ownership set to true. The
      // handle of the id returned by the override is what native code receives.
      global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
      throw __native_e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
      throw __native_e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
      throw __native_e;
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
      throw e;
    }}
    )();
  }

  private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
    try {
      // The parent action id is wrapped with ownership set to true, like in getArrayEntity.
      evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __native_e) {
      DbConstraints_Globals.throw_native_OdError(__native_e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());    
    }
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod: array n matches delegate n and the
  /// method name checked in SwigDirectorConnect. MakeByRefType marks ref and out parameters, which
  /// an exact-type lookup must match. They are static because every instance checks the same
  /// signatures.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbImpAssocActionBody) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Native-facing callback signatures: objects travel as IntPtr, and enums and results as int,
  /// except slot 9, which takes OdDbAssocStatus directly. Each delegate's shape must match what the
  /// native connect call expects for that slot.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocExtendSurfaceActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocExtendSurfaceActionBody_1(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_2(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocExtendSurfaceActionBody_3(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_4(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocExtendSurfaceActionBody_5(global::System.IntPtr thisBody, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocExtendSurfaceActionBody_6(global::System.IntPtr paramIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocExtendSurfaceActionBody_7(global::System.IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_8(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_9(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_11(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocExtendSurfaceActionBody_12(global::System.IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocExtendSurfaceActionBody_13(global::System.IntPtr parentActionId);
}
}
