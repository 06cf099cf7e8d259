/*
 * Wraps a native 3-point angular dimension action body as a managed object and lets managed
 * subclasses override its virtual methods. Each public override (the four filing methods and
 * evaluateOverride) calls into native code and picks the explicit base entry point when a managed
 * subclass declares its own version, so a base call from that override does not dispatch back into
 * managed code. The constructor wires callbacks: SwigDirectorConnect uses reflection to find which
 * of fifteen methods a subclass overrides, wraps each one in a delegate and hands them all to
 * native code. Native code later calls the private SwigDirectorMethod adapters, which turn raw
 * pointers into managed wrappers, run the override and convert managed exceptions into native
 * errors. Errors raised natively during a call are held as pending and rethrown as managed
 * exceptions once the call returns.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps the original pointer for its
/// own native entry points.
/// </summary>
public class OdDbImpAssoc3PointAngularDimActionBody : OdDbImpAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer used by every call in this class. HandleRef keeps this wrapper reachable for
  /// the length of a native call. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbImpAssoc3PointAngularDimActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssoc3PointAngularDimActionBody obj) {
    // A null wrapper yields a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on this makes concurrent Dispose calls take turns, so the check-and-delete sequence
    // is not interleaved.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose never deletes the
          // same native object again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssoc3PointAngularDimActionBody(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object; the base class then
        // releases its own handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks. The order matters because
  /// SwigDirectorConnect passes swigCPtr, which the chained constructor has just set.
  /// </summary>
  public OdDbImpAssoc3PointAngularDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssoc3PointAngularDimActionBody(), true) {
    // If native construction recorded an error, it is thrown here, before any callbacks are
    // connected to the object.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    // Passes this object to DelegateHolder. Native code keeps only function pointers for the
    // delegates, so the delegates must stay reachable for as long as native code may call them.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);

    {
      var memMgr = MemoryManager.GetMemoryManager();
      MemoryTransaction tr     = memMgr.GetCurrentTransaction();
    }

  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // If a managed subclass overrides dwgInFields, the explicit entry runs the native base
    // implementation without virtual dispatch; otherwise the ordinary entry dispatches natively.
    // Example: a subclass override that calls base.dwgInFields takes the explicit path, so it does
    // not loop back into itself through its own callback.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssoc3PointAngularDimActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    // Checked after every native call: an error stored as pending on the native side is rethrown
    // here as a managed exception.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Native code returns the status as an int, which is cast straight to OdResult.
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Uses the same explicit-versus-virtual choice as dwgInFields, with no return value.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssoc3PointAngularDimActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Uses the same pattern as dwgInFields, with a DXF filer.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssoc3PointAngularDimActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Uses the same pattern as dwgOutFields, with a DXF filer.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssoc3PointAngularDimActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(OdDbObjectId parentActionId) {
    // Picks the explicit entry when a subclass overrides evaluateOverride, so a base call from
    // that override stays native.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssoc3PointAngularDimActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Delegate signatures, one per overridable method. Index N lines up with swigMethodTypesN and
  /// swigDelegateN. Object arguments arrive as raw pointers, and the adapters below wrap them.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_4(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_5(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_6(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_7(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_8(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_9(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_10(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_11(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_12(IntPtr parentActionId);
  public delegate int SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_13(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef);
  public delegate int SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_14(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId);

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect finds an override. Holding the delegates in
  /// fields ties their lifetime to this wrapper.
  /// </summary>
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_13 swigDelegate13;
  private SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_14 swigDelegate14;

  private object locker = new object();

  /// <summary>
  /// Must run after swigCPtr is set. A slot is filled only if the runtime type declares an override
  /// with the exact parameter list in the matching swigMethodTypes array. For an instance of this
  /// class itself, every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_4(SwigDirectorMethoddxfOutFields);
    // compareWith has two overloads, told apart only by their parameter types, so each overload
    // gets its own slot and adapter.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssoc3PointAngularDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // All fifteen delegates go to native code in a single call in slot order, null entries
    // included.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc3PointAngularDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up methodName on the runtime type with the exact parameter types, including non-public
  /// instance methods. It returns true only when the declaring type lies strictly below this class.
  /// Example: a subclass that overrides dwgInFields(OdDbDwgFiler) is the declaring type, so the
  /// result is true; with no override, the declaring type is this class or an ancestor, so the
  /// result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbImpAssoc3PointAngularDimActionBody));
  }

  /// <summary>
  /// Wraps the four native pointers with Helpers.GetRXObject and casts the override's OdResult to
  /// int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Helpers.GetRXObject<OdDbObject>(original, false, false), Helpers.GetRXObject<OdDbObject>(clone, false, false));
  }

  /// <summary>
  /// Wraps the filer pointer and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Runs the managed override and turns any exception into a native error, so no managed exception
  /// crosses back into native code. The catch blocks run from specific error kinds to
  /// System.Exception; for a System.Exception, only its text reaches native code.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // Wraps the DXF filer pointer and returns the override's status as an int.
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Handles exceptions the same way as the DWG version.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero body pointer becomes null; otherwise the pointer is wrapped with the ownership flag
  /// false. The int version is cast back to DwgVersion, and native code receives the raw handle of
  /// the returned string array.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Overload without a filer version. It handles a zero pointer and returns the array the same
  /// way.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// format and version arrive as ints and are cast to OdDb_SaveType and DwgVersion. A zero
  /// audit-info pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the action body pointer and converts exceptions as in dwgOutFields.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arrays are wrapped around the caller's pointers with the ownership flag false; exceptions
  /// are converted as elsewhere.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer reaches the override as null; any other pointer is wrapped with the
  /// ownership flag false.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The try block sits inside an immediately invoked lambda so that its result can be returned.
  /// The throw after each native error call exists because C# requires every path of a
  /// value-returning lambda to return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    return ((Func<IntPtr>)(() => {
      try {
        // The parent id is wrapped with the ownership flag true, and native code receives the
        // handle of the returned id.
        HandleRef result = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
        return result.Handle;
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      // parentActionId is wrapped with the ownership flag true. Exceptions are converted as in
      // dwgOutFields.
      evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// edgeRef arrives as packed by-reference data. director_UnpackData splits it into the original
  /// edge reference pointer and a target for reporting a replacement. The override may replace
  /// edgeRefObject through ref.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {
    IntPtr object_edgeRef;
    IntPtr originalPointer_edgeRef;
    OdSwigDirectorHelper.director_UnpackData(edgeRef, out originalPointer_edgeRef, out object_edgeRef);
    OdDbEdgeRef edgeRefObject = Helpers.GetRXObject<OdDbEdgeRef>(originalPointer_edgeRef, false, true);
    try {
      // The finally block runs whether the override returns or throws, so the packed data is freed
      // in either case.
      return (int)resetEdgeRefs(Helpers.GetRXObject<OdDbAssocEdgeActionParam>(pEdgeParam, true, false), Helpers.GetObject<OdGeCurve3d>(geometry, false, false), new OdDbObjectId(parentActionId, true), ref edgeRefObject);
    }
    finally {
      IntPtr edgeRef_handle = OdDbEdgeRef.getCPtr(edgeRefObject).Handle;
      // The native side is told about a new handle only when the override swapped in a different
      // edge reference. Example: if edgeRefObject still wraps originalPointer_edgeRef, the handles
      // match and no update call is made.
      if (originalPointer_edgeRef != edgeRef_handle) {
        OdSwigDirectorHelper.director_callUpdateFunction(object_edgeRef, edgeRef_handle);
      }
      // The packed data is freed last, after any update call has used object_edgeRef.
      OdSwigDirectorHelper.director_freeData(edgeRef);
    }
  }

  private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
    // Wraps each argument and returns the override's status as an int. Of the two points, only
    // ptDimPoint is wrapped with the ownership flag true.
    return (int)setDataToActionParam(Helpers.GetObject<OdGeCurve3d>(geometry, false, false), new OdDbObjectId(snapPointParamId, true), new OdGePoint3d(ptPoint, false), new OdGePoint3d(ptDimPoint, true), new OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to detect overrides. Each array's index
  /// matches a delegate slot, so reordering either one would pair a method with the wrong callback.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// MakeByRefType matches the out parameter, so a subclass's auditAssociativeDataOverride must
  /// take that argument by reference to be detected.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The edge reference is matched by reference as well, in line with the ref argument passed by
  /// SwigDirectorMethodresetEdgeRefs.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbAssocEdgeActionParam), typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdDbEdgeRef).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdGePoint3d), typeof(OdGePoint3d), typeof(OdDbObjectId) };

}
}
