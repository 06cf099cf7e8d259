/*
 * Wraps a native path-based associative surface action body so managed code can call it and
 * subclasses can override its virtual behaviour. Managed calls pass the handle in swigCPtr to
 * native entry points, and pick an explicit entry point when a subclass overrides the method. The
 * default constructor creates the native object and then connects callback delegates, one for each
 * overridable method a subclass actually overrides, so native code can call those managed
 * overrides. Each callback wraps native pointers in managed objects and calls the virtual method.
 * Every void callback, and getArrayEntity, turns managed exceptions into native errors. Dispose
 * deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {
  /// <summary>
  /// Keeps its own native handle next to the base class's handle, so calls declared here use this
  /// type's pointer and calls in the base use the upcast pointer.
  /// </summary>
  public class OdDbImpAssocPathBasedSurfaceActionBody : OdDbImpAssocSurfaceActionBody {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocPathBasedSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbImpAssocPathBasedSurfaceActionBody obj) {
      // A null wrapper becomes a zero handle, so native entry points get a null pointer rather
      // than a managed null reference.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on the instance, so two Dispose calls on different threads cannot both
    /// delete the native object.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this wrapper was already disposed or never held an object, so only
        // the base cleanup runs.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the delete. A second Dispose then finds the
            // flag false and skips the delete, even though the handle is checked too.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocPathBasedSurfaceActionBody(swigCPtr);
          }
          // The handle is zeroed even when the object is not owned, so later calls through this
          // wrapper pass a null pointer instead of a pointer that may no longer be valid.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Base cleanup runs on every path, so the base's own handle is released as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates the native object and takes ownership of it (true), so Dispose will delete it.
    /// </summary>
    public OdDbImpAssocPathBasedSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocPathBasedSurfaceActionBody(), true) {
      // A native failure during construction is recorded as a pending exception and rethrown here,
      // before the callbacks are connected.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Connecting must happen after the native object exists, because the delegates are
      // registered against swigCPtr.
      SwigDirectorConnect();
      // Hands this instance to the delegate holder, which keeps the callback delegates reachable
      // for as long as native code may call them.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager _mem = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction newObject = _mem.GetCurrentTransaction();
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_1(IntPtr pFiler);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_2(IntPtr pFiler);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_3(IntPtr pFiler);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_4(IntPtr pFiler);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate int SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate IntPtr SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate IntPtr SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_7(IntPtr paramIDToCompare);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate IntPtr SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_12(IntPtr parentActionId);
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public delegate void SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_13(IntPtr arg0);

    /// <summary>
    /// These fields hold the delegates passed to native code. A field stays null when the subclass
    /// does not override the matching method. Keeping them as fields stops the garbage collector
    /// from freeing delegates that native code still calls.
    /// </summary>
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_13 swigDelegate13;

    /// <summary>
    /// Each array lists the exact parameter types used to look up one overridable method by
    /// reflection. A wrong type or order makes the lookup miss the override.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static Type[] swigMethodTypes1 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static Type[] swigMethodTypes4 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    /// <summary>
    /// The ByRef type matches the ref parameter of addMoreObjectsToDeepCloneOverride. Without
    /// MakeByRefType the reflection lookup would not find that overload.
    /// </summary>
    private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    /// <summary>
    /// The ByRef type matches the out parameter of auditAssociativeDataOverride.
    /// </summary>
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
    private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
    private static Type[] swigMethodTypes12 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// This class's own native handle. The constructors set it and Dispose resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      // When a subclass overrides dwgInFields, the explicit entry point is used, so a base call
      // from that override runs this class's native implementation instead of going back through
      // the callback to the override. Otherwise the ordinary native call is made. The native int
      // result is cast to OdResult.
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
      // Native errors raised during the call are stored as pending and thrown here as managed
      // exceptions. The same check follows each native call in this class.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      // Uses the same explicit-or-ordinary choice as dwgInFields, keyed on the DWG filer parameter
      // list in swigMethodTypes2.
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      // Same dispatch rule for DXF input. The parameter list in swigMethodTypes3 tells it apart
      // from the DWG overload.
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      // Same dispatch rule for DXF output, keyed on swigMethodTypes4.
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A static helper with no instance handle involved. The returned id wrapper owns its native
    /// copy (true), so the caller's wrapper releases it.
    /// </summary>
    public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createOdDdAssocPathActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId assocOb, OdDbAssocDependency pDependency, string paramName, int paramIndex) {
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_createOdDdAssocPathActionParam__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(assocOb), OdDbAssocDependency.getCPtr(pDependency), paramName, paramIndex), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same helper without paramIndex. It calls a separate native overload rather than passing a
    /// default index from managed code.
    /// </summary>
    public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId createOdDdAssocPathActionParam(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId assocOb, OdDbAssocDependency pDependency, string paramName) {
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_createOdDdAssocPathActionParam__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(assocOb), OdDbAssocDependency.getCPtr(pDependency), paramName), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
      // The returned string array is wrapped without ownership (false), so disposing the wrapper
      // does not free the native array. filerVersion crosses as its int value.
      QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion)), false);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare) {
      // The overload without a filer version. Its reflection key is swigMethodTypes7, so a
      // subclass can override one compareWith overload without the other.
      QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare))), false);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
      // Dispatches like the other overridable methods, keyed on swigMethodTypes13.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocPathBasedSurfaceActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a delegate for each of the fourteen callbacks only when the runtime type overrides
    /// that method. The rest stay null, and all fourteen slots go to native code in one call.
    /// </summary>
    private void SwigDirectorConnect() {
      // Methods such as dependentObjectClonedOverride are not declared in this class. The
      // reflection check still finds them on the runtime type, and registers a delegate only when
      // the declaring type is a subclass of this class.
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocPathBasedSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
      // Argument order must match the native connect signature, delegate 0 through 13. Swapping
      // two would route a native callback to the wrong managed method.
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocPathBasedSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }

    /// <summary>
    /// Returns true only when the method with these exact parameter types is declared in a class
    /// derived from this one.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Searches public and non-public instance methods of the runtime type, matching the
      // parameter list exactly, so overloads such as the two compareWith methods are told apart.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself. For a plain instance of this class, dwgInFields
      // is declared here, so the result is false. A subclass that overrides it gives true, and one
      // that only inherits it gives false.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocPathBasedSurfaceActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Called from native code. It wraps each pointer with GetRXObject, calls the virtual override,
    /// and returns the result as int for the native side.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
      return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
    }

    /// <summary>
    /// Has no exception handling, unlike the void callbacks. The override's OdResult goes back to
    /// native code as int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
    }

    /// <summary>
    /// Called from native code for DWG output. Exceptions are caught here so they do not unwind
    /// through native frames as managed exceptions.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Like the DWG input callback, this returns the override's result as int and does not catch
    /// exceptions.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
    }

    /// <summary>
    /// Same exception conversion as the DWG output callback, for DXF output.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The idMap pointer carries packed data. It is unpacked into the mapping's pointer and the
    /// data needed to write a replacement mapping back to native code.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr swig_b0;
      IntPtr swig_b1;
      // swig_b0 is the mapping object pointer and swig_b1 is passed later to the update function.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out swig_b0, out swig_b1);
      // Wraps the native mapping for the ref parameter. The extra flags are passed through to
      // GetRXObject unchanged.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping swig_jlocal0 = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(swig_b0, false, true);
      try {
        // The object id array wrapper does not own its native array (false), so ids the override
        // adds go into the caller's native array.
        return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), ref swig_jlocal0, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      }
      finally {
        // Runs even when the override throws, so the write-back and the free are never skipped.
        IntPtr swig_ptr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(swig_jlocal0).Handle;
        // The update function is called only when the override assigned a different mapping. If
        // swig_b0 is the same as the new pointer, nothing is written back.
        if (swig_b0 != swig_ptr) {
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swig_b1, swig_ptr);
        }
        // The packed data is freed after any write-back, because the update step still reads
        // swig_b1.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// A zero pointer becomes a null argument. Otherwise the body is wrapped without ownership, so
    /// the override's wrapper never deletes the caller's object. filerVersion is cast back from int
    /// to DwgVersion.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      // Only the raw pointer of the returned array goes back to native code.
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Same conversion as the overload above, without a filer version.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
    }

    /// <summary>
    /// format and version arrive as int and are cast to OdDb_SaveType and DwgVersion. A zero
    /// audit-info pointer becomes null.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
      try {
        // The audit info wrapper does not own the native object (false).
        composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The status is written through the out parameter, and managed exceptions are converted to
    /// native errors like the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both arrays are wrapped without ownership (false), so the override fills the caller's native
    /// arrays directly.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer becomes null. Otherwise the cloner is wrapped without ownership.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The try block sits inside a lambda so that every catch path ends in a throw, giving the
    /// method a value or an exception on every path.
    /// </summary>
    private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      IntPtr ret = new System.Func<IntPtr>(() => { 
                    try {
                      // The parent action id wrapper owns its native pointer (true), unlike the
                      // array wrappers in the other callbacks. Only the raw pointer of the
                      // returned id goes back to native code.
                      return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true))).Handle;
                    } 
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
                      DbConstraints_Globals.throw_native_OdError(e);
                      throw e;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
                      DbConstraints_Globals.throw_native_OdError(e);
                      throw e;
                    }
                    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
                      DbConstraints_Globals.throw_native_OdError(e);
                      throw e;
                    }
                    catch (System.Exception e) {
                      DbConstraints_Globals.throw_native_exception_string(e.ToString());
                      throw e;
                    }
                }).Invoke();
      return ret;
    }

    /// <summary>
    /// Called from native code for evaluation. The id argument is wrapped with ownership (true).
    /// </summary>
    private void SwigDirectorMethodevaluateOverride(IntPtr arg0) {
      try {
        // Calls the virtual method, so a subclass override runs. Exceptions are converted to
        // native errors by the same catch chain as the other void callbacks.
        evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(arg0, true));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private object locker = new object();
  }
}
