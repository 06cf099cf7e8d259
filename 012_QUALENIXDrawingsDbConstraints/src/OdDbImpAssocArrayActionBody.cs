/*
 * Wraps a native associative-array action body for managed code. Each public method turns its
 * managed arguments into native handles, calls one entry in DbConstraints_GlobalsPINVOKE, raises
 * any exception the native side left pending, and wraps the native result. Overridable members
 * also work in the other direction: the parameterless constructor uses reflection to find which of
 * them a derived class overrides, builds a delegate for each, and hands the set to the native
 * object so native calls reach the managed override. Managed calls into an overridden member take
 * a separate explicit entry. The wrapper and its base share one native object, and Dispose deletes
 * it only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Derived classes may override the virtual members listed in SwigDirectorConnect. Native code sees
/// those overrides only when the object was built with the parameterless constructor, because the
/// pointer-taking constructor never connects callbacks.
/// </summary>
public class OdDbImpAssocArrayActionBody : OdDbImpAssocParamBasedActionBody {
  /// <summary>
  /// Native pointer typed for this class. After Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The fifteen delegate fields keep each callback reachable for as long as this wrapper lives.
  /// Native code holds only function pointers, which do not stop the garbage collector from
  /// collecting a delegate. A field stays null when the derived class does not override that
  /// member.
  /// </summary>
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_0 swigDelegate0;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_1 swigDelegate1;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_2 swigDelegate2;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_3 swigDelegate3;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_4 swigDelegate4;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_5 swigDelegate5;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_6 swigDelegate6;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_7 swigDelegate7;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_8 swigDelegate8;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_9 swigDelegate9;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_10 swigDelegate10;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_11 swigDelegate11;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_12 swigDelegate12;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_13 swigDelegate13;
  private OdDbImpAssocArrayActionBody.SwigDelegateOdDbImpAssocArrayActionBody_14 swigDelegate14;
  private object locker = new object();
  /// <summary>
  /// The attribute hides this pointer-taking constructor from editor completion; it wraps a pointer
  /// that native code already produced. cMemoryOwn decides whether Dispose deletes the native
  /// object. The base class receives the pointer only after the native upcast, which converts it to
  /// the base type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

  public OdDbImpAssocArrayActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    // call that uses it is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocArrayActionBody obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of a managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on this object, so the native
    // delete below runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete. A second Dispose then does not delete
        // the same native object again. The flag is a field shared with the base class, whose
        // Dispose runs next.
        if (swigCMemOwn) { swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayActionBody(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released; a later Dispose skips straight to the
        // base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, even when this pointer was already zero, so the base
      // class always gets to clean up its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then wires the callbacks. This is the only
  /// constructor that connects them.
  /// </summary>
  public OdDbImpAssocArrayActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayActionBody(), true) {
    // A native failure during construction is stored as a pending exception and raised here,
    // before any callback wiring happens.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var tmp = this.GetType() != typeof(OdDbImpAssocArrayActionBody);
    // Connection must follow creation of the native object because it registers delegates on
    // swigCPtr. GetType() inside it reports the most derived class, so overrides declared in a
    // subclass are found.
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocArrayActionBody>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager managedBodyThreadOwner = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var currentTransaction = managedBodyThreadOwner.GetCurrentTransaction();
  }

  /// <summary>
  /// When a derived class overrides dwgInFields, the explicit entry is used. This base method is
  /// then reached only through a base call from that override, and the explicit entry runs the
  /// native implementation instead of routing back through the callback into the override.
  /// Otherwise the normal virtual entry is called. The native int result is cast to OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dwgInFieldsSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    // This pending-exception check follows every native call in the class. An error recorded by
    // native code during the call becomes a managed exception here, after the call has returned.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as dwgInFields, for writing. There is no result code,
  /// so failures surface only through the pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same dispatch rule.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dxfInFieldsSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, with the same dispatch rule.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void composeForLoad(OdDbObject pObject, OdDb_SaveType format, DwgVersion version, OdDbAuditInfo pAuditInfo) {
    // The format and version enums cross to native code as their int values.
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_composeForLoadSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_composeForLoad(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, not override, so this class opens the overridable slot that the audit
  /// callback guards with swigMethodTypes12.
  /// </summary>
  public virtual void audit(OdDbObject pObj, OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_auditSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbObject.getCPtr(pObj), OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_audit(swigCPtr, OdDbObject.getCPtr(pObj), OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this one-argument overload is reachable through the callback table; the overload with
  /// flags always goes straight to native code.
  /// </summary>
  public virtual void evaluateOverride(OdDbObjectId parentActionId) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_evaluateOverrideSwigExplicitOdDbImpAssocArrayActionBody__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_evaluateOverride__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no callback dispatch, so a subclass cannot intercept this overload from the native side.
  /// </summary>
  public void evaluateOverride(OdDbObjectId parentActionId, int flags) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_evaluateOverride__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(parentActionId), flags);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbAssocArrayParameters parameters() {
    // The native parameters object is wrapped by Helpers.GetRXObject with both flags true.
    // getItemAt passes false for the first flag instead.
    OdDbAssocArrayParameters ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayParameters>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_parameters__SWIG_0(swigCPtr), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult deleteItem(OdDbItemLocator index, bool bErase) {
    // bErase is forwarded unchanged, and the native result code is returned as OdResult without
    // interpretation here.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_deleteItem(swigCPtr, OdDbItemLocator.getCPtr(index), bErase);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbAssocArrayItem getItemAt(OdDbItemLocator index, OdDbFullSubentPath path, OdDbObjectId arrayId) {
    // Looks up an item by locator, subentity path and array id. The one-argument overload looks it
    // up from a subentity path alone, through a separate native entry.
    OdDbAssocArrayItem ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getItemAt__SWIG_0(swigCPtr, OdDbItemLocator.getCPtr(index), OdDbFullSubentPath.getCPtr(path), OdDbObjectId.getCPtr(arrayId)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult transformItemBy(OdDbItemLocator index, OdGeMatrix3d xform) {
    // The matrix is passed by handle, and the result code is returned as is.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_transformItemBy(swigCPtr, OdDbItemLocator.getCPtr(index), OdGeMatrix3d.getCPtr(xform));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices, bool skipErased) {
    // Native code works on the caller's indices array, and the method returns nothing, so callers
    // read indices after the call.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getItems(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), skipErased);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbAssocArrayItem getItemAt(OdDbFullSubentPath path) {
    // Uses a separate native entry from the three-argument overload and wraps its result with the
    // same flags.
    OdDbAssocArrayItem ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getItemAt__SWIG_1(swigCPtr, OdDbFullSubentPath.getCPtr(path)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// basePoint goes to native code as a raw pointer by reference, so native code may replace it.
  /// For example, a caller passing null starts with IntPtr.Zero. If native code writes a non-zero
  /// pointer, that pointer differs from the saved zero, so the finally block builds a new wrapper
  /// for it. If native code leaves zero, basePoint stays null. The finally block runs even when the
  /// pending-exception check throws.
  /// </summary>
  public static OdResult createInstance(OdDbObjectIdArray sourceEntites, ref OdDbVertexRef basePoint, OdDbAssocArrayParameters pParameters, OdDbObjectId arrayId, OdDbObjectId actionBodyId) {
    IntPtr basePoint___ = basePoint == null ? IntPtr.Zero : OdDbVertexRef.getCPtr(basePoint).Handle;
    IntPtr basePoint___save = basePoint___;
    try { OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_createInstance(OdDbObjectIdArray.getCPtr(sourceEntites).Handle, ref basePoint___, OdDbAssocArrayParameters.getCPtr(pParameters), OdDbObjectId.getCPtr(arrayId), OdDbObjectId.getCPtr(actionBodyId));
    // Only the raw Handle of sourceEntites reached native code, not a HandleRef. KeepAlive stops
    // the wrapper from being collected, and possibly finalized, while native code still uses its
    // pointer.
    GC.KeepAlive(sourceEntites);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (basePoint___ == IntPtr.Zero) basePoint = null; if (basePoint___ != basePoint___save) basePoint = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVertexRef>(basePoint___, true, true); }
  }

  public static OdDbObjectId getControllingActionBody(OdDbEntity pEntity, OdDbItemLocator pItemIndex) {
    // The returned id wrapper owns its native object (true). The overload without pItemIndex calls
    // a separate native entry instead of passing a null locator.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getControllingActionBody__SWIG_0(OdDbEntity.getCPtr(pEntity), OdDbItemLocator.getCPtr(pItemIndex)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectId getControllingActionBody(OdDbEntity pEntity) {
    // Separate native entry for looking up the controlling body without a locator.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getControllingActionBody__SWIG_1(OdDbEntity.getCPtr(pEntity)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isAssociativeArray(OdDbEntity pEntity) {
    // Static check on an entity; no action body instance is needed.
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_isAssociativeArray(OdDbEntity.getCPtr(pEntity));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult resetArrayItems(OdDbObjectId arrayEntityId, OdArray_OdDbItemLocator_OdObjectsAllocator indices, bool resetAll) {
    // Static: the array entity is named by id, and resetAll is forwarded unchanged.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_resetArrayItems__SWIG_0(OdDbObjectId.getCPtr(arrayEntityId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), resetAll);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult resetArrayItems(OdDbObjectId arrayEntityId, OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    // Overload without resetAll; it calls its own native entry rather than supplying a default
    // here.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_resetArrayItems__SWIG_1(OdDbObjectId.getCPtr(arrayEntityId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult explode(OdDbEntity pEntity, OdDbObjectIdArray newIds) {
    // newIds is passed by its raw handle, so native code works on the caller's array.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_explode(OdDbEntity.getCPtr(pEntity), OdDbObjectIdArray.getCPtr(newIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult transformBy(OdGeMatrix3d xform) {
    // The native result code is returned as OdResult.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(xform));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeMatrix3d getTransform() {
    // The returned matrix wrapper owns its native object (true), so disposing it frees that
    // object.
    OdGeMatrix3d ret = new OdGeMatrix3d(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getTransform(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getArraySourceBTR(OdDbObjectId parentActionId) {
    // Returns only the id; getSourceBTR returns the record itself.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getArraySourceBTR(swigCPtr, OdDbObjectId.getCPtr(parentActionId)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool controlsItem(OdDbItemLocator index) {
    // Uses the same explicit-or-virtual dispatch as dwgInFields, with the bool result passed
    // through unchanged.
    bool ret = SwigDerivedClassHasMethod("controlsItem", swigMethodTypes14) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_controlsItemSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbItemLocator.getCPtr(index)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_controlsItem(swigCPtr, OdDbItemLocator.getCPtr(index));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectIdArray getSourceEntities(OdDbObjectId parentActionId) {
    // The array wrapper is created with cMemoryOwn false, so disposing it does not delete the
    // native array.
    OdDbObjectIdArray ret = new OdDbObjectIdArray(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getSourceEntities(swigCPtr, OdDbObjectId.getCPtr(parentActionId)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult addSourceEntity(OdDbObjectId entity, OdGePoint3d basePoint, OdDbObjectId parentActionId) {
    // The entity id, base point and parent action id are each passed by handle; the result code
    // comes back as OdResult.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_addSourceEntity(swigCPtr, OdDbObjectId.getCPtr(entity), OdGePoint3d.getCPtr(basePoint), OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult removeSourceEntity(OdDbObjectId entity, OdDbObjectId parentActionId) {
    // The result code comes back as OdResult.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_removeSourceEntity(swigCPtr, OdDbObjectId.getCPtr(entity), OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setSourceBasePoint(OdDbVertexRef basePoint, OdDbObjectId parentActionId) {
    // Takes the vertex reference by value, unlike getSourceBasePoint, which passes it by
    // reference.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_setSourceBasePoint(swigCPtr, OdDbVertexRef.getCPtr(basePoint), OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult getSourceBasePoint(ref OdDbVertexRef vertexRef, OdGePoint3d position) {
    // Uses the same in-out pointer handling as createInstance. vertexRef becomes null if native
    // code leaves zero, and becomes a new wrapper if native code writes a different pointer.
    // position is passed by its raw handle.
    IntPtr vertexRef___ = vertexRef == null ? IntPtr.Zero : OdDbVertexRef.getCPtr(vertexRef).Handle;
    IntPtr vertexRef___save = vertexRef___;
    try { OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getSourceBasePoint(swigCPtr, ref vertexRef___, OdGePoint3d.getCPtr(position).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (vertexRef___ == IntPtr.Zero) vertexRef = null; if (vertexRef___ != vertexRef___save) vertexRef = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbVertexRef>(vertexRef___, true, true); }
  }

  public static OdResult getArrayItemLocators(OdDbFullSubentPathArray subents, OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    // Static: subents goes by raw handle, and native code receives the caller's indices array.
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getArrayItemLocators(OdDbFullSubentPathArray.getCPtr(subents).Handle, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines the explicit-or-virtual dispatch with the in-out pointer rule. idMap travels as a raw
  /// pointer by reference. Afterwards it is set to null when native code returns zero, or rewrapped
  /// when native code substitutes a different mapping.
  /// </summary>
  public override OdResult addMoreObjectsToDeepCloneOverride(OdDbAssocActionBody pBody, ref OdDbIdMapping idMap, OdDbObjectIdArray additionalObjectsToClone) {
    IntPtr idMap___ = idMap == null ? IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
    IntPtr idMap___save = idMap___;
    try { OdResult ret = SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_addMoreObjectsToDeepCloneOverrideSwigExplicitOdDbImpAssocArrayActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(pBody), ref idMap___, OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_addMoreObjectsToDeepCloneOverride(swigCPtr, OdDbAssocActionBody.getCPtr(pBody), ref idMap___, OdDbObjectIdArray.getCPtr(additionalObjectsToClone).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    } finally { if (idMap___ == IntPtr.Zero) idMap = null; if (idMap___ != idMap___save) idMap = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap___, true, true); }
  }

  public OdDbBlockTableRecord getSourceBTR(OdDbObjectId parentActionId) {
    // The block table record is wrapped by Helpers.GetRXObject with both flags true.
    OdDbBlockTableRecord ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockTableRecord>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getSourceBTR__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(parentActionId)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbImpAssocArrayActionBody getImpl(OdDbAssocArrayActionBody pBody) {
    // A zero pointer from native code yields null. Otherwise the wrapper is created with
    // cMemoryOwn false, so disposing it never deletes the native object. This path also connects
    // no callbacks.
    IntPtr cPtr = DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_getImpl(OdDbAssocArrayActionBody.getCPtr(pBody));
    OdDbImpAssocArrayActionBody ret = (cPtr == IntPtr.Zero) ? null : new OdDbImpAssocArrayActionBody(cPtr, false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId GetArrayEntity(OdDbObjectId parentActionId) {
    // Virtual but absent from the callback table, so an override in a subclass is seen only by
    // managed callers, never by native code.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_GetArrayEntity(swigCPtr, OdDbObjectId.getCPtr(parentActionId)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the fifteen overridable members, a delegate is created only when a derived class
  /// overrides it. director_connect then passes all fifteen slots, null or not, in the fixed order
  /// of delegate types _0 through _14.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocArrayActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocArrayActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocArrayActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocArrayActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocArrayActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocArrayActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // The two compareWith overloads are told apart only by their parameter lists: swigMethodTypes6
    // includes a DwgVersion, swigMethodTypes7 does not.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocArrayActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocArrayActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocArrayActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocArrayActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocArrayActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocArrayActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocArrayActionBody_12(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocArrayActionBody_13(SwigDirectorMethodevaluateOverride__SWIG_0);
    if (SwigDerivedClassHasMethod("controlsItem", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocArrayActionBody_14(SwigDirectorMethodcontrolsItem);
    // The argument order here must match the native slot order; swapping two delegates would send
    // native calls to the wrong callback.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types on the runtime type, public or
  /// not. It returns true only when that method's declaring type is a strict subclass of this
  /// class. Example: on a plain OdDbImpAssocArrayActionBody, dwgInFields is found declared here.
  /// IsSubclassOf of the same type is false, so no delegate is made and calls take the normal
  /// native entry.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocArrayActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native pointers are wrapped without ownership, the managed method runs, and its enum result is
  /// returned to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int)dependentObjectClonedOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(original, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(clone, false, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Wraps the filer without ownership and returns the override's OdResult as an int.
    return (int)dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Exceptions must not escape a callback into native frames, so each void callback catches
  /// everything. OdEdEmptyInput, OdEdOtherInput and OdError are passed to throw_native_OdError, and
  /// any other exception is passed as its ToString text to throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // DXF counterpart of the dwgInFields callback.
    return (int)dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF counterpart of the dwgOutFields callback, with the same error translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives as packed data. director_UnpackData yields the current mapping pointer
  /// (__inout_arg7) and an update target (__inout_arg77). The mapping is wrapped and passed by ref,
  /// so the override may replace it.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr pBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
    IntPtr __inout_arg7;
    IntPtr __inout_arg77;
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out __inout_arg7, out __inout_arg77);
    OdDbIdMapping __inout_arg10 = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(__inout_arg7, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(pBody, false, false), ref __inout_arg10, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // After the override runs, the mapping's handle is compared with the one passed in, and only
      // a replaced mapping is sent back through director_callUpdateFunction. The packed data is
      // freed in every case, including when the override throws.
      IntPtr __inout_arg_out77 = OdDbIdMapping.getCPtr(__inout_arg10).Handle;
      if (__inout_arg7 != __inout_arg_out77)
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__inout_arg77, __inout_arg_out77);
      Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    // The other body is wrapped without ownership, or passed as null for a zero pointer. The
    // native handle of the returned OdStringArray goes back to native code.
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    // Same as the overload above, without the filer version.
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The int arguments are cast back to their enums, and a zero pAuditInfo becomes null before the
  /// managed override sees them.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObject, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), (OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// thisBody is wrapped without ownership before the override runs. Errors are translated as in
  /// the dwgOutFields callback.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      auditAssociativeDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arrays are wrapped with cMemoryOwn false, so the override works on the native arrays and
  /// disposing the wrappers does not delete them.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero apsmc pointer reaches the override as null; any other pointer is wrapped without
  /// ownership.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), apsmc == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo reaches the override as null, matching the composeForLoad callback.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pObj, IntPtr pAuditInfo) {
    try {
      audit(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObj, false, false), pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id wrapper is created with ownership true, unlike the other wrapped arguments in these
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride__SWIG_0(IntPtr parentActionId) {
    try {
      evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The locator is wrapped without ownership, and the override's bool goes back to native code
  /// directly.
  /// </summary>
  private bool SwigDirectorMethodcontrolsItem(IntPtr index) {
    return controlsItem(new OdDbItemLocator(index, false));
  }

  /// <summary>
  /// These signatures match the native callback slots one to one. Pointers travel as IntPtr and
  /// most enums as int, so each callback converts them itself.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocArrayActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocArrayActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayActionBody_5(IntPtr pBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayActionBody_6(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocArrayActionBody_7(IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_8(IntPtr pObject, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_12(IntPtr pObj, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocArrayActionBody_13(IntPtr parentActionId);
  public delegate bool SwigDelegateOdDbImpAssocArrayActionBody_14(IntPtr index);
  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. List n pairs with delegate n and with
  /// the callback it guards.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType makes the lookup match the ref OdDbIdMapping parameter. A by-value type here
  /// would not match that signature, so the override would not be found.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// The same by-ref type covers the out OdDbAssocStatus parameter, since reflection describes out
  /// and ref parameters with one by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(OdDbObject), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbItemLocator) };
}

}
