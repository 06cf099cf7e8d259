/*
 * Wraps a native offset-surface action body in a managed class that holds its native pointer and
 * forwards DWG/DXF filing, evaluation and offset-distance calls through
 * DbConstraints_GlobalsPINVOKE. After each native call, any error the native side recorded is
 * rethrown as a managed exception. When the runtime type is a managed subclass that overrides any
 * of fourteen virtual methods, the default constructor uses reflection to find those overrides and
 * registers a delegate for each one, so native code can call back into the managed override.
 * Disposal deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {

public class OdDbImpAssocOffsetSurfaceActionBody : OdDbImpAssocSurfaceActionBody {
  /// <summary>
  /// Raw native pointer for this class level; the base class receives the upcast pointer instead.
  /// getCPtr hands this pointer to native calls, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocOffsetSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocOffsetSurfaceActionBody obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper causing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. Deletion happens only when the handle is non-zero and the
  /// wrapper owns it. Clearing swigCMemOwn before the delete makes a second Dispose skip deletion,
  /// and the handle is zeroed even for non-owning wrappers, so later calls see no pointer. The base
  /// Dispose always runs afterwards for the base part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocOffsetSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and converts any pending native error before
  /// anything else happens. Only then are the director delegates connected, because
  /// SwigDirectorConnect passes swigCPtr, which the chained constructor has just set. The instance
  /// is then passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public OdDbImpAssocOffsetSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocOffsetSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // When a subclass overrides dwgInFields, this base implementation calls the explicit native
    // entry, which runs the native base behaviour without dispatching back through the director.
    // Without that, a subclass calling base.dwgInFields would re-enter its own override. The
    // native int result is cast to OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    // The native side records an error instead of throwing across the boundary. This check turns
    // that recorded error into a managed exception before the result is returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // Uses the same explicit-versus-virtual native entry choice as dwgInFields, with no result to
    // return.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Uses the DXF counterpart of the dwgInFields pattern: explicit native entry when overridden,
    // then a pending-error check and an OdResult cast.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Uses the DXF counterpart of dwgOutFields, choosing the native entry by whether the runtime
    // type overrides dxfOutFields.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // Takes the explicit native entry when a subclass overrides evaluateOverride, so the subclass
    // can call this base version without recursing through the director.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocOffsetSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the distance, the action wrapper's pointer (zero if pAction is null) and both strings
  /// straight to native code, and returns the native status code as an OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDistance(double distance, OdDbAssocAction pAction, string expression, string evaluatorId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_setDistance(swigCPtr, distance, OdDbAssocAction.getCPtr(pAction), expression, evaluatorId);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Copies both strings into unmanaged UTF-16 buffers and passes the pointers by reference, so
  /// native code can replace either one. The distance comes back as the return value, and replaced
  /// strings come back through the ref parameters.
  /// </summary>
  public double distance(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
    IntPtr expression_ptr = Marshal.StringToCoTaskMemUni(expression);
    // The starting pointers are kept so that, after the call, the code can tell whether native
    // code substituted a different buffer.
    IntPtr expression_original = expression_ptr;
    IntPtr evaluatorId_ptr = Marshal.StringToCoTaskMemUni(evaluatorId);
    IntPtr evaluatorId_original = evaluatorId_ptr;
    try {
    double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_distance(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expression_ptr, ref evaluatorId_ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }
    finally {
      // Text is copied back only when native code swapped the pointer. For example, if
      // evaluatorId_ptr still equals evaluatorId_original, the caller's evaluatorId keeps the
      // value it passed in.
      if (expression_ptr != expression_original)
        expression = Marshal.PtrToStringUni(expression_ptr);
      if (evaluatorId_ptr != evaluatorId_original)
        evaluatorId = Marshal.PtrToStringUni(evaluatorId_ptr);
      // Runs on both the normal and the exception path, freeing the buffer each pointer holds at
      // this point.
      Marshal.FreeCoTaskMem(expression_ptr);
      Marshal.FreeCoTaskMem(evaluatorId_ptr);
    }
  }

  /// <summary>
  /// Each delegate type matches one overridable method, with raw native pointers in place of
  /// managed wrappers. Number N lines up with swigDelegateN, swigMethodTypesN and the Nth argument
  /// of director_connect.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_12(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_13(IntPtr parentActionId);
  /// <summary>
  /// These fields hold the delegates handed to native code, so they stay referenced by this object.
  /// A field stays null when the runtime type does not override that method, and it is passed to
  /// director_connect as null.
  /// </summary>
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_13 swigDelegate13;

  /// <summary>
  /// For each of the fourteen methods, reflection checks whether the runtime type overrides it, and
  /// a delegate to the matching private callback is created only in that case. The two compareWith
  /// overloads share a name and are told apart only by their parameter-type arrays,
  /// swigMethodTypes6 and swigMethodTypes7.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocOffsetSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    // Argument order must follow the delegate numbering, because native code receives them by
    // position.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocOffsetSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public methods, and returns true only when the declaring type is strictly derived from
  /// this class. For a plain OdDbImpAssocOffsetSurfaceActionBody instance, the declaring type is
  /// this class or a base, and IsSubclassOf returns false for the same type, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocOffsetSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Turns each raw pointer into a managed wrapper through GetRXObject, calls the virtual method so
  /// a subclass override runs, and casts the OdResult back to int for native code.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
  }

  /// <summary>
  /// Wraps the filer pointer and returns the override's result as int. Unlike the void callbacks,
  /// this one has no catch blocks.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
  }

  /// <summary>
  /// Catches every managed exception from the override and reports it to native code instead of
  /// letting it unwind into the native caller. OdError-family exceptions go to
  /// throw_native_OdError, and SEHException or any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
  }

  /// <summary>
  /// Applies the same exception translation as the DWG output callback, here around dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives as a packed block that director_UnpackData splits into the mapping instance and
  /// an update pointer. The override receives the mapping by ref and may replace it. In finally,
  /// the handle of the possibly replaced wrapper is compared with the original instance; only when
  /// they differ is the update function called to pass the new mapping back. The packed block is
  /// freed in every case.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr idMap_instance;
    IntPtr idMap_ptr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap_instance, out idMap_ptr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_refCopy = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMap_instance, false, true);
    try {
    // additionalObjectsToClone is wrapped with ownership false, so disposing the managed array
    // does not free the native array.
    return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), ref idMap_refCopy, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    }
    finally {
      var copyPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_refCopy).Handle;
      if(idMap_instance != copyPtr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMap_ptr, copyPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument. Otherwise the pointer is wrapped as a non-owning
  /// OdDbImpAssocActionBody and filerVersion is cast to DwgVersion. The raw handle of the returned
  /// OdStringArray goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Works like the versioned overload, without the DwgVersion argument.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  /// <summary>
  /// Casts the two ints to OdDb_SaveType and DwgVersion, maps a zero audit-info pointer to null,
  /// and wraps a non-zero one without ownership.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps thisBody and calls the override with parentActionHandling as an out argument,
  /// translating exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arrays are wrapped with ownership false, so their native memory stays with the native
  /// caller.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero cloner pointer becomes null; otherwise the cloner is wrapped without ownership before
  /// the override is called.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps parentActionId with ownership true and returns the raw handle of the OdDbObjectId the
  /// override produces. The body runs inside an immediately invoked lambda, and each catch block
  /// reports the error to native code and then rethrows, because a method with a return value must
  /// end every path with a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      return (new Func<IntPtr>(() => {
  try {
    HandleRef rv = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
    return rv.Handle;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
  {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
  {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
  }
  catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
  {
      DbConstraints_Globals.throw_native_OdError(e);
      throw;
  }
  catch (SEHException e)
  {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
  }
  catch (Exception e)
  {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw;
  }
  })).Invoke()
;
  }

  /// <summary>
  /// Wraps the id with ownership true, calls the override, and translates any exception as the
  /// other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
        DbConstraints_Globals.throw_native_OdError(e);
    }
    catch (SEHException e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
    catch (Exception e)
    {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Holds the parameter signatures that reflection uses to detect overrides; index N matches
  /// delegate N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType is needed because the override takes OdDbIdMapping by ref; a plain type here
  /// would fail to match it.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// The status parameter is declared out in the override, so the lookup must use its by-ref type
  /// to match.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Entries 12 and 13 share a signature and are distinguished only by the method names
  /// getArrayEntity and evaluateOverride.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}

}
