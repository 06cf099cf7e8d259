/*
 * Wraps a native center-line action body so that managed code can call it, and lets a managed
 * subclass override its virtual methods. Each public call passes this object's native pointer and
 * the native pointers of its arguments to a DbConstraints_GlobalsPINVOKE entry point. It then
 * rethrows any native error left pending, and casts int results back to OdResult. When a subclass
 * overrides a virtual, the public constructor hands the native object one delegate per overridden
 * method. Native code then calls back through the private SwigDirectorMethod* handlers, which wrap
 * the raw pointers and dispatch to the override. Dispose releases the native object only if this
 * wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  /// <summary>
  /// Center-line action body whose fields and behaviour live in a native object. The managed side
  /// only forwards calls to it and routes native virtual calls back to managed overrides.
  /// </summary>
  public class OdDbImpCenterLineActionBody : OdDbImpSmartCenterActionBody {
    /// <summary>
    /// Native pointer of this exact class, kept apart from the base class's upcast pointer.
    /// HandleRef keeps the wrapper reachable while a native call that uses the pointer is running.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// One delegate field per native virtual that can be routed back to managed code. A field stays
    /// null when no subclass overrides the matching method. Holding the delegates in fields keeps
    /// them from being collected while native code may still call them.
    /// </summary>
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_0 swigDelegate0;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_1 swigDelegate1;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_2 swigDelegate2;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_3 swigDelegate3;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_4 swigDelegate4;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_5 swigDelegate5;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_6 swigDelegate6;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_7 swigDelegate7;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_8 swigDelegate8;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_9 swigDelegate9;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_10 swigDelegate10;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_11 swigDelegate11;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_12 swigDelegate12;
    private OdDbImpCenterLineActionBody.SwigDelegateOdDbImpCenterLineActionBody_13 swigDelegate13;
    private object locker = new object();

    /// <summary>
    /// The base class gets the pointer upcast to its own type, while this class keeps the raw
    /// pointer. cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpCenterLineActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpCenterLineActionBody obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this object so two threads cannot delete the same native object. The
    /// ownership flag is cleared before the delete and the handle is zeroed afterwards. A second
    /// call therefore skips the delete but still reaches base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpCenterLineActionBody(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Creates a new native object owned by this wrapper. The this(...) call sets swigCPtr first,
    /// and SwigDirectorConnect needs that pointer to register callbacks on the right native object.
    /// </summary>
    public OdDbImpCenterLineActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpCenterLineActionBody(), true) {
      // A failure during native construction is stored as a pending exception rather than thrown
      // across the native boundary, so it is rethrown here before any callbacks are wired.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();

      // Connects delegates only for methods a subclass overrides. For a plain
      // OdDbImpCenterLineActionBody every delegate passed is null.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpCenterLineActionBody>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager globalManager =
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      globalManager.GetCurrentTransaction();
    }

    /// <summary>
    /// If a subclass overrides dwgInFields, this call is reached from that override through
    /// base.dwgInFields. It then uses the explicit entry point, which runs the native class's own
    /// implementation. The plain virtual entry would dispatch back through the connected delegate
    /// into the override and loop. Without an override, the plain entry is used.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dwgInFieldsSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
      // Native errors are recorded as pending during the call and turned into a managed exception
      // only after it returns.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Same choice as dwgInFields: explicit native implementation when a subclass overrides,
    /// virtual entry otherwise.
    /// </summary>
    public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dwgOutFieldsSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same override check as dwgInFields, for the DXF filer. The native int result is cast to
    /// OdResult.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dxfInFieldsSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Override check as in dwgOutFields, for the DXF filer.
    /// </summary>
    public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dxfOutFieldsSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The save-format and version enums cross the native boundary as ints. The override check
    /// keeps a subclass's base call from re-entering its own override.
    /// </summary>
    public override void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_composeForLoadSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_composeForLoad(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Not virtual, so it always calls the native entry directly with no override check. The action
    /// and the int array go across as native pointers.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult edgeRefDirEndingArray(OdDbAssocAction pAction, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt arg1) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_edgeRefDirEndingArray(swigCPtr, OdDbAssocAction.getCPtr(pAction), QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(arg1));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Reads a double from the native object for the given action. Pending native errors are
    /// rethrown before the value is returned.
    /// </summary>
    public double endExtension(OdDbAssocAction pAction) {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_endExtension(swigCPtr, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as endExtension, for the end overshoot value.
    /// </summary>
    public double endOvershoot(OdDbAssocAction pAction) {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_endOvershoot(swigCPtr, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The line segment goes across as a pointer to its native object. parentActionId is passed
    /// through its own native handle.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult getCenterLineGeometry(QUALENIX.Kernel.TD_RootIntegrated.OdGeLineSeg3d arg0, bool arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_getCenterLineGeometry(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeLineSeg3d.getCPtr(arg0), arg1, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Setter matching edgeRefDirEndingArray. It returns the native OdResult and does not throw for
    /// a failing status unless an error was left pending.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRefDirEndingArray(OdDbAssocAction pAction, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt arg1) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setEdgeRefDirEndingArray(swigCPtr, OdDbAssocAction.getCPtr(pAction), QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(arg1));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// The new value comes first and the action second, the reverse of the getter's single action
    /// argument.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEndExtension(double arg0, OdDbAssocAction pAction) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setEndExtension(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Setter paired with endOvershoot, with the value before the action.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEndOvershoot(double arg0, OdDbAssocAction pAction) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setEndOvershoot(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Setter paired with startExtension, with the same argument order as setEndExtension.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStartExtension(double arg0, OdDbAssocAction pAction) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setStartExtension(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Setter paired with startOvershoot.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdResult setStartOvershoot(double arg0, OdDbAssocAction pAction) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setStartOvershoot(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Getter paired with setStartExtension.
    /// </summary>
    public double startExtension(OdDbAssocAction pAction) {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_startExtension(swigCPtr, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Getter paired with setStartOvershoot.
    /// </summary>
    public double startOvershoot(OdDbAssocAction pAction) {
      double ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_startOvershoot(swigCPtr, OdDbAssocAction.getCPtr(pAction));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Virtual evaluation hook, dispatched with the same explicit-versus-virtual choice as the
    /// filer methods.
    /// </summary>
    public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_evaluateOverrideSwigExplicitOdDbImpCenterLineActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static: it needs no instance. This overload passes inputArr to the first native overload.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt inputArr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerLineId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_createInstance__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray), QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(inputArr), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(centerLineId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Second static overload without inputArr. It maps to a distinct native entry point, not to
    /// the first overload with a default.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerLineId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_createInstance__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(centerLineId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Static helper that receives every object it needs as an argument and passes each one as a
    /// native pointer. A null wrapper becomes a null pointer through getCPtr.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdResult setParametersAndCreateCL(QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt inputArr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDb, OdDbAssocAction pAction, OdDbCenterLineActionBody pActionBody, OdDbAssocDependency pBlkRefDep, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockTableRecord pDestinationBTR, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLinetypeTableRecord centerLTypetableRec, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference pCenterLineBlock, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerLineId) {
      int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_setParametersAndCreateCL(QUALENIX.Kernel.TD_RootIntegrated.OdArrayInt.getCPtr(inputArr), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDb), OdDbAssocAction.getCPtr(pAction), OdDbCenterLineActionBody.getCPtr(pActionBody), OdDbAssocDependency.getCPtr(pBlkRefDep), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockTableRecord.getCPtr(pDestinationBTR), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLinetypeTableRecord.getCPtr(centerLTypetableRec), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference.getCPtr(pCenterLineBlock), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(centerLineId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Fills up to seven related objects through ref parameters. For each one it records the
    /// pointer it started with, so the finally block can tell whether native code replaced, cleared
    /// or kept it.
    /// </summary>
    public static QUALENIX.Kernel.TD_RootIntegrated.OdResult getPtrsForTree(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray entPathArray, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase pDb, ref OdDbAssocAction pAction, ref OdDbCenterLineActionBody pActionBody, ref OdDbAssocDependency pDependency, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockTableRecord pDestinationBTR, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLinetypeTableRecord centerLTypetableRec, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference pCenterLineBlock, OdArray_OdGeLineSeg3d_OdObjectsAllocator segLineArr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
      // A null wrapper becomes IntPtr.Zero, so native code can tell an empty slot from a supplied
      // object.
      global::System.IntPtr cPtr_pDb = (pDb != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase.getCPtr(pDb).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pDb = cPtr_pDb;
      global::System.IntPtr cPtr_pAction = (pAction != null) ? OdDbAssocAction.getCPtr(pAction).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pAction = cPtr_pAction;
      global::System.IntPtr cPtr_pActionBody = (pActionBody != null) ? OdDbCenterLineActionBody.getCPtr(pActionBody).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pActionBody = cPtr_pActionBody;
      global::System.IntPtr cPtr_pDependency = (pDependency != null) ? OdDbAssocDependency.getCPtr(pDependency).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pDependency = cPtr_pDependency;
      global::System.IntPtr cPtr_pDestinationBTR = (pDestinationBTR != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockTableRecord.getCPtr(pDestinationBTR).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pDestinationBTR = cPtr_pDestinationBTR;
      global::System.IntPtr cPtr_centerLTypetableRec = (centerLTypetableRec != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLinetypeTableRecord.getCPtr(centerLTypetableRec).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_centerLTypetableRec = cPtr_centerLTypetableRec;
      global::System.IntPtr cPtr_pCenterLineBlock = (pCenterLineBlock != null) ? QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference.getCPtr(pCenterLineBlock).Handle : global::System.IntPtr.Zero;
      global::System.IntPtr initialcPtr_pCenterLineBlock = cPtr_pCenterLineBlock;
      // The finally block runs even when a pending native error is rethrown, so the ref arguments
      // still reflect what native code left in them.
      try {
        int ret = DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_getPtrsForTree(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, ref cPtr_pDb, ref cPtr_pAction, ref cPtr_pActionBody, ref cPtr_pDependency, ref cPtr_pDestinationBTR, ref cPtr_centerLTypetableRec, ref cPtr_pCenterLineBlock, OdArray_OdGeLineSeg3d_OdObjectsAllocator.getCPtr(segLineArr), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally {
        // Zero means native code cleared or never filled the slot, so the caller gets null. A
        // changed pointer gets a fresh wrapper from GetRXObject. An unchanged pointer keeps the
        // caller's own wrapper object. For example, passing pDb as null starts with Zero; if
        // native code stores a database pointer, it differs from Zero and a new OdDbDatabase
        // wrapper is returned.
        if (cPtr_pDb == global::System.IntPtr.Zero)
          pDb = null;
        else if (cPtr_pDb != initialcPtr_pDb)
          pDb = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDatabase>(cPtr_pDb, true, true);
        // Same zero/changed/unchanged rule as pDb, for the action.
        if (cPtr_pAction == global::System.IntPtr.Zero)
          pAction = null;
        else if (cPtr_pAction != initialcPtr_pAction)
          pAction = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(cPtr_pAction, true, true);
        // Same rule, wrapping a changed pointer as OdDbCenterLineActionBody.
        if (cPtr_pActionBody == global::System.IntPtr.Zero)
          pActionBody = null;
        else if (cPtr_pActionBody != initialcPtr_pActionBody)
          pActionBody = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbCenterLineActionBody>(cPtr_pActionBody, true, true);
        // Same rule for the dependency.
        if (cPtr_pDependency == global::System.IntPtr.Zero)
          pDependency = null;
        else if (cPtr_pDependency != initialcPtr_pDependency)
          pDependency = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(cPtr_pDependency, true, true);
        // Same rule for the destination block table record.
        if (cPtr_pDestinationBTR == global::System.IntPtr.Zero)
          pDestinationBTR = null;
        else if (cPtr_pDestinationBTR != initialcPtr_pDestinationBTR)
          pDestinationBTR = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockTableRecord>(cPtr_pDestinationBTR, true, true);
        // Same rule for the linetype record.
        if (cPtr_centerLTypetableRec == global::System.IntPtr.Zero)
          centerLTypetableRec = null;
        else if (cPtr_centerLTypetableRec != initialcPtr_centerLTypetableRec)
          centerLTypetableRec = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbLinetypeTableRecord>(cPtr_centerLTypetableRec, true, true);
        // Same rule for the center-line block reference.
        if (cPtr_pCenterLineBlock == global::System.IntPtr.Zero)
          pCenterLineBlock = null;
        else if (cPtr_pCenterLineBlock != initialcPtr_pCenterLineBlock)
          pCenterLineBlock = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbBlockReference>(cPtr_pCenterLineBlock, true, true);
      }
    }

    /// <summary>
    /// For each native virtual, it builds a delegate only if the runtime type declares an override
    /// below this class. It then registers all fourteen slots with the native object in one call,
    /// null ones included. The two compareWith overloads share a name and are told apart only by
    /// their parameter-type arrays.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpCenterLineActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpCenterLineActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpCenterLineActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpCenterLineActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpCenterLineActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpCenterLineActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpCenterLineActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpCenterLineActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpCenterLineActionBody_8(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpCenterLineActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpCenterLineActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpCenterLineActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpCenterLineActionBody_12(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpCenterLineActionBody_13(SwigDirectorMethodevaluateOverride);
      // The argument order must match the delegate numbering 0 to 13 that the native connect entry
      // expects.
      DbConstraints_GlobalsPINVOKE.OdDbImpCenterLineActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }

    /// <summary>
    /// Looks up the method by exact parameter types, public or not, on the runtime type. It returns
    /// true only if the method is declared in a class derived from this one. For example, a
    /// subclass that overrides dwgInFields yields its own type as DeclaringType, which gives true.
    /// On this class itself, DeclaringType is this class or a base, which gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpCenterLineActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Callback from native code: each raw pointer is wrapped with GetRXObject and the virtual call
    /// reaches the subclass override. Its OdResult goes back to native code as an int.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
      int c_result = (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
      return (int) c_result;
    }

    /// <summary>
    /// Native code reading DWG fields lands here and reaches the managed override. The result is
    /// returned as an int.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      int c_result = (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
      return (int) c_result;
    }

    /// <summary>
    /// Native code cannot receive managed exceptions. Each OdError kind is therefore passed back as
    /// an error object, and any other exception as its ToString text.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// DXF counterpart of the dwgInFields callback.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      int c_result = (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
      return (int) c_result;
    }

    /// <summary>
    /// DXF counterpart of the dwgOutFields callback, with the same exception forwarding.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The id map arrives as packed data: a map pointer plus an update function. The override
    /// receives the map by ref and may replace it. If the wrapper's pointer afterwards differs from
    /// the one unpacked, the update function reports the new pointer to native code. The packed
    /// data is freed on every path.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr body, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
      global::System.IntPtr idMapPointer;
      global::System.IntPtr idMapUpdateFunction;
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapPointer, out idMapUpdateFunction);
      // The wrapper is created without taking ownership of the native map.
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapPointer, false, true);
      try {
        // The extra-objects array wraps native memory with ownership false, so objects the
        // override adds land in the native array itself.
        int c_result = (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(body), ref idMap_local, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
        return (int) c_result;
      } finally {
        {
          // Compares by native pointer, so replacing the wrapper with another wrapper of the same
          // native map does not trigger an update.
          global::System.IntPtr idMap_local_currentCPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_local).Handle;
          if (idMapPointer != idMap_local_currentCPtr) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdateFunction, idMap_local_currentCPtr);
          }
        }
        // Inside finally so the packed data is freed even when the override throws.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    /// <summary>
    /// A zero pointer becomes a null argument, otherwise a non-owning wrapper. The int version is
    /// cast back to DwgVersion, and the returned string array goes back as its native handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
      global::System.IntPtr c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
      return c_result;
    }

    /// <summary>
    /// Overload without the version argument, matched through swigMethodTypes7.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
      global::System.IntPtr c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
      return c_result;
    }

    /// <summary>
    /// A zero audit-info pointer becomes null, otherwise a non-owning wrapper. Exceptions are
    /// forwarded to native code as in the filer callbacks.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObject, int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Dispatches to the override's out parameter, which swigMethodTypes9 matches with a by-ref
    /// type.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Both id arrays wrap native arrays without ownership, so the override works directly on them.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// A zero cloner pointer becomes null, otherwise a non-owning wrapper.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), apsmc == global::System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The id wrapper is created with ownership true. The result's native handle is returned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
      global::System.IntPtr exctPtr = global::System.IntPtr.Zero;
      try {
        {
          global::System.IntPtr c_result_ = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true))).Handle;
          {
            global::System.IntPtr ret = c_result_;
            return ret;
          }
        }
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        // Each catch rethrows after forwarding the error. This method returns a pointer, so no
        // catch may end without returning or throwing.
        DbConstraints_Globals.throw_native_OdError(exObj);
        throw exObj;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
        throw exObj;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
        throw exObj;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    /// <summary>
    /// Native evaluation lands here. The id wrapper owns its native copy, and errors are forwarded
    /// as in the other void callbacks.
    /// </summary>
    private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
      try {
        evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exObj) {
        DbConstraints_Globals.throw_native_OdError(exObj);
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter-type lists used by SwigDerivedClassHasMethod, indexed like the delegates. Each
    /// must match the managed override's signature exactly, or the override is not found and its
    /// delegate stays null.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    /// <summary>
    /// MakeByRefType matches the ref OdDbIdMapping parameter, since GetMethod treats by-ref and
    /// by-value parameter types as different.
    /// </summary>
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbImpAssocActionBody) };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    /// <summary>
    /// By-ref type matching the out OdDbAssocStatus parameter of auditAssociativeDataOverride.
    /// </summary>
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    /// <summary>
    /// Native-facing signatures: objects cross as IntPtr, while enum and version values cross as
    /// int, with the one exception of delegate 9's status parameter.
    /// </summary>
    public delegate int SwigDelegateOdDbImpCenterLineActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
    public delegate int SwigDelegateOdDbImpCenterLineActionBody_1(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_11(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
    public delegate global::System.IntPtr SwigDelegateOdDbImpCenterLineActionBody_12(global::System.IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_13(global::System.IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_2(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpCenterLineActionBody_3(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_4(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpCenterLineActionBody_5(global::System.IntPtr body, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
    /// <summary>
    /// Both compareWith delegates return the native handle of the resulting string array.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbImpCenterLineActionBody_6(global::System.IntPtr bodyIDToCompare, int filerVersion);
    public delegate global::System.IntPtr SwigDelegateOdDbImpCenterLineActionBody_7(global::System.IntPtr bodyIDToCompare);
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_8(global::System.IntPtr pObject, int format, int version, global::System.IntPtr pAuditInfo);
    /// <summary>
    /// This delegate carries the status as OdDbAssocStatus by value, unlike its by-ref entry in
    /// swigMethodTypes9.
    /// </summary>
    public delegate void SwigDelegateOdDbImpCenterLineActionBody_9(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  }
}
