/*
 * Exposes a native associative multileader action body to managed code as a wrapper class that
 * keeps the native pointer and forwards each call through DbConstraints_GlobalsPINVOKE, throwing
 * any exception the native side left pending. Overridable members test by reflection whether the
 * runtime type overrides them, then call either an explicit base entry point or the normal virtual
 * one. The parameterless constructor creates and owns a native object and wires up callbacks: a
 * delegate for each overridden method is handed to native code, which can then reach the managed
 * override through private adapter methods. Those adapters turn raw pointers into wrappers, call
 * the virtual method and report managed exceptions back to native code as native errors. Dispose
 * deletes the native object only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Drawings.DbConstraints
{
/// <summary>
/// Wrapper for the multileader action body, layered on OdDbImpAssocAnnotationActionBody; it keeps
/// its own handle to the native pointer for this type while the base class receives the upcast
/// pointer.
/// </summary>
public class OdDbImpAssocMLeaderActionBody : QUALENIX.Drawings.DbConstraints.OdDbImpAssocAnnotationActionBody {
  /// <summary>
  /// Native pointer of this type, paired with this wrapper; set by the constructor, read by every
  /// forwarding call and by getCPtr, and reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbImpAssocMLeaderActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable while a native call that receives the handle is in
    // progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocMLeaderActionBody obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once: the lock serialises concurrent disposals, and the
  /// ownership flag and handle are cleared so a second call finds a zero handle and only runs the
  /// base dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose on this instance never deletes the
          // same native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocMLeaderActionBody(swigCPtr);
        }
        // Reset even when the object is not owned, so later forwarding calls pass a null pointer
        // rather than the stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case, including when the handle was already zero, so the base class gets its
      // dispose call each time.
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// One field per callback slot. A field holds a delegate only when the runtime type overrides
    /// the matching method, otherwise it stays null; keeping the delegates in fields holds them
    /// reachable for as long as this wrapper lives, since native code keeps only the function
    /// pointers made from them.
    /// </summary>
    private SwigDelegateOdDbImpAssocMLeaderActionBody_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_13 swigDelegate13;
    private SwigDelegateOdDbImpAssocMLeaderActionBody_14 swigDelegate14;

    /// <summary>
    /// Callback signatures with the StdCall convention, one per native slot numbered 0 to 14 in the
    /// order given to director_connect. Wrapped objects arrive as raw pointers and result codes
    /// travel as int.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateOdDbImpAssocMLeaderActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateOdDbImpAssocMLeaderActionBody_1(IntPtr pFiler);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_2(IntPtr pFiler);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateOdDbImpAssocMLeaderActionBody_3(IntPtr pFiler);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_4(IntPtr pFiler);
    /// <summary>
    /// Both compareWith slots return the raw pointer of a string array; slot 5 also carries the
    /// filer version as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate IntPtr SwigDelegateOdDbImpAssocMLeaderActionBody_5(IntPtr bodyIDToCompare, int filerVersion);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate IntPtr SwigDelegateOdDbImpAssocMLeaderActionBody_6(IntPtr bodyIDToCompare);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_7(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_8(IntPtr thisBody, QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_9(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_10(IntPtr thisBody, IntPtr apsmc);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate IntPtr SwigDelegateOdDbImpAssocMLeaderActionBody_11(IntPtr parentActionId);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate void SwigDelegateOdDbImpAssocMLeaderActionBody_12(IntPtr parentActionId);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateOdDbImpAssocMLeaderActionBody_13(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef);
    [global::System.Runtime.InteropServices.UnmanagedFunctionPointerAttribute(global::System.Runtime.InteropServices.CallingConvention.StdCall)]
    public delegate int SwigDelegateOdDbImpAssocMLeaderActionBody_14(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId);

  private object locker = new object();

  /// <summary>
  /// Creates a native object owned by this wrapper, then checks for a pending native exception
  /// before any callback is wired, so a failed creation throws without calling SwigDirectorConnect.
  /// After connecting, it passes itself to DelegateHolder.OnHoldSwigDirectorDelegates and asks the
  /// memory manager for its current transaction, discarding the result.
  /// </summary>
  public OdDbImpAssocMLeaderActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocMLeaderActionBody(), true) {
    // An exception raised on the native side is recorded as pending and thrown here after the call
    // returns. Each forwarding call in this class repeats this check right after its native call.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<QUALENIX.Drawings.DbConstraints.OdDbImpAssocMLeaderActionBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between two native entry points. When a subclass overrides dwgInFields, the explicit
  /// entry is used, so a call that reaches this base implementation, for instance base.dwgInFields
  /// from the override, runs the native base code instead of being dispatched back through the
  /// callback into the same override. Without an override the normal virtual entry is used. The
  /// reflection check runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dwgInFieldsSwigExplicitOdDbImpAssocMLeaderActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int result is cast to OdResult without a range check, so an unknown code arrives
    // as an unnamed enum value.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as dwgInFields, keyed on swigMethodTypes2; with no return value, failure
  /// surfaces only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocMLeaderActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same two-way dispatch for DXF input, keyed on swigMethodTypes3; the filer's raw pointer comes
  /// from OdDbDxfFiler.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dxfInFieldsSwigExplicitOdDbImpAssocMLeaderActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF output counterpart, keyed on swigMethodTypes4.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocMLeaderActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not overridable, so it always calls the one native entry. No range check on index is done
  /// here; the returned id is wrapped with ownership true, so the new OdDbObjectId wrapper is
  /// responsible for the native id it receives.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId leaderPointRefActionParam(int index) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_leaderPointRefActionParam(swigCPtr, index), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id at index through the native call and returns its status as OdResult; no range
  /// check on index is done here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setLeaderPointRefActionParam(int index, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId pointRefActionParamId) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_setLeaderPointRefActionParam(swigCPtr, index, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(pointRefActionParamId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as dwgInFields, keyed on swigMethodTypes12, so an override that calls
  /// base.evaluateOverride reaches the explicit native entry.
  /// </summary>
  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_evaluateOverrideSwigExplicitOdDbImpAssocMLeaderActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The arrays are passed as raw handles rather than through HandleRef, so entPathArray and
  /// ptsSelected are kept alive explicitly until this call returns.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId bodyId, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray ptsSelected, string mText, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
    // Static and independent of any instance; the ids go in through HandleRef, mText is marshalled
    // as a managed string, and the status comes back as an int.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(bodyId), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(ptsSelected).Handle, mText, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
    GC.KeepAlive(entPathArray);
    GC.KeepAlive(ptsSelected);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides, then registers the whole
  /// set with the native object. Slots for methods not overridden stay null, and a null delegate is
  /// marshalled as a null function pointer. Example: a subclass overriding only evaluateOverride
  /// leaves slots 0 to 11, 13 and 14 null and fills slot 12 with
  /// SwigDirectorMethodevaluateOverride. The two compareWith overloads are told apart by
  /// swigMethodTypes5 and swigMethodTypes6.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocMLeaderActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocMLeaderActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocMLeaderActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocMLeaderActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocMLeaderActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocMLeaderActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocMLeaderActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocMLeaderActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocMLeaderActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocMLeaderActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocMLeaderActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocMLeaderActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocMLeaderActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocMLeaderActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocMLeaderActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // The delegates are passed by position in slot order 0 to 14; each must line up with its
    // native slot, so adding or reordering a callback means changing the delegate types, fields,
    // type arrays and this argument list together.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocMLeaderActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up the instance method, public or not, whose parameter types match methodTypes exactly
  /// on the runtime type. GetMethod returns the most derived override, whose DeclaringType is the
  /// class that wrote it, and IsSubclassOf is false for this class itself, so the answer is true
  /// only when the override is declared in a class below this one. Example: for a plain instance
  /// the declaring type is this class and the result is false; for a subclass overriding
  /// dwgInFields it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocMLeaderActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. Each pointer is wrapped with ownership false, so the temporary wrappers
  /// do not delete the native objects given by the caller; the OdResult from the override is
  /// returned as int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocDependency>(dependency, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false));
  }

  /// <summary>
  /// Callback for slot 1: wraps the filer without taking ownership and returns the override's
  /// OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false));
  }

  /// <summary>
  /// Callback for slot 2. Any exception from the override is caught here rather than left to unwind
  /// into the native caller: OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError,
  /// and any other exception goes as its ToString text to throw_native_exception_string. The other
  /// void callbacks below use the same chain.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false));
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
  /// Callback for slot 3, the DXF counterpart of the DWG input callback.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// Callback for slot 4, with the same exception translation as the DWG output callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false));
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
  /// Callback for slot 5. A zero pointer becomes null and any other pointer becomes a non-owning
  /// OdDbImpAssocActionBody wrapper; filerVersion is cast to DwgVersion. The native side receives
  /// the raw pointer of the OdStringArray the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Callback for slot 6, like slot 5 without the version argument, so the one-parameter overload
  /// is called.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// Callback for slot 7: the format and version ints are cast to OdDb_SaveType and DwgVersion, and
  /// a zero audit-info pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
  /// Callback for slot 8, matched by swigMethodTypes8 to an override whose second parameter is an
  /// OdDbAssocStatus passed by reference; the body pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, QUALENIX.Drawings.DbConstraints.OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false), out parentActionHandling);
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
  /// Callback for slot 9. The two arrays are wrapped directly with ownership false, so the override
  /// works on the caller's native arrays and they are not deleted when the wrappers go away.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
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
  /// Callback for slot 10; a zero cloner pointer reaches the override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody>(thisBody, false), apsmc == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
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
  /// Callback for slot 11. The body runs inside a lambda that is invoked at once; the id wrapper
  /// for parentActionId is created with ownership true, and the raw handle of the returned id goes
  /// back to native code. Each catch reports the exception to native code as the void callbacks do
  /// and then throws it again in managed code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    return new Func<global::System.IntPtr>(() => { try {
      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true))).Handle;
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
    } }).Invoke();
  }

  /// <summary>
  /// Callback for slot 12: wraps parentActionId with ownership true and calls evaluateOverride,
  /// translating exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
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
  /// Callback for slot 13, where the override may replace the edge reference. edgeRef is a packed
  /// value: director_UnpackData splits it into the current object pointer and a cleanup value, and
  /// that pointer is wrapped as pEdgeRef for the ref argument. Unlike the other callbacks,
  /// pEdgeParam is wrapped with the second argument true. The result code goes back as int.
  /// </summary>
  private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {
    global::System.IntPtr p_pEdgeRef;
    global::System.IntPtr cleanup_pEdgeRef;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(edgeRef, out p_pEdgeRef, out cleanup_pEdgeRef);
    // Wrapped before the try so the finally block always has a wrapper to compare.
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef pEdgeRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef>(p_pEdgeRef, false, true);
    try {
        return (int)resetEdgeRefs(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.DbConstraints.OdDbAssocEdgeActionParam>(pEdgeParam, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true), ref pEdgeRef);
    } finally { 
      // Runs whether the override returns or throws: the pointer now held by pEdgeRef is compared
      // with the one unpacked before the call.
      global::System.IntPtr p_pEdgeRef_r = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(pEdgeRef).Handle;
      // Only a replaced reference is passed back. Example: an override that leaves pEdgeRef alone
      // keeps the same handle and no update runs; one that assigns a new OdDbEdgeRef gives a
      // different handle, which goes with the cleanup value to director_callUpdateFunction.
      if (p_pEdgeRef != p_pEdgeRef_r)     
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cleanup_pEdgeRef, p_pEdgeRef_r);
      // The packed data is freed on every path, after any update has been passed on.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(edgeRef);
    }
  }

  /// <summary>
  /// Callback for slot 14: the two ids are wrapped with ownership true, ptPoint with ownership
  /// false and ptDimPoint with ownership true, and the override's result returns as int.
  /// </summary>
  private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
    return (int)setDataToActionParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d>(geometry, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(snapPointParamId, true), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptPoint, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(ptDimPoint, true), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// Static parameter lists, one per callback slot with the same index, used by
  /// SwigDerivedClassHasMethod for an exact signature match; each entry must list the override's
  /// parameter types in order, or the lookup will not find the method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// Lists 5 and 6 differ only by the DwgVersion parameter, which is what lets the two compareWith
  /// overloads be detected separately.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// MakeByRefType is needed because the matching override takes OdDbAssocStatus by reference; a
  /// plain type would not match that signature.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// The last entry is by reference because resetEdgeRefs receives the edge reference as a ref
  /// argument that it may replace.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.DbConstraints.OdDbAssocEdgeActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef).MakeByRefType() };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}
}
