/*
 * Wraps a native associative persistent sub-entity id so managed code can call it and subclass it.
 * Each public method passes the held native pointer to a DbConstraints_GlobalsPINVOKE entry point,
 * then rethrows any exception the native side left pending. Virtual members pick between a
 * "SwigExplicit" entry and the plain virtual entry, depending on whether a managed subclass
 * overrides them. The parameterless constructor creates the native object and then connects
 * director delegates, so native code can call back into managed overrides through the private
 * SwigDirectorMethod* wrappers. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  public class OdDbAssocSimplePersSubentId : OdDbAssocPersSubentId {
    /// <summary>
    /// Native pointer for this class level. The base class gets the upcast pointer instead. Dispose
    /// resets this to a zero handle, so later calls see IntPtr.Zero.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Each delegate field keeps a director callback reachable for as long as this wrapper lives.
    /// The garbage collector must not reclaim a delegate whose function pointer native code may
    /// still call. A field stays null when SwigDirectorConnect finds no managed override for its
    /// method.
    /// </summary>
    private SwigDelegateOdDbAssocSimplePersSubentId_0 swigDelegate0;
    private SwigDelegateOdDbAssocSimplePersSubentId_1 swigDelegate1;
    private SwigDelegateOdDbAssocSimplePersSubentId_2 swigDelegate2;
    private SwigDelegateOdDbAssocSimplePersSubentId_3 swigDelegate3;
    private SwigDelegateOdDbAssocSimplePersSubentId_4 swigDelegate4;
    private SwigDelegateOdDbAssocSimplePersSubentId_5 swigDelegate5;
    private SwigDelegateOdDbAssocSimplePersSubentId_6 swigDelegate6;
    private SwigDelegateOdDbAssocSimplePersSubentId_7 swigDelegate7;
    private SwigDelegateOdDbAssocSimplePersSubentId_8 swigDelegate8;
    private SwigDelegateOdDbAssocSimplePersSubentId_9 swigDelegate9;
    private SwigDelegateOdDbAssocSimplePersSubentId_10 swigDelegate10;
    private SwigDelegateOdDbAssocSimplePersSubentId_11 swigDelegate11;
    private SwigDelegateOdDbAssocSimplePersSubentId_12 swigDelegate12;
    private SwigDelegateOdDbAssocSimplePersSubentId_13 swigDelegate13;
    private SwigDelegateOdDbAssocSimplePersSubentId_14 swigDelegate14;
    private SwigDelegateOdDbAssocSimplePersSubentId_15 swigDelegate15;
  
    private object locker = new object();

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn says whether Dispose deletes the native object.
    /// The base receives the pointer converted by OdDbAssocSimplePersSubentId_SWIGUpcast, because
    /// the base type may sit at a different address inside the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAssocSimplePersSubentId(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns the raw handle other wrappers pass to native calls. A null wrapper maps to a zero
    /// handle instead of throwing, so native code receives a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocSimplePersSubentId obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is cleared before delete_OdDbAssocSimplePersSubentId runs, and the handle
    /// is then zeroed. A second Dispose therefore finds a zero handle and skips the delete. The
    /// base Dispose still runs every time, inside the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbAssocSimplePersSubentId(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to cast any OdRxObject to this type, then wraps the result through
    /// Helpers.GetRXObject. A null pObj becomes a zero handle through OdRxObject.getCPtr before the
    /// native call.
    /// </summary>
    public static new OdDbAssocSimplePersSubentId cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocSimplePersSubentId ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocSimplePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Returns the native runtime class descriptor for this type. It is static, so it needs no
    /// instance or native pointer.
    /// </summary>
    public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// If a subclass overrides isA, a call reaching here comes from that override's base call. The
    /// explicit entry then runs the native class's own version instead of dispatching back through
    /// the director into the override, which would recurse. Without an override, the plain virtual
    /// entry is used.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isASwigExplicitOdDbAssocSimplePersSubentId(swigCPtr) :  DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isA(swigCPtr), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The override check uses swigMethodTypes0, so only a queryX taking exactly one OdRxClass
    /// counts as an override. The protocol class goes to native code as a raw handle.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_queryXSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Order matters here. The native object must exist, and swigCPtr must be set by the chained
    /// constructor, before SwigDirectorConnect hands swigCPtr and the delegates to native code. The
    /// object is then passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the memory
    /// manager's current transaction is queried.
    /// </summary>
    public OdDbAssocSimplePersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocSimplePersSubentId(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocSimplePersSubentId>(this);;
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
  }

    /// <summary>
    /// Sets the stored sub-entity id from subentId in a single native call. It is not virtual and
    /// has no director path.
    /// </summary>
    public void init(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId subentId) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_init(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Native code returns the count as an int. The override check looks for a managed
    /// transientSubentCount taking one OdDbEntity.
    /// </summary>
    public override int transientSubentCount(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity arg0) {
    int ret = SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_transientSubentCountSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_transientSubentCount(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (int)ret;
  }

    /// <summary>
    /// Native code returns the sub-entity type as a plain int, and it is cast to OdDb_SubentType
    /// here. Values are neither range-checked nor validated against the enum.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType subentType(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity arg0) {
    int ret = SwigDerivedClassHasMethod("subentType", swigMethodTypes4) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_subentTypeSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_subentType(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (global::QUALENIX.Kernel.TD_RootIntegrated.OdDb_SubentType)ret;
  }

    /// <summary>
    /// Declared new virtual, so it hides the base class member instead of overriding it, and
    /// subclasses override this slot. The returned native id is wrapped with true as the ownership
    /// flag, the same flag the owning constructor of this class passes, so the new wrapper is
    /// responsible for that native value.
    /// </summary>
    public new virtual global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId subentId(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity arg0) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(SwigDerivedClassHasMethod("subentId", swigMethodTypes15) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_subentIdSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_subentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(arg0)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Uses swigMethodTypes6, an empty array, so only a parameterless managed isNull counts as an
    /// override.
    /// </summary>
    public override bool isNull() {
    bool ret = SwigDerivedClassHasMethod("isNull", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isNullSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isNull(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Both the entity and the other id go to native code as handles. Either argument may be null
    /// and then becomes a zero handle.
    /// </summary>
    public override bool isEqualTo(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, OdDbAssocPersSubentId pOther) {
    bool ret = SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isEqualToSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_isEqualTo(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The native result code comes back as an integer and is cast to OdResult without mapping. Any
    /// pending native exception is thrown before the result is returned.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dwgInFieldsSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Void members use if/else instead of a conditional expression, but apply the same rule for
    /// choosing between the explicit and the virtual entry.
    /// </summary>
    public override void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10)) DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dwgOutFieldsSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Same pattern as dwgInFields, but for the DXF filer. The override check matches only a
    /// dxfInFields whose single parameter is OdDbDxfFiler.
    /// </summary>
    public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dxfInFieldsSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public override void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dxfOutFieldsSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Forwards the audit info handle. When a subclass overrides audit, native callbacks arrive
    /// through SwigDirectorMethodaudit instead.
    /// </summary>
    public override void audit(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_auditSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_audit(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Protected, but still director-enabled. SwigDerivedClassHasMethod searches non-public members
    /// too, so a protected override in a subclass is detected.
    /// </summary>
    protected override uint classCode() {
    uint ret = SwigDerivedClassHasMethod("classCode", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_classCodeSwigExplicitOdDbAssocSimplePersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_classCode(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Takes a raw pointer instead of a wrapper, so it can report a native object's class name
    /// before any managed wrapper exists.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Factory that asks native code for a new instance. Unlike the parameterless constructor, it
    /// does not call SwigDirectorConnect here.
    /// </summary>
    public static OdDbAssocSimplePersSubentId createObject() {
    OdDbAssocSimplePersSubentId ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocSimplePersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Creates a delegate only for methods a managed subclass actually declares. For a plain
    /// instance of this class, every check is false and all sixteen delegates passed to
    /// director_connect are null. The delegate numbers, swigMethodTypes indexes and argument
    /// positions must stay aligned.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocSimplePersSubentId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocSimplePersSubentId_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocSimplePersSubentId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocSimplePersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocSimplePersSubentId_4(SwigDirectorMethodsubentType);
    if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocSimplePersSubentId_5(SwigDirectorMethodtransientSubentCount);
    if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocSimplePersSubentId_6(SwigDirectorMethodisNull);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocSimplePersSubentId_7(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocSimplePersSubentId_8(SwigDirectorMethodmirror);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocSimplePersSubentId_9(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocSimplePersSubentId_10(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocSimplePersSubentId_11(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocSimplePersSubentId_12(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocSimplePersSubentId_13(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocSimplePersSubentId_14(SwigDirectorMethodclassCode);
    if (SwigDerivedClassHasMethod("subentId", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocSimplePersSubentId_15(SwigDirectorMethodsubentId);
    DbConstraints_GlobalsPINVOKE.OdDbAssocSimplePersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

    /// <summary>
    /// Looks up the instance method by name and exact parameter types, both public and non-public.
    /// IsSubclassOf is false for the type itself. So isA declared here gives false, while a
    /// subclass overriding isA gives true. A method such as mirror that is declared only higher up
    /// also gives false.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocSimplePersSubentId));
  }

    /// <summary>
    /// Native callback for queryX. It wraps the incoming pointer without taking ownership, calls
    /// the virtual queryX so the managed override runs, and returns the result's raw handle. A null
    /// result becomes a zero handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

    /// <summary>
    /// Returns only the handle of the managed isA result. No exception handling wraps this call.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

    /// <summary>
    /// Managed exceptions must not unwind through native frames. Each caught exception is therefore
    /// passed to a native raising helper: the OdEdEmptyInput, OdEdOtherInput and OdError catches
    /// forward the error object, and the final catch forwards any other exception's text. The more
    /// specific catches come first.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

    /// <summary>
    /// The subents array is wrapped with false as its ownership flag. The override can fill the
    /// caller's native array in place while the native side keeps that array. The override's result
    /// is cast to int for the native return.
    /// </summary>
    private int SwigDirectorMethodgetTransientSubentIds(global::System.IntPtr pEntity, global::System.IntPtr subents) {
    return (int)getTransientSubentIds(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

    /// <summary>
    /// Casts the managed enum result back to its integer value for native code.
    /// </summary>
    private int SwigDirectorMethodsubentType(global::System.IntPtr arg0) {
    return (int)subentType(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(arg0, false, false));
  }

    private int SwigDirectorMethodtransientSubentCount(global::System.IntPtr arg0) {
    return transientSubentCount(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(arg0, false, false));
  }

    /// <summary>
    /// Forwards directly to the virtual isNull, so a subclass override decides the answer.
    /// </summary>
    private bool SwigDirectorMethodisNull() {
    return isNull();
  }

    /// <summary>
    /// Both pointers are wrapped without ownership. The second is wrapped as the base
    /// OdDbAssocPersSubentId type, matching the override's parameter type.
    /// </summary>
    private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pEntity, global::System.IntPtr pOther) {
    return isEqualTo(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pEntity, false, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false));
  }

    /// <summary>
    /// mirror is not declared in this class, so this callback is connected only when a subclass
    /// declares its own mirror with one OdDbEntity parameter.
    /// </summary>
    private int SwigDirectorMethodmirror(global::System.IntPtr pMirroredEntity) {
    return (int)mirror(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(pMirroredEntity, false, false));
  }

    /// <summary>
    /// Converts the override's OdResult to int for native code. Unlike the void callbacks, this one
    /// has no exception handling.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

    /// <summary>
    /// Same exception forwarding as SwigDirectorMethodcopyFrom. A managed failure while writing DWG
    /// fields is raised as a native error.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

    /// <summary>
    /// DXF counterpart of SwigDirectorMethoddwgOutFields, with the same catch order and forwarding.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

    /// <summary>
    /// A zero pointer becomes a null argument instead of a wrapper around a null handle. A non-zero
    /// pointer is wrapped directly with the constructor and false, so the wrapper does not own the
    /// audit info.
    /// </summary>
    private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

    private uint SwigDirectorMethodclassCode() {
    return classCode();
  }

    /// <summary>
    /// If the native raising helper returns, the rethrow stops the method from ending without a
    /// value. A non-void method cannot fall out of a catch block.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodsubentId(global::System.IntPtr arg0) {
    try {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity>(arg0, false, false))).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
      throw;
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

    /// <summary>
    /// Delegate signatures for the native callbacks. Objects travel as IntPtr, enums and result
    /// codes as int, and classCode as uint. Delegate number n matches swigMethodTypes n and the
    /// SwigDirectorMethod wrapper connected for it.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbAssocSimplePersSubentId_0(global::System.IntPtr protocolClass);
    public delegate global::System.IntPtr SwigDelegateOdDbAssocSimplePersSubentId_1();
    public delegate void SwigDelegateOdDbAssocSimplePersSubentId_2(global::System.IntPtr pSource);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_3(global::System.IntPtr pEntity, global::System.IntPtr subents);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_4(global::System.IntPtr arg0);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_5(global::System.IntPtr arg0);
    public delegate bool SwigDelegateOdDbAssocSimplePersSubentId_6();
    public delegate bool SwigDelegateOdDbAssocSimplePersSubentId_7(global::System.IntPtr pEntity, global::System.IntPtr pOther);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_8(global::System.IntPtr pMirroredEntity);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_9(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocSimplePersSubentId_10(global::System.IntPtr pFiler);
    public delegate int SwigDelegateOdDbAssocSimplePersSubentId_11(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocSimplePersSubentId_12(global::System.IntPtr pFiler);
    public delegate void SwigDelegateOdDbAssocSimplePersSubentId_13(global::System.IntPtr pAuditInfo);
    public delegate uint SwigDelegateOdDbAssocSimplePersSubentId_14();
    public delegate global::System.IntPtr SwigDelegateOdDbAssocSimplePersSubentId_15(global::System.IntPtr arg0);

    /// <summary>
    /// Exact parameter-type lists passed to GetMethod by SwigDerivedClassHasMethod. An empty array
    /// means a parameterless overload. If a list does not match an override's signature, that
    /// override is not detected, and neither its director delegate nor the explicit native entry is
    /// used.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbSubentId_OdObjectsAllocator) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity), typeof(OdDbAssocPersSubentId) };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity) };
  }

}
