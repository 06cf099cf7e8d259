/*
 * Wraps a native swept-surface action body and works in two directions. Outward, each public
 * method forwards to an extern entry point in DbConstraints_GlobalsPINVOKE with the native handle,
 * then rethrows any exception the native side left pending. Inward, the parameterless constructor
 * creates and owns a native object and connects it to delegates for each virtual method that a
 * managed subclass overrides, so native code can call those overrides. Each of these callbacks
 * turns native pointers into managed wrappers, and most of them report managed exceptions back to
 * native code. Reflection over the runtime type decides which callbacks are connected and which
 * entry point the overridden public methods use.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Extends OdDbImpAssocExtrudedSurfaceActionBody with get and set pairs for a scale factor, an
/// align angle and a twist angle. Each value can carry an expression string and an evaluator id
/// string.
/// </summary>
public class OdDbImpAssocSweptSurfaceActionBody : OdDbImpAssocExtrudedSurfaceActionBody {
  /// <summary>
  /// Native pointer to this type, kept separate from the upcast pointer given to the base class;
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are kept in fields so they stay reachable while native code may call them.
  /// Each one stays null unless the matching method is overridden.
  /// </summary>
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocSweptSurfaceActionBody_13 swigDelegate13;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocSweptSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocSweptSurfaceActionBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so two concurrent Dispose calls cannot both delete the native object. It is
  /// deleted only when this wrapper owns it, and swigCMemOwn is cleared before the delete. The
  /// handle is then set to zero, so any later call skips this block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocSweptSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Uses the SwigExplicit entry point when the runtime type is a subclass that redeclares
  /// dxfInFields(OdDbDxfFiler), and the plain entry point otherwise. In both cases a pending native
  /// exception is thrown before the int result is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Chooses the entry point the same way as dxfInFields, using the dxfOutFields signature.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocSweptSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Chooses the entry point the same way, using the signature in swigMethodTypes13.
  /// </summary>
  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocSweptSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three setScaleFactor overloads pass 2, 1 or 0 trailing strings to separate native entry
  /// points. A null pAct becomes a null pointer through getCPtr.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setScaleFactor(OdDbAssocAction pAct, double scale, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_0(swigCPtr, OdDbAssocAction.getCPtr(pAct), scale, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setScaleFactor(OdDbAssocAction pAct, double scale, string expression) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_1(swigCPtr, OdDbAssocAction.getCPtr(pAct), scale, expression);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setScaleFactor(OdDbAssocAction pAct, double scale) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_setScaleFactor__SWIG_2(swigCPtr, OdDbAssocAction.getCPtr(pAct), scale);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Copies both strings into unmanaged Unicode memory and passes the addresses by reference. If
  /// native code swaps an address, the text of the new buffer is copied back into the ref argument;
  /// otherwise the argument keeps its value. The finally block runs even when a pending exception
  /// is thrown, so the copy-back and frees always happen.
  /// </summary>
  public double scaleFactor(OdDbAssocAction pAct, ref string expression, ref string evaluatorId) {
    IntPtr expressionOrig = Marshal.StringToCoTaskMemUni(expression);
    IntPtr orig_expression = expressionOrig;
    IntPtr evaluatorIdOrig = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr orig_evaluatorId = evaluatorIdOrig;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_scaleFactor(swigCPtr, OdDbAssocAction.getCPtr(pAct), ref expressionOrig, ref evaluatorIdOrig);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This must run before the frees below, because PtrToStringUni reads the buffer while it is
      // still allocated.
      if (expressionOrig != orig_expression) expression = Marshal.PtrToStringUni(expressionOrig);
      if (evaluatorIdOrig != orig_evaluatorId) evaluatorId = Marshal.PtrToStringUni(evaluatorIdOrig);
      // Frees the address each variable holds now, which is the replacement address when native
      // code returned one.
      Marshal.FreeCoTaskMem(expressionOrig);
      Marshal.FreeCoTaskMem(evaluatorIdOrig);
    }
  }

  /// <summary>
  /// Passes the angle with its expression and evaluator id; the int result is cast to OdResult
  /// after the pending check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setAlignAngle(OdDbAssocAction pAct, double angle, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_setAlignAngle(swigCPtr, OdDbAssocAction.getCPtr(pAct), angle, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Follows the same copy-in, copy-back and free sequence as scaleFactor, for the align angle.
  /// </summary>
  public double alignAngle(OdDbAssocAction pAct, ref string expression, ref string evaluatorId) {
    IntPtr expressionOrig = Marshal.StringToCoTaskMemUni(expression);
    IntPtr orig_expression = expressionOrig;
    IntPtr evaluatorIdOrig = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr orig_evaluatorId = evaluatorIdOrig;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_alignAngle(swigCPtr, OdDbAssocAction.getCPtr(pAct), ref expressionOrig, ref evaluatorIdOrig);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expressionOrig != orig_expression) expression = Marshal.PtrToStringUni(expressionOrig);
      if (evaluatorIdOrig != orig_evaluatorId) evaluatorId = Marshal.PtrToStringUni(evaluatorIdOrig);
      Marshal.FreeCoTaskMem(expressionOrig);
      Marshal.FreeCoTaskMem(evaluatorIdOrig);
    }
  }

  /// <summary>
  /// Passes the twist angle with its strings; the int result is cast to OdResult after the pending
  /// check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setTwistAngle(OdDbAssocAction pAct, double angle, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_setTwistAngle(swigCPtr, OdDbAssocAction.getCPtr(pAct), angle, expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Follows the same copy-in, copy-back and free sequence as scaleFactor, for the twist angle.
  /// </summary>
  public double twistAngle(OdDbAssocAction pAct, ref string expression, ref string evaluatorId) {
    IntPtr expressionOrig = Marshal.StringToCoTaskMemUni(expression);
    IntPtr orig_expression = expressionOrig;
    IntPtr evaluatorIdOrig = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr orig_evaluatorId = evaluatorIdOrig;
    try {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_twistAngle(swigCPtr, OdDbAssocAction.getCPtr(pAct), ref expressionOrig, ref evaluatorIdOrig);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (expressionOrig != orig_expression) expression = Marshal.PtrToStringUni(expressionOrig);
      if (evaluatorIdOrig != orig_evaluatorId) evaluatorId = Marshal.PtrToStringUni(evaluatorIdOrig);
      Marshal.FreeCoTaskMem(expressionOrig);
      Marshal.FreeCoTaskMem(evaluatorIdOrig);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then checks for a native exception before
  /// connecting callbacks, so a failed creation throws before any delegate reaches native code. The
  /// delegates are then passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the current
  /// transaction is requested from the memory manager.
  /// </summary>
  public OdDbImpAssocSweptSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocSweptSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocSweptSurfaceActionBody>(this);
    var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides, pairing slot N with
  /// swigMethodTypesN, and hands all fourteen to native code in one call. Slots for methods that
  /// are not overridden stay null. For a plain instance of this class every check is false, so all
  /// fourteen are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // compareWith is checked twice, once per overload, with parameter lists that differ by the
    // DwgVersion argument.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocSweptSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocSweptSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
  /// type. It returns true only when the method's declaring type is a strict subclass of this
  /// class. Example: a subclass Derived that overrides evaluateOverride(OdDbObjectId) yields true
  /// for that name. A subclass that does not override it finds the inherited method, declared on
  /// this class or a base, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocSweptSurfaceActionBody)); 
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback: wraps each pointer through Helpers.GetRXObject and returns the
  /// override's OdResult cast to int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
  }

  /// <summary>
  /// Uses the same pattern for dwgInFields, returning the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Catches whatever the override throws and passes it to native code. The three OdError kinds go
  /// through throw_native_OdError; anything else goes through throw_native_exception_string as the
  /// exception's ToString text. The clauses run from most specific to System.Exception, so the
  /// first matching clause reports each exception.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Works like the dwgInFields callback, for the DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Uses the same catch-and-forward handling as dwgOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed with an update holder, and director_UnpackData splits out the mapping
  /// pointer and the holder. The mapping goes to the override by ref. Afterwards the finally block
  /// compares handles: if the override assigned a different OdDbIdMapping, its pointer is sent
  /// through director_callUpdateFunction so native code sees the replacement. The packed data is
  /// freed in every case, even when the override throws.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr temp;
    IntPtr pSwigDirectorUpdateHolder;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out temp, out pSwigDirectorUpdateHolder);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping id_map = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(temp, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), ref id_map, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // When temp was non-zero, an override that sets id_map to null produces a zero handle here.
      // That handle differs from temp, so it is also passed to the update function.
      IntPtr orig_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(id_map).Handle;
      if (temp != orig_idMap)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(pSwigDirectorUpdateHolder, orig_idMap);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument; any other pointer becomes a non-owning
  /// OdDbImpAssocActionBody wrapper. The callback returns the raw handle of the OdStringArray the
  /// override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  /// <summary>
  /// Casts the int format and version to their enum types, and turns a zero audit-info pointer into
  /// null. Errors are forwarded as in dwgOutFields.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The status arrives by value and is passed to the override as an out argument; errors are
  /// forwarded as in dwgOutFields.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps both arrays as non-owning views of the native arrays passed in.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null; any other pointer becomes a non-owning wrapper.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdDbObjectId the override returns, and builds the incoming id
  /// with the owning flag set to true. After reporting an error to native code, each catch also
  /// rethrows. The lambda's IntPtr return type requires this, because a catch that fell through
  /// would leave it without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    Func<IntPtr> lambda = () => {
    try {
      HandleRef jresult = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
      return jresult.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);  throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);  throw ex;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);  throw ex;
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());  throw ex;
    }}; return lambda();
  }

  /// <summary>
  /// Builds an owning OdDbObjectId from the pointer and calls evaluateOverride, which dispatches to
  /// the subclass override. Errors are forwarded as in dwgOutFields.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    }
    catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter lists used to find overrides: array N matches delegate slot N and the managed method
  /// that slot calls. Arrays 5 and 9 use MakeByRefType so they match the ref OdDbIdMapping and out
  /// OdDbAssocStatus parameters. GetMethod matches exact types, so a plain type would not find
  /// those signatures.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  /// <summary>
  /// Arrays 6 and 7 tell the two compareWith overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// Callback signatures, one per slot; native code calls them with raw pointers and ints, and
    /// each SwigDirectorMethod above adapts one of them to the managed method. They are declared
    /// out of numeric order, which has no effect because director_connect matches them by parameter
    /// position.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocSweptSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    public delegate int SwigDelegateOdDbImpAssocSweptSurfaceActionBody_1(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
    public delegate IntPtr SwigDelegateOdDbImpAssocSweptSurfaceActionBody_12(IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_13(IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_2(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocSweptSurfaceActionBody_3(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_4(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocSweptSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate IntPtr SwigDelegateOdDbImpAssocSweptSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbImpAssocSweptSurfaceActionBody_7(IntPtr paramIDToCompare);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    public delegate void SwigDelegateOdDbImpAssocSweptSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
}
}
