/*
 * Wraps a native annotation action body so managed code can call it and can also subclass it to
 * override its virtual methods. Each public or protected method forwards to a native entry point
 * through DbConstraints_GlobalsPINVOKE, then rethrows any exception the native side left pending.
 * The default constructor runs SwigDirectorConnect, which uses reflection to find the methods a
 * subclass overrides and registers a callback delegate for each with the native object. The
 * private SwigDirectorMethod members are those callbacks: they turn native pointers into managed
 * wrappers, call the virtual method, and hand managed exceptions back to native code instead of
 * letting them escape.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// The base class gets the upcast pointer, while this class keeps its own handle to the derived
/// native object for its own entry points.
/// </summary>
public class OdDbImpAssocAnnotationActionBody : OdDbImpAssocActionBody {
  /// <summary>
  /// Native pointer to this object as its derived type; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;

/// <summary>
/// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocAnnotationActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
/// NullReferenceException being thrown here.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocAnnotationActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, and runs under a lock so two
  /// concurrent Dispose calls cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose finds
          // swigCMemOwn false and deletes nothing a second time.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocAnnotationActionBody(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so the base class can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then wires up the callbacks for any
  /// overrides a subclass declares.
  /// </summary>
  public OdDbImpAssocAnnotationActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocAnnotationActionBody(), true) {
    // Checked before connecting callbacks, so a failed native construction throws before any
    // delegates are registered.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after the native object exists, because it passes swigCPtr to the native
    // connect call.
    SwigDirectorConnect();
    // The delegates are stored in instance fields, so they stay reachable only as long as this
    // wrapper does; this call hands the wrapper to the delegate holder as well.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer and returns the native result code cast to
  /// OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // When a subclass overrides dwgInFields, its callback is registered with the native object.
    // Calling the plain native entry would then dispatch virtually back into that override, so a
    // base call from the override would recurse. The Explicit entry calls the native base
    // implementation directly instead.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dwgInFieldsSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes this object's fields to a DWG filer. It picks the Explicit or plain native entry the
  /// same way dwgInFields does.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer. It picks the native entry as dwgInFields does.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dxfInFieldsSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DXF filer. It picks the native entry as dwgInFields does.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Evaluates the body for the given parent action. Subclasses may override it, and native
  /// evaluation then reaches the override through SwigDirectorMethodevaluateOverride.
  /// </summary>
  public virtual void evaluateOverride(OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_evaluateOverrideSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored dependency id for the annotation entity, wrapped as an OdDbObjectId. A
  /// pending native exception is thrown before the value is returned.
  /// </summary>
  public OdDbObjectId annotationEntDepId() {
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_annotationEntDepId(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given dependency id in the native body; annotationEntDepId reads it back.
  /// </summary>
  public void setAnnotationEntDepId(OdDbObjectId depId) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_setAnnotationEntDepId(swigCPtr, OdDbObjectId.getCPtr(depId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes edgeRef to native code by reference, so the native side may replace or clear it, and
  /// the caller's variable is updated to match.
  /// </summary>
  protected virtual OdResult resetEdgeRefs(OdDbAssocEdgeActionParam pEdgeParam, OdGeCurve3d geometry, OdDbObjectId parentActionId, ref OdDbEdgeRef edgeRef) {
    // A null edgeRef is sent as a zero pointer.
    IntPtr edgeRef_ptr = (edgeRef == null) ? IntPtr.Zero : OdDbEdgeRef.getCPtr(edgeRef).Handle;
    // Keeps the pointer as sent so the finally block can tell whether the native side replaced it.
    IntPtr edgeRef_ptr_org = edgeRef_ptr;
    try {
      int ret = (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_resetEdgeRefsSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdDbAssocEdgeActionParam.getCPtr(pEdgeParam), OdGeCurve3d.getCPtr(geometry), OdDbObjectId.getCPtr(parentActionId), ref edgeRef_ptr) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_resetEdgeRefs(swigCPtr, OdDbAssocEdgeActionParam.getCPtr(pEdgeParam), OdGeCurve3d.getCPtr(geometry), OdDbObjectId.getCPtr(parentActionId), ref edgeRef_ptr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // The finally block syncs edgeRef even when a pending exception is thrown. For example, if
      // the caller passed an edge ref at pointer A and native code cleared it, edgeRef becomes
      // null.
      if (edgeRef_ptr == IntPtr.Zero)
        edgeRef = null;
      // If native code swapped pointer A for pointer B, edgeRef is replaced by a new wrapper
      // around B. An unchanged pointer keeps the caller's original object.
      if (edgeRef_ptr != edgeRef_ptr_org)
        edgeRef = Helpers.GetRXObject<OdDbEdgeRef>(edgeRef_ptr, true, true);
    }
  }

  /// <summary>
  /// Forwards the curve, snap point param id, both points and the parent action id to native code,
  /// and returns its result code.
  /// </summary>
  protected virtual OdResult setDataToActionParam(OdGeCurve3d geometry, OdDbObjectId snapPointParamId, OdGePoint3d ptPoint, OdGePoint3d ptDimPoint, OdDbObjectId parentActionId) {
    int ret = (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_setDataToActionParamSwigExplicitOdDbImpAssocAnnotationActionBody(swigCPtr, OdGeCurve3d.getCPtr(geometry), OdDbObjectId.getCPtr(snapPointParamId), OdGePoint3d.getCPtr(ptPoint), OdGePoint3d.getCPtr(ptDimPoint), OdDbObjectId.getCPtr(parentActionId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_setDataToActionParam(swigCPtr, OdGeCurve3d.getCPtr(geometry), OdDbObjectId.getCPtr(snapPointParamId), OdGePoint3d.getCPtr(ptPoint), OdGePoint3d.getCPtr(ptDimPoint), OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Registers one delegate per method that a subclass overrides. Methods that are not overridden
  /// leave their delegate field null, and that null is what gets passed to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocAnnotationActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocAnnotationActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocAnnotationActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocAnnotationActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocAnnotationActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocAnnotationActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocAnnotationActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocAnnotationActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocAnnotationActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocAnnotationActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocAnnotationActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocAnnotationActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocAnnotationActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbImpAssocAnnotationActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbImpAssocAnnotationActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // The delegate arguments must stay in index order 0 to 14, matching the delegate types and the
    // swigMethodTypes arrays.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocAnnotationActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Tells whether the runtime type declares an override of the named method with exactly the given
  /// parameter types. Both public and non-public instance methods are searched, so protected
  /// overrides also count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, if subclass Foo overrides dwgInFields, GetMethod finds Foo.dwgInFields, whose
    // declaring type Foo is a subclass, so the result is true. Without an override, the declaring
    // type is this class or one of its bases, and IsSubclassOf returns false for both.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocAnnotationActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for dependentObjectClonedOverride; it wraps all four pointers and returns the
  /// result code as an int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false), Helpers.GetRXObject<OdDbObject>(original, false), Helpers.GetRXObject<OdDbObject>(clone, false));
  }

  /// <summary>
  /// Native callback for a dwgInFields override; the OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
  }

  /// <summary>
  /// Native callback for a dwgOutFields override. Each managed exception is caught and passed to
  /// throw_native_OdError or throw_native_exception_string, so it is reported on the native side
  /// rather than unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for a dxfInFields override; the OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// Native callback for a dxfOutFields override; exceptions are handed to native code as in the
  /// dwgOutFields callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null body, and the filer version int is cast to DwgVersion. The
  /// native side receives the handle of the returned OdStringArray.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as the overload above, without the version argument.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The format and version ints are cast to OdDb_SaveType and DwgVersion, and a zero audit-info
  /// pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for auditAssociativeDataOverride; exceptions are handed to native code in the
  /// same way as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both native arrays without taking ownership before calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null before the override is called.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for getArrayEntity; it returns the handle of the object id that the override
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    #pragma warning disable 168
    // The lambda lets every path either return a handle or throw. Each catch reports the exception
    // to native code and then rethrows it, so no path ends without a value.
    return new Func<IntPtr>(() => {
      try {
        return OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true))).Handle;
      } catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    } ).Invoke();
    #pragma warning restore 168
  }

  /// <summary>
  /// Native callback for evaluateOverride; it wraps the parent action pointer as an OdDbObjectId
  /// and reports exceptions to native code.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for resetEdgeRefs. Native code passes edgeRef as packed data that holds both
  /// the current edge ref pointer and an original pointer used for updates.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {IntPtr edgeRef_ptr_new;
    IntPtr edgeRef_ptr_org;
    // Splits the packed argument into the pointer to wrap now and the original pointer that later
    // receives any replacement.
    OdSwigDirectorHelper.director_UnpackData(edgeRef, out edgeRef_ptr_new, out edgeRef_ptr_org);
    OdDbEdgeRef edgeRef_tmp = Helpers.GetRXObject<OdDbEdgeRef>(edgeRef_ptr_new, false, true);
    try {
      return (int)resetEdgeRefs(Helpers.GetRXObject<OdDbAssocEdgeActionParam>(pEdgeParam, true), Helpers.GetObject<OdGeCurve3d>(geometry, false), new OdDbObjectId(parentActionId, true), ref edgeRef_tmp);
    } finally {
      // Reads the pointer the override left in edgeRef_tmp. This runs in finally, so it happens
      // even when the override throws.
      IntPtr tmpptr = OdDbEdgeRef.getCPtr(edgeRef_tmp).Handle;
      // The update function is called only if the override replaced the edge ref. For example,
      // unpacking pointer A and ending with pointer B sends B to the native side, while ending
      // with A sends nothing.
      if (edgeRef_ptr_new != tmpptr)
        OdSwigDirectorHelper.director_callUpdateFunction(edgeRef_ptr_org, tmpptr);
      // The packed data is freed on every path, after any update has been made.
      OdSwigDirectorHelper.director_freeData(edgeRef);
    }
  }

  /// <summary>
  /// Native callback for setDataToActionParam; it wraps each pointer in its managed type and
  /// returns the result code as an int.
  /// </summary>
  private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
    return (int)setDataToActionParam(Helpers.GetObject<OdGeCurve3d>(geometry, false), new OdDbObjectId(snapPointParamId, true), new OdGePoint3d(ptPoint, false), new OdGePoint3d(ptDimPoint, true), new OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// Callback signatures in native form: pointers arrive as IntPtr, and result codes are returned
  /// as int. The number in each name matches the swigDelegate field and the swigMethodTypes array
  /// with the same index.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocAnnotationActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocAnnotationActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocAnnotationActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_4(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbImpAssocAnnotationActionBody_5(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocAnnotationActionBody_6(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_7(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_8(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_9(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_10(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocAnnotationActionBody_11(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocAnnotationActionBody_12(IntPtr parentActionId);
  public delegate int SwigDelegateOdDbImpAssocAnnotationActionBody_13(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef);
  public delegate int SwigDelegateOdDbImpAssocAnnotationActionBody_14(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId);


  /// <summary>
  /// Each field holds the registered delegate for an overridden method, which keeps it reachable
  /// while this wrapper lives. It stays null when there is no override.
  /// </summary>
  private SwigDelegateOdDbImpAssocAnnotationActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocAnnotationActionBody_14 swigDelegate14;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod, so each reflection lookup matches one
  /// exact overload. For example, the lists for the two compareWith overloads differ only by the
  /// DwgVersion parameter.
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
  /// MakeByRefType is needed here and in swigMethodTypes13 because those parameters are declared
  /// ref or out, and a plain type would not match the method signature.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbAssocEdgeActionParam), typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdDbEdgeRef).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdGePoint3d), typeof(OdGePoint3d), typeof(OdDbObjectId) };
  private object locker = new object();
}

}
