/*
 * Wraps a native extruded-surface action body so managed code can call it, and so managed
 * subclasses can override its virtual methods. The default constructor creates and owns the native
 * object. SwigDirectorConnect then builds one delegate per overridden method and hands them to
 * native code. Native virtual calls arrive in the SwigDirectorMethod handlers, which wrap raw
 * pointers as managed objects, call the override and send errors back as native errors. Public
 * methods go the other way: they pass swigCPtr to a native entry point and rethrow any pending
 * native exception.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Holds two native pointers: swigCPtr for this class, and the upcast pointer given to the base,
/// which the base manages on its own.
/// </summary>
public class OdDbImpAssocExtrudedSurfaceActionBody : OdDbImpAssocPathBasedSurfaceActionBody {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocExtrudedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocExtrudedSurfaceActionBody obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the call failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls. The ownership flag is cleared before the
    // delete, so the delete runs at most once. Zeroing swigCPtr afterwards makes every later call
    // skip this block.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocExtrudedSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when nothing was owned here, so the base can still release the pointer it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the new native object and deletes it on Dispose.
  /// </summary>
  public OdDbImpAssocExtrudedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocExtrudedSurfaceActionBody(), true) {
    // A native failure during construction is recorded instead of thrown across the boundary; it
    // is rethrown here, before the director is connected.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow creation of the native object, because connecting uses swigCPtr; it decides per
    // method whether native virtual calls reach managed overrides.
    SwigDirectorConnect();
    // Runs after the delegates exist, passing this instance to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Callback signatures seen by native code. The number in each name matches the swigDelegate
  /// field and the swigMethodTypes array with the same index. All pointers are raw native addresses
  /// that the handlers below wrap.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_12(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_13(IntPtr parentActionId);

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // When a subclass overrides dwgInFields, the call goes to the explicit entry, so a base call
    // from that override reaches this class's native code instead of coming back through the
    // director into the same override. Otherwise the ordinary virtual entry is used, and the
    // native int becomes an OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocExtrudedSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    // A native exception left pending by the call is rethrown here, before the result is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Same dispatch choice as dwgInFields, keyed on the swigMethodTypes2 signature.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocExtrudedSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Same rule as dwgInFields but for DXF filers; the override lookup uses swigMethodTypes3.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocExtrudedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Same choice again, keyed on swigMethodTypes4, with no result to return.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocExtrudedSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // Uses swigMethodTypes13, the OdDbObjectId signature, to choose between the explicit and the
    // virtual native entry.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocExtrudedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult setTaperAngle(OdDbAssocAction pAction, double dTaperAngle, string expression, string evaluatorId) {
    // Not virtual, so there is no director dispatch; both strings go to native code as plain
    // inputs and the native status comes back as OdResult.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_setTaperAngle(swigCPtr, OdDbAssocAction.getCPtr(pAction), dTaperAngle, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public double taperAngle(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    // Each ref string is copied into unmanaged UTF-16 memory and its first address is kept, so
    // after the call a changed address shows that native code supplied a new string. A null string
    // gives a zero pointer.
    IntPtr swig_ptrTo_expression = Marshal.StringToCoTaskMemUni(expression);
    global::System.IntPtr expression_tmp = swig_ptrTo_expression;
    IntPtr swig_ptrTo_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    global::System.IntPtr evaluatorId_tmp = swig_ptrTo_evaluatorId;
    try {
      // Native code receives both addresses by ref and may overwrite them.
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_taperAngle(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref swig_ptrTo_expression, ref swig_ptrTo_evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs on success and on exception alike. A ref string is updated only when native code
      // replaced its pointer; otherwise it keeps the caller's value.
      if (swig_ptrTo_expression != expression_tmp) expression = Marshal.PtrToStringUni(swig_ptrTo_expression);
      if (swig_ptrTo_evaluatorId != evaluatorId_tmp) evaluatorId = Marshal.PtrToStringUni(swig_ptrTo_evaluatorId);
      // Both buffers are released here, whether or not the call returned normally.
      Marshal.FreeCoTaskMem(swig_ptrTo_expression);
      Marshal.FreeCoTaskMem(swig_ptrTo_evaluatorId);
    }
  }

  /// <summary>
  /// Mirrors setTaperAngle for the extrusion height, with the same plain string inputs.
  /// </summary>
  public OdResult setHeight(OdDbAssocAction pAction, double dHeight, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_setHeight(swigCPtr, OdDbAssocAction.getCPtr(pAction), dHeight, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Same marshalling as taperAngle: the two strings are in/out, and the double result is returned
  /// directly.
  /// </summary>
  public double height(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr swig_ptrTo_expression = Marshal.StringToCoTaskMemUni(expression);
    global::System.IntPtr expression_tmp = swig_ptrTo_expression;
    IntPtr swig_ptrTo_evaluatorId = Marshal.StringToCoTaskMemUni(evaluatorId);
    global::System.IntPtr evaluatorId_tmp = swig_ptrTo_evaluatorId;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_height(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref swig_ptrTo_expression, ref swig_ptrTo_evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (swig_ptrTo_expression != expression_tmp) expression = Marshal.PtrToStringUni(swig_ptrTo_expression);
      if (swig_ptrTo_evaluatorId != evaluatorId_tmp) evaluatorId = Marshal.PtrToStringUni(swig_ptrTo_evaluatorId);
      Marshal.FreeCoTaskMem(swig_ptrTo_expression);
      Marshal.FreeCoTaskMem(swig_ptrTo_evaluatorId);
    }
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass overrides; the rest stay null. Because the
    // delegates live in instance fields, they remain reachable as long as this wrapper does.
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // Both compareWith overloads share a name, so only the parameter lists in swigMethodTypes6 and
    // swigMethodTypes7 tell them apart.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    // All fourteen slots are passed in index order, null entries included, so each argument's
    // position fixes which native virtual that delegate serves.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocExtrudedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup covers public and non-public instance methods and uses the exact parameter list,
    // by-ref types included, so an override must match that signature to be found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a subclass. For a plain instance
    // DeclaringType is this class, and IsSubclassOf returns false for the same type. Example: a
    // class Foo deriving from this one and overriding dwgInFields gives DeclaringType Foo, so the
    // check yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocExtrudedSurfaceActionBody));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    // Each native pointer is wrapped as a managed object, and the override's status is cast to int
    // for the native caller.
    int returnRawObject = (int)((dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false))));
    return returnRawObject;
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Unlike the void callbacks there is no catch here; the override's OdResult is cast to int.
    int returnRawObject = (int)((dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false))));
    return returnRawObject;
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    // Void callbacks catch every managed exception so none unwinds through native frames.
    // OdEdEmptyInput, OdEdOtherInput and OdError go back as native errors; anything else goes back
    // as its ToString text.
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    int returnRawObject = (int)((dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false))));
    return returnRawObject;
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      // Same error forwarding as the DWG writer callback.
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr rawInput_0; IntPtr rawUpdateCallback_0;
    // idMap arrives packed together with an update callback. Unpacking yields the raw mapping
    // pointer plus the callback that reports a replacement back to native code.
    OdSwigDirectorHelper.director_UnpackData(idMap, out rawInput_0, out rawUpdateCallback_0);
    OdDbIdMapping idMap_update = Helpers.GetRXObject<OdDbIdMapping>(rawInput_0, false, true);
    try {
    // The mapping is passed by ref, so an override may swap in a different OdDbIdMapping object.
    int returnRawObject = (int)((addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref idMap_update, new OdDbObjectIdArray(additionalObjectsToClone, false))));
    return returnRawObject;
    }
    finally {
      // Runs even if the override throws. Comparing handles detects a replaced mapping, and only
      // then is the callback told the new pointer; the packed data is freed in every case.
      IntPtr newRawInput_0 = OdDbIdMapping.getCPtr(idMap_update).Handle;
      if(rawInput_0 != newRawInput_0) {
        OdSwigDirectorHelper.director_callUpdateFunction(rawUpdateCallback_0, newRawInput_0);
      }
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    // A zero pointer becomes a null argument, and the returned string array goes back to native
    // code as its raw handle.
    IntPtr returnRawObject = OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (DwgVersion)filerVersion)).Handle;
    return returnRawObject;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    // Overload without a DWG version, with the same null handling and return path.
    IntPtr returnRawObject = OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
    return returnRawObject;
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      // format and version arrive as ints and are cast to their enums; a zero audit-info pointer
      // becomes null.
      composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      // The step and subentity id arrays are wrapped around the native arrays passed in by
      // pointer.
      collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      // A zero cloner pointer becomes null, so an override must accept a missing cloner.
      clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    // The try block sits in a lambda that is invoked at once, so the result leaves through a
    // single return. Each catch forwards the error to native code and then rethrows, which also
    // gives every path of the lambda an ending.
    IntPtr totalResult = new System.Func<IntPtr>(() => {
          try {
            // The incoming id is wrapped with true, unlike the false used for wrapped arguments
            // elsewhere, and the returned id is handed back as its raw handle.
            HandleRef rawReturnValue = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
            return rawReturnValue.Handle;
          } catch(OdEdEmptyInput rawExcep_) {
            DbConstraints_Globals.throw_native_OdError(rawExcep_);
            throw rawExcep_;
          } catch(OdEdOtherInput rawExcep_) {
            DbConstraints_Globals.throw_native_OdError(rawExcep_);
            throw rawExcep_;
          } catch(OdError rawExcep_) {
            DbConstraints_Globals.throw_native_OdError(rawExcep_);
            throw rawExcep_;
          } catch(System.Exception rawExcep_) {
            DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
            throw rawExcep_;
          }
        }).Invoke();
    return totalResult;
  }

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      // Same id wrapping as getArrayEntity; errors are forwarded like those of the other void
      // callbacks.
      evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch(OdEdEmptyInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdEdOtherInput rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(OdError rawExcep_) {
        DbConstraints_Globals.throw_native_OdError(rawExcep_);
    } catch(System.Exception rawExcep_) {
        DbConstraints_Globals.throw_native_exception_string(rawExcep_.ToString());
    }
  }

  /// <summary>
  /// Native pointer for this class itself, not the upcast one held by the base; zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate per director slot, kept as fields so the garbage collector does not reclaim them
  /// while native code may still call them; null when the slot is not overridden.
  /// </summary>
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocExtrudedSurfaceActionBody_13 swigDelegate13;
  /// <summary>
  /// Exact parameter lists used to find overrides by reflection. MakeByRefType marks ref and out
  /// parameters, so swigMethodTypes5 and swigMethodTypes9 match only overrides that declare those
  /// parameters by reference.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDbObjectId) };
  private object locker = new object();
}

}
