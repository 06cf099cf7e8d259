/*
 * Exposes a native associative-array action body to managed code. Each public member turns its
 * arguments into native handles and calls an entry point in DbConstraints_GlobalsPINVOKE. It then
 * raises any exception the native side left pending and wraps the pointer or int it got back. The
 * two public constructors create the native object and then run SwigDirectorConnect. That method
 * uses reflection on the runtime type to register a delegate for each of 88 callback slots that a
 * subclass overrides, so native code can call back into those overrides. The SwigDirectorMethod
 * callbacks turn native pointers back into wrappers, call the virtual member and pass managed
 * exceptions to the native side. Dispose deletes the native object at most once, and only when
 * this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;


/// <summary>
/// Managed wrapper around one native action-body object. It keeps its own typed handle in swigCPtr,
/// while the base chain holds the upcast handle. A subclass can override the virtual members here.
/// Once one of the public constructors has connected the callbacks, native code that dispatches
/// those members reaches the overrides.
/// </summary>
public class OdDbAssocArrayActionBody : OdDbAssocParamBasedActionBody {
  /// <summary>
  /// Handle to the native object, typed as this class. Dispose sets it to zero, and every instance
  /// call after that passes a null native pointer. Because calls pass the HandleRef rather than the
  /// bare pointer, this wrapper stays reachable until each P/Invoke call that receives it returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after
  /// OdDbAssocArrayActionBody_SWIGUpcast has adjusted it to the base-class view, while this class
  /// stores the unadjusted pointer. cMemoryOwn goes to the base and decides whether Dispose deletes
  /// the native object. This constructor does not call SwigDirectorConnect; only the two public
  /// creating constructors do.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocArrayActionBody(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass into native calls. A null wrapper yields a HandleRef holding
  /// IntPtr.Zero, so a null argument reaches the native side as a null pointer instead of throwing
  /// in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAssocArrayActionBody obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Tears down in a fixed order: delete the native object if owned, forget the pointer, then let
  /// the base classes clean up. Calling it a second time finds a zero handle and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance stops two threads from both seeing a non-zero handle and deleting
    // the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call. It is not declared in this
          // class, so the base classes see the cleared value too. Neither a repeated Dispose nor
          // base.Dispose can therefore delete the object a second time.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocArrayActionBody(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A borrowed wrapper thus also
        // stops pointing at native memory it never controlled, and later calls pass a null
        // pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs inside the same lock, so base cleanup finishes before another thread can enter
      // Dispose on this instance.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert any OdRxObject into this type and wraps the result. A null
  /// pObj crosses as a zero pointer through OdRxObject.getCPtr. Both GetRXObject flags are true
  /// here, as in createObject and parameters, whereas desc, isA and queryX pass false as the first
  /// flag.
  /// </summary>
  public static OdDbAssocArrayActionBody cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAssocArrayActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the P/Invoke boundary; they are stored in
    // SWIGPendingException. This check raises the stored exception once the call has returned, so
    // the ret already built is dropped and the caller sees the exception instead. Every member
    // that calls a native entry point repeats this check straight after the call, except Dispose
    // and the callback methods.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor for this native type, while
  /// isA is asked of a particular object and may be overridden by a subclass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable: a subclass override is called directly from managed code, and also from native
  /// code through callback slot 1 once SwigDirectorConnect has run.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Picks the entry point at call time. If the runtime type overrides isA, the SwigExplicit
    // entry point is used; otherwise the plain one is. A connected native object forwards
    // overridden virtuals back to managed code. If an override's base call used the plain entry
    // point, it would come back into the same override; the explicit entry point runs the native
    // class's own implementation instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_isASwigExplicitOdDbAssocArrayActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass on this object. The override test uses slot 0,
  /// and the entry point is chosen the same way as in isA. A null protocolClass crosses as a zero
  /// pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_queryXSwigExplicitOdDbAssocArrayActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. It has the native side create a new instance and wraps it with the same flags
  /// as cast. This method makes no SwigDirectorConnect call of its own.
  /// </summary>
  public static OdDbAssocArrayActionBody createObject() {
    OdDbAssocArrayActionBody ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayActionBody>(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object through the overload that takes createImpObj, passing true as
  /// cMemoryOwn so this wrapper owns it. The order matters. The pending-exception check comes
  /// first, so a failed construction throws before any callback is wired to the handle.
  /// SwigDirectorConnect comes next and needs swigCPtr, which the chained constructor has already
  /// set. The delegate hand-off to DelegateHolder comes last, after the delegate fields are filled.
  /// </summary>
  public OdDbAssocArrayActionBody(bool createImpObj) : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocArrayActionBody__SWIG_0(createImpObj), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocArrayActionBody>(this);
   QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same sequence as the createImpObj constructor, but it calls the native constructor that takes
  /// no arguments.
  /// </summary>
  public OdDbAssocArrayActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocArrayActionBody__SWIG_1(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocArrayActionBody>(this);
   QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the array parameters object held by the native action body, wrapped with both
  /// GetRXObject flags true, as in cast and createObject.
  /// </summary>
  public OdDbAssocArrayParameters parameters() {
    OdDbAssocArrayParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayParameters>((DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_parameters__SWIG_0(swigCPtr)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards pAuditInfo to the native audit; a null pAuditInfo crosses as a zero pointer. The
  /// override test uses swigMethodTypes18, the same array SwigDirectorConnect uses for slot 18. The
  /// wrapper and the callback registration therefore agree on what counts as an override.
  /// </summary>
  public override void audit(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_auditSwigExplicitOdDbAssocArrayActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_audit(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The status comes back only through actionHandling, which the native entry point fills as an
  /// out argument. The override test uses slot 81.
  /// </summary>
  public override void auditAssociativeDataOverride(out OdDbAssocStatus actionHandling) {
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_auditAssociativeDataOverrideSwigExplicitOdDbAssocArrayActionBody(swigCPtr, out actionHandling);
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_auditAssociativeDataOverride(swigCPtr, out actionHandling);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deletes the array item that index locates and forwards bErase unchanged. The native int result
  /// is cast to OdResult without any range check, so a code the enum does not name still comes back
  /// with its numeric value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult deleteItem(OdDbItemLocator index, bool bErase) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_deleteItem__SWIG_0(swigCPtr, OdDbItemLocator.getCPtr(index), bErase);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same as the two-argument overload, but it calls a separate native entry point that receives no
  /// bErase value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult deleteItem(OdDbItemLocator index) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_deleteItem__SWIG_1(swigCPtr, OdDbItemLocator.getCPtr(index));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Applies xform to the item that index locates. Both arguments cross as handles, so a null for
  /// either becomes a zero pointer. The result is an OdResult code converted from the native int.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult transformItemBy(OdDbItemLocator index, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xform) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_transformItemBy(swigCPtr, OdDbItemLocator.getCPtr(index), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns nothing directly: the item locators are written into the indices array the caller
  /// supplies, so the caller must create that array before the call. skipErased is forwarded
  /// unchanged.
  /// </summary>
  public void getItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices, bool skipErased) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getItems__SWIG_0(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), skipErased);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant that sends no skipErased value and calls its own native entry point.
  /// </summary>
  public void getItems(OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getItems__SWIG_1(swigCPtr, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up one item by both locator and subentity path. The three getItemAt overloads call three
  /// separate native entry points: locator and path, locator only, or path only. The result is
  /// wrapped with both flags true. The outer cast does nothing, because ret already has that type.
  /// </summary>
  public OdDbAssocArrayItem getItemAt(OdDbItemLocator index, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    OdDbAssocArrayItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>((DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getItemAt__SWIG_0(swigCPtr, OdDbItemLocator.getCPtr(index), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbAssocArrayItem)ret;
  }

  /// <summary>
  /// Looks up the item by locator alone.
  /// </summary>
  public OdDbAssocArrayItem getItemAt(OdDbItemLocator index) {
    OdDbAssocArrayItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>((DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getItemAt__SWIG_1(swigCPtr, OdDbItemLocator.getCPtr(index))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbAssocArrayItem)ret;
  }

  /// <summary>
  /// Looks up the item from a full subentity path alone, with no locator.
  /// </summary>
  public OdDbAssocArrayItem getItemAt(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath path) {
    OdDbAssocArrayItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>((DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getItemAt__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPath.getCPtr(path))), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbAssocArrayItem)ret;
  }

  /// <summary>
  /// Evaluation hook with no arguments and no return value; failures show up only as a pending
  /// exception. The override test uses slot 60.
  /// </summary>
  public override void evaluateOverride() {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_evaluateOverrideSwigExplicitOdDbAssocArrayActionBody(swigCPtr);
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_evaluateOverride(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual and overridable. When a subclass overrides it, native calls reach the override through
  /// SwigDirectorMethodgetArrayEntity, and a base call from the override lands here and uses the
  /// explicit entry point. The returned pointer is wrapped in a new OdDbObjectId with true as the
  /// second constructor argument, the position this class's own constructor uses for ownership.
  /// </summary>
  public virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getArrayEntity() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId((SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes84) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getArrayEntitySwigExplicitOdDbAssocArrayActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getArrayEntity(swigCPtr)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether this action body controls the item at index. The bool comes straight from
  /// whichever native entry point the slot-85 override test selects.
  /// </summary>
  public virtual bool controlsItem(OdDbItemLocator index) {
    bool ret = (SwigDerivedClassHasMethod("controlsItem", swigMethodTypes85) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_controlsItemSwigExplicitOdDbAssocArrayActionBody(swigCPtr, OdDbItemLocator.getCPtr(index)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_controlsItem(swigCPtr, OdDbItemLocator.getCPtr(index)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable transform of the whole action. The native int result is cast to OdResult. The
  /// override test uses slot 86.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult transformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xform) {
    int ret = (SwigDerivedClassHasMethod("transformBy", swigMethodTypes86) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_transformBySwigExplicitOdDbAssocArrayActionBody(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform)) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_transformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xform)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Returns the current transform as a new OdGeMatrix3d wrapper, built with true as the second
  /// constructor argument. The override test uses slot 87.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getTransform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d((SwigDerivedClassHasMethod("getTransform", swigMethodTypes87) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getTransformSwigExplicitOdDbAssocArrayActionBody(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getTransform(swigCPtr)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not overridable; it always calls the single native entry point. The array is wrapped with
  /// false as the second constructor argument, where getArrayEntity and getArraySourceBTR pass true
  /// for their ids.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray getSourceEntities() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getSourceEntities(swigCPtr), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds entity as a source of the array, using basePoint. Both arguments cross as HandleRefs, and
  /// the OdResult code reports the outcome.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult addSourceEntity(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId entity, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_addSourceEntity(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(entity), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(basePoint));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Removes entity from the sources and returns the native OdResult code unchanged apart from the
  /// enum cast.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult removeSourceEntity(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId entity) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_removeSourceEntity(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(entity));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Sets the source base point from a vertex reference passed by handle; a null basePoint crosses
  /// as a zero pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSourceBasePoint(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_setSourceBasePoint(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Reads the source base point. vertexRef is in-and-out: the native side may replace or clear the
  /// pointer it refers to, and the wrapper mirrors that change back into the caller's variable.
  /// position crosses as a raw pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getSourceBasePoint(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef vertexRef, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position) {
    // Records the native pointer the caller's vertexRef currently wraps, or zero for null. The
    // finally block compares against it to tell whether the native call replaced the reference.
    IntPtr origvertexRefVertexRef = ((vertexRef == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(vertexRef).Handle);
    IntPtr vertexRefVertexRef = origvertexRefVertexRef;
    // The try exists so the finally block below runs even when the pending exception is thrown.
    try {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getSourceBasePoint(swigCPtr, ref vertexRefVertexRef, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally {
        // Worked cases, with A the original pointer. If A came back unchanged, vertexRef keeps its
        // original wrapper. If a different pointer B came back, vertexRef is replaced by the
        // wrapper GetRXObject builds for B. If zero came back, vertexRef is first set to null;
        // when A was not zero, the replacement step below also runs, on the zero pointer.
        if (vertexRefVertexRef == IntPtr.Zero) vertexRef = null;
        // The new wrapper is requested with both flags true, as for objects returned by cast and
        // createObject.
        if (vertexRefVertexRef != origvertexRefVertexRef) vertexRef = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(vertexRefVertexRef, true, true);
      }
  }

  /// <summary>
  /// Static test on any entity, so it needs no action body instance. A null pEntity crosses as a
  /// zero pointer, and the bool is returned as the native side reports it.
  /// </summary>
  public static bool isAssociativeArray(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity) {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_isAssociativeArray(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the id of the action body that controls pEntity, narrowed by pItemIndex. The
  /// id is wrapped with true as the second OdDbObjectId constructor argument.
  /// </summary>
  public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getControllingActionBody(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, OdDbItemLocator pItemIndex) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getControllingActionBody__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), OdDbItemLocator.getCPtr(pItemIndex)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant without an item locator, calling its own native entry point.
  /// </summary>
  public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getControllingActionBody(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getControllingActionBody__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. newIds is passed as the raw pointer taken from its HandleRef, not as the HandleRef
  /// itself, and the OdResult code reports the outcome.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult explode(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity pEntity, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray newIds) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_explode(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEntity.getCPtr(pEntity), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(newIds).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static reset of the listed items of the array whose id is arrayEntityId. resetAll is forwarded
  /// unchanged to the native entry point.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult resetArrayItems(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arrayEntityId, OdArray_OdDbItemLocator_OdObjectsAllocator indices, bool resetAll) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_resetArrayItems__SWIG_0(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arrayEntityId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices), resetAll);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Variant without resetAll, calling its own native entry point.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult resetArrayItems(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arrayEntityId, OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_resetArrayItems__SWIG_1(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arrayEntityId), OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static. Converts the subentity paths in subents into item locators written to indices. subents
  /// crosses as a raw pointer and indices as a HandleRef.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult getArrayItemLocators(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray subents, OdArray_OdDbItemLocator_OdObjectsAllocator indices) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getArrayItemLocators(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFullSubentPathArray.getCPtr(subents).Handle, OdArray_OdDbItemLocator_OdObjectsAllocator.getCPtr(indices));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static factory for a new associative array built from sourceEntites, basePoint and
  /// pParameters. basePoint is in-and-out, with the same compare-and-rewrap handling as
  /// getSourceBasePoint. arrayId and actionBodyId cross as HandleRefs.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray sourceEntites, ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef basePoint, OdDbAssocArrayParameters pParameters, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arrayId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionBodyId) {
    // Saves the pointer basePoint wraps, or zero for null, so that the finally block can detect a
    // replacement.
    IntPtr origbasePointVertexRef = ((basePoint == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef.getCPtr(basePoint).Handle);
    IntPtr basePointVertexRef = origbasePointVertexRef;
    try {
    // sourceEntites crosses only as a raw IntPtr. Unlike a HandleRef, that does not keep its
    // wrapper reachable during the call.
    int ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_createInstance(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(sourceEntites).Handle, ref basePointVertexRef, OdDbAssocArrayParameters.getCPtr(pParameters), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arrayId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionBodyId));
    // Keeps the sourceEntites wrapper reachable until the native call has returned. Otherwise the
    // garbage collector could finalize it while native code was still reading the array.
    GC.KeepAlive(sourceEntites);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally {
        // Same rules as in getSourceBasePoint: a zero result first clears basePoint, and a pointer
        // different from the original is re-wrapped with both GetRXObject flags true. This runs
        // even when the pending exception is thrown.
        if (basePointVertexRef == IntPtr.Zero) basePoint = null;
        if (basePointVertexRef != origbasePointVertexRef) basePoint = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbVertexRef>(basePointVertexRef, true, true);
      }
  }

  /// <summary>
  /// Returns the id that getArraySourceBTR gets from the native side, wrapped with true as the
  /// second OdDbObjectId argument; it takes no arguments.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getArraySourceBTR() {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getArraySourceBTR(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdDb_DragStat value crosses as its int; the int result is cast back to OdResult. The
  /// override test uses slot 78.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dragStatusOverride(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat status) {
    int ret = (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_dragStatusOverrideSwigExplicitOdDbAssocArrayActionBody(swigCPtr, (int)status) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_dragStatusOverride(swigCPtr, (int)status));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// idMap is in-and-out with the same compare-and-rewrap handling as getSourceBasePoint, and the
  /// override test uses slot 71. When native code calls into a managed override, the trip goes
  /// through SwigDirectorMethodpostProcessAfterDeepCloneOverride instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult postProcessAfterDeepCloneOverride(ref QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMap) {
    IntPtr origidMapIdMap = ((idMap == null) ? IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap).Handle);
    IntPtr idMapIdMap = origidMapIdMap;
    try {
    int ret = (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_postProcessAfterDeepCloneOverrideSwigExplicitOdDbAssocArrayActionBody(swigCPtr, ref idMapIdMap) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_postProcessAfterDeepCloneOverride(swigCPtr, ref idMapIdMap));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
      } finally {
        // A zero pointer coming back clears the caller's idMap. A changed pointer is re-wrapped
        // below with both flags true.
        if (idMapIdMap == IntPtr.Zero) idMap = null;
        if (idMapIdMap != origidMapIdMap) idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapIdMap, true, true);
      }
  }

  /// <summary>
  /// Returns an OdResult code and writes the relevance answer into isRelevantDepChange through an
  /// out argument. The override test uses slot 65.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult isRelevantDependencyChangeOverride(OdDbAssocDependency pDependency, out bool isRelevantDepChange) {
    int ret = (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65) ? DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_isRelevantDependencyChangeOverrideSwigExplicitOdDbAssocArrayActionBody(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isRelevantDepChange) : DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_isRelevantDependencyChangeOverride(swigCPtr, OdDbAssocDependency.getCPtr(pDependency), out isRelevantDepChange));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static helper that takes a raw native pointer and returns the string the native side reports
  /// for it, after the usual pending-exception check.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();  
  /// <summary>
  /// One field per callback slot, numbered 0 through 87. A delegate handed to native code as a
  /// function pointer must stay reachable for as long as native code may call it. Storing each one
  /// in a field ties its lifetime to this wrapper. A slot stays null when the runtime type does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateOdDbAssocArrayActionBody_0 swigDelegate0;
  private SwigDelegateOdDbAssocArrayActionBody_1 swigDelegate1;
  private SwigDelegateOdDbAssocArrayActionBody_2 swigDelegate2;
  private SwigDelegateOdDbAssocArrayActionBody_3 swigDelegate3;
  private SwigDelegateOdDbAssocArrayActionBody_4 swigDelegate4;
  private SwigDelegateOdDbAssocArrayActionBody_5 swigDelegate5;
  private SwigDelegateOdDbAssocArrayActionBody_6 swigDelegate6;
  private SwigDelegateOdDbAssocArrayActionBody_7 swigDelegate7;
  private SwigDelegateOdDbAssocArrayActionBody_8 swigDelegate8;
  private SwigDelegateOdDbAssocArrayActionBody_9 swigDelegate9;
  private SwigDelegateOdDbAssocArrayActionBody_10 swigDelegate10;
  private SwigDelegateOdDbAssocArrayActionBody_11 swigDelegate11;
  private SwigDelegateOdDbAssocArrayActionBody_12 swigDelegate12;
  private SwigDelegateOdDbAssocArrayActionBody_13 swigDelegate13;
  private SwigDelegateOdDbAssocArrayActionBody_14 swigDelegate14;
  private SwigDelegateOdDbAssocArrayActionBody_15 swigDelegate15;
  private SwigDelegateOdDbAssocArrayActionBody_16 swigDelegate16;
  private SwigDelegateOdDbAssocArrayActionBody_17 swigDelegate17;
  private SwigDelegateOdDbAssocArrayActionBody_18 swigDelegate18;
  private SwigDelegateOdDbAssocArrayActionBody_19 swigDelegate19;
  private SwigDelegateOdDbAssocArrayActionBody_20 swigDelegate20;
  private SwigDelegateOdDbAssocArrayActionBody_21 swigDelegate21;
  private SwigDelegateOdDbAssocArrayActionBody_22 swigDelegate22;
  private SwigDelegateOdDbAssocArrayActionBody_23 swigDelegate23;
  private SwigDelegateOdDbAssocArrayActionBody_24 swigDelegate24;
  private SwigDelegateOdDbAssocArrayActionBody_25 swigDelegate25;
  private SwigDelegateOdDbAssocArrayActionBody_26 swigDelegate26;
  private SwigDelegateOdDbAssocArrayActionBody_27 swigDelegate27;
  private SwigDelegateOdDbAssocArrayActionBody_28 swigDelegate28;
  private SwigDelegateOdDbAssocArrayActionBody_29 swigDelegate29;
  private SwigDelegateOdDbAssocArrayActionBody_30 swigDelegate30;
  private SwigDelegateOdDbAssocArrayActionBody_31 swigDelegate31;
  private SwigDelegateOdDbAssocArrayActionBody_32 swigDelegate32;
  private SwigDelegateOdDbAssocArrayActionBody_33 swigDelegate33;
  private SwigDelegateOdDbAssocArrayActionBody_34 swigDelegate34;
  private SwigDelegateOdDbAssocArrayActionBody_35 swigDelegate35;
  private SwigDelegateOdDbAssocArrayActionBody_36 swigDelegate36;
  private SwigDelegateOdDbAssocArrayActionBody_37 swigDelegate37;
  private SwigDelegateOdDbAssocArrayActionBody_38 swigDelegate38;
  private SwigDelegateOdDbAssocArrayActionBody_39 swigDelegate39;
  private SwigDelegateOdDbAssocArrayActionBody_40 swigDelegate40;
  private SwigDelegateOdDbAssocArrayActionBody_41 swigDelegate41;
  private SwigDelegateOdDbAssocArrayActionBody_42 swigDelegate42;
  private SwigDelegateOdDbAssocArrayActionBody_43 swigDelegate43;
  private SwigDelegateOdDbAssocArrayActionBody_44 swigDelegate44;
  private SwigDelegateOdDbAssocArrayActionBody_45 swigDelegate45;
  private SwigDelegateOdDbAssocArrayActionBody_46 swigDelegate46;
  private SwigDelegateOdDbAssocArrayActionBody_47 swigDelegate47;
  private SwigDelegateOdDbAssocArrayActionBody_48 swigDelegate48;
  private SwigDelegateOdDbAssocArrayActionBody_49 swigDelegate49;
  private SwigDelegateOdDbAssocArrayActionBody_50 swigDelegate50;
  private SwigDelegateOdDbAssocArrayActionBody_51 swigDelegate51;
  private SwigDelegateOdDbAssocArrayActionBody_52 swigDelegate52;
  private SwigDelegateOdDbAssocArrayActionBody_53 swigDelegate53;
  private SwigDelegateOdDbAssocArrayActionBody_54 swigDelegate54;
  private SwigDelegateOdDbAssocArrayActionBody_55 swigDelegate55;
  private SwigDelegateOdDbAssocArrayActionBody_56 swigDelegate56;
  private SwigDelegateOdDbAssocArrayActionBody_57 swigDelegate57;
  private SwigDelegateOdDbAssocArrayActionBody_58 swigDelegate58;
  private SwigDelegateOdDbAssocArrayActionBody_59 swigDelegate59;
  private SwigDelegateOdDbAssocArrayActionBody_60 swigDelegate60;
  private SwigDelegateOdDbAssocArrayActionBody_61 swigDelegate61;
  private SwigDelegateOdDbAssocArrayActionBody_62 swigDelegate62;
  private SwigDelegateOdDbAssocArrayActionBody_63 swigDelegate63;
  private SwigDelegateOdDbAssocArrayActionBody_64 swigDelegate64;
  private SwigDelegateOdDbAssocArrayActionBody_65 swigDelegate65;
  private SwigDelegateOdDbAssocArrayActionBody_66 swigDelegate66;
  private SwigDelegateOdDbAssocArrayActionBody_67 swigDelegate67;
  private SwigDelegateOdDbAssocArrayActionBody_68 swigDelegate68;
  private SwigDelegateOdDbAssocArrayActionBody_69 swigDelegate69;
  private SwigDelegateOdDbAssocArrayActionBody_70 swigDelegate70;
  private SwigDelegateOdDbAssocArrayActionBody_71 swigDelegate71;
  private SwigDelegateOdDbAssocArrayActionBody_72 swigDelegate72;
  private SwigDelegateOdDbAssocArrayActionBody_73 swigDelegate73;
  private SwigDelegateOdDbAssocArrayActionBody_74 swigDelegate74;
  private SwigDelegateOdDbAssocArrayActionBody_75 swigDelegate75;
  private SwigDelegateOdDbAssocArrayActionBody_76 swigDelegate76;
  private SwigDelegateOdDbAssocArrayActionBody_77 swigDelegate77;
  private SwigDelegateOdDbAssocArrayActionBody_78 swigDelegate78;
  private SwigDelegateOdDbAssocArrayActionBody_79 swigDelegate79;
  private SwigDelegateOdDbAssocArrayActionBody_80 swigDelegate80;
  private SwigDelegateOdDbAssocArrayActionBody_81 swigDelegate81;
  private SwigDelegateOdDbAssocArrayActionBody_82 swigDelegate82;
  private SwigDelegateOdDbAssocArrayActionBody_83 swigDelegate83;
  private SwigDelegateOdDbAssocArrayActionBody_84 swigDelegate84;
  private SwigDelegateOdDbAssocArrayActionBody_85 swigDelegate85;
  private SwigDelegateOdDbAssocArrayActionBody_86 swigDelegate86;
  private SwigDelegateOdDbAssocArrayActionBody_87 swigDelegate87;
  
  /// <summary>
  /// Builds the callback table once per object. For each slot it tests whether the runtime type
  /// overrides the matching method with the exact parameter list in swigMethodTypesN. Only then
  /// does it create a delegate bound to the SwigDirectorMethod callback. All 88 slots, filled or
  /// null, are then passed to the native object in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Worked case: a subclass that overrides queryX(OdRxClass) fills slot 0, and one that
    // overrides nothing leaves every slot null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocArrayActionBody_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocArrayActionBody_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocArrayActionBody_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocArrayActionBody_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocArrayActionBody_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocArrayActionBody_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocArrayActionBody_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocArrayActionBody_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocArrayActionBody_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocArrayActionBody_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocArrayActionBody_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocArrayActionBody_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocArrayActionBody_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocArrayActionBody_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocArrayActionBody_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads take three, two and one parameters. They occupy slots 15,
    // 16 and 17, and each is detected by its own type array.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAssocArrayActionBody_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAssocArrayActionBody_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAssocArrayActionBody_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAssocArrayActionBody_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAssocArrayActionBody_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAssocArrayActionBody_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAssocArrayActionBody_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAssocArrayActionBody_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAssocArrayActionBody_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAssocArrayActionBody_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAssocArrayActionBody_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAssocArrayActionBody_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAssocArrayActionBody_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAssocArrayActionBody_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAssocArrayActionBody_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAssocArrayActionBody_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAssocArrayActionBody_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAssocArrayActionBody_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAssocArrayActionBody_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAssocArrayActionBody_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAssocArrayActionBody_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAssocArrayActionBody_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by the trailing bool, in swigMethodTypes37 against
    // swigMethodTypes38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAssocArrayActionBody_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAssocArrayActionBody_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAssocArrayActionBody_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAssocArrayActionBody_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAssocArrayActionBody_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAssocArrayActionBody_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAssocArrayActionBody_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAssocArrayActionBody_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAssocArrayActionBody_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAssocArrayActionBody_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAssocArrayActionBody_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAssocArrayActionBody_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAssocArrayActionBody_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAssocArrayActionBody_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAssocArrayActionBody_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAssocArrayActionBody_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAssocArrayActionBody_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAssocArrayActionBody_54(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAssocArrayActionBody_55(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAssocArrayActionBody_56(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAssocArrayActionBody_57(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAssocArrayActionBody_58(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAssocArrayActionBody_59(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAssocArrayActionBody_60(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("removeAllDependenciesOverride", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAssocArrayActionBody_61(SwigDirectorMethodremoveAllDependenciesOverride);
    if (SwigDerivedClassHasMethod("isOwnedDependencyOverride", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAssocArrayActionBody_62(SwigDirectorMethodisOwnedDependencyOverride);
    if (SwigDerivedClassHasMethod("isExternalDependencyOverride", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbAssocArrayActionBody_63(SwigDirectorMethodisExternalDependencyOverride);
    if (SwigDerivedClassHasMethod("hasDependencyCachedValueOverride", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbAssocArrayActionBody_64(SwigDirectorMethodhasDependencyCachedValueOverride);
    if (SwigDerivedClassHasMethod("isRelevantDependencyChangeOverride", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbAssocArrayActionBody_65(SwigDirectorMethodisRelevantDependencyChangeOverride);
    if (SwigDerivedClassHasMethod("areDependenciesOnTheSameThingOverride", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbAssocArrayActionBody_66(SwigDirectorMethodareDependenciesOnTheSameThingOverride);
    if (SwigDerivedClassHasMethod("areDependenciesEqualOverride", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbAssocArrayActionBody_67(SwigDirectorMethodareDependenciesEqualOverride);
    if (SwigDerivedClassHasMethod("evaluateDependencyOverride", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbAssocArrayActionBody_68(SwigDirectorMethodevaluateDependencyOverride);
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbAssocArrayActionBody_69(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbAssocArrayActionBody_70(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneOverride", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbAssocArrayActionBody_71(SwigDirectorMethodpostProcessAfterDeepCloneOverride);
    if (SwigDerivedClassHasMethod("postProcessAfterDeepCloneCancelOverride", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbAssocArrayActionBody_72(SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride);
    if (SwigDerivedClassHasMethod("ownedDependencyStatusChangedOverride", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbAssocArrayActionBody_73(SwigDirectorMethodownedDependencyStatusChangedOverride);
    if (SwigDerivedClassHasMethod("isEqualToOverride", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbAssocArrayActionBody_74(SwigDirectorMethodisEqualToOverride);
    if (SwigDerivedClassHasMethod("evaluationPriorityOverride", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbAssocArrayActionBody_75(SwigDirectorMethodevaluationPriorityOverride);
    if (SwigDerivedClassHasMethod("getDependentActionsToEvaluateOverride", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbAssocArrayActionBody_76(SwigDirectorMethodgetDependentActionsToEvaluateOverride);
    if (SwigDerivedClassHasMethod("transformActionByOverride", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbAssocArrayActionBody_77(SwigDirectorMethodtransformActionByOverride);
    if (SwigDerivedClassHasMethod("dragStatusOverride", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateOdDbAssocArrayActionBody_78(SwigDirectorMethoddragStatusOverride);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateOdDbAssocArrayActionBody_79(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateOdDbAssocArrayActionBody_80(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateOdDbAssocArrayActionBody_81(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateOdDbAssocArrayActionBody_82(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateOdDbAssocArrayActionBody_83(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateOdDbAssocArrayActionBody_84(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("controlsItem", swigMethodTypes85))
      swigDelegate85 = new SwigDelegateOdDbAssocArrayActionBody_85(SwigDirectorMethodcontrolsItem);
    if (SwigDerivedClassHasMethod("transformBy", swigMethodTypes86))
      swigDelegate86 = new SwigDelegateOdDbAssocArrayActionBody_86(SwigDirectorMethodtransformBy);
    if (SwigDerivedClassHasMethod("getTransform", swigMethodTypes87))
      swigDelegate87 = new SwigDelegateOdDbAssocArrayActionBody_87(SwigDirectorMethodgetTransform);
    // The native side receives the delegates purely by position, so the order here must match slot
    // numbers 0 to 87. Swapping two arguments would route one callback to the wrong managed
    // method.
    DbConstraints_GlobalsPINVOKE.OdDbAssocArrayActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84, swigDelegate85, swigDelegate86, swigDelegate87);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of methodName with exactly the
  /// parameter types given. This happens in a class derived from this one, not here or in a base
  /// class. The isA, audit and similar wrappers call it on every invocation, so each such call
  /// performs one reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // GetType() is the runtime type, so GetMethod returns the most derived override, public or
    // not. If no method matches the name and types, methodInfo is null and the next line throws a
    // NullReferenceException.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Worked case: for MyBody : OdDbAssocArrayActionBody overriding evaluateOverride(),
    // DeclaringType is MyBody and IsSubclassOf returns true. For a plain instance, DeclaringType
    // is this class or one of its bases. IsSubclassOf returns false for a type tested against
    // itself and for its bases, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocArrayActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup, one array per callback slot. An array with no
  /// entries means a method without parameters. A change to a method's parameter list must be
  /// mirrored here, or the override goes undetected.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  /// <summary>
  /// Slots 15 to 17 differ only in how many trailing bools they take, which is why each needs its
  /// own array.
  /// </summary>
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType marks a ref or out parameter, so appendToOwner(OdDbIdPair, OdDbObject, ref
  /// OdDbIdMapping) matches only with the third type written this way.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The MaintReleaseVer parameter of this getObjectSaveVersion overload is by reference, which is
  /// what separates it from the one-argument overload in slot 51.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler) };
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(string), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField) };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(System.IntPtr) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocDependency), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbAssocDependency) };
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(OdDbAssocDependency), typeof(OdDbAssocStatus) };
  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbAssocAction), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbAssocEvaluationPriority).MakeByRefType() };
  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbActionsToEvaluateCallback) };
  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat) };
  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(OdDbAssocStatus).MakeByRefType() };
  private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  private static System.Type[] swigMethodTypes84 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes85 = new System.Type[] { typeof(OdDbItemLocator) };
  private static System.Type[] swigMethodTypes86 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  private static System.Type[] swigMethodTypes87 = new System.Type[] {  };
  
  /// <summary>
  /// Native-facing signatures for the callback slots. Wrapped objects travel as IntPtr, enum and
  /// result codes as int, and flags as bool. The number in each type name is the slot it fills.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_1();
  public delegate void SwigDelegateOdDbAssocArrayActionBody_2(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_3();
  public delegate bool SwigDelegateOdDbAssocArrayActionBody_4();
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_5();
  public delegate void SwigDelegateOdDbAssocArrayActionBody_6(System.IntPtr pNode);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_7();
  public delegate uint SwigDelegateOdDbAssocArrayActionBody_8(System.IntPtr vd);
  public delegate uint SwigDelegateOdDbAssocArrayActionBody_9();
  public delegate void SwigDelegateOdDbAssocArrayActionBody_10(System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_11(int mode);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_12();
  public delegate int SwigDelegateOdDbAssocArrayActionBody_13(bool erasing);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_14(System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_15(System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_16(System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_17(System.IntPtr otherId);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_18(System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_19(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_20(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_21(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_22(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_23(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_24(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_25(System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_26(System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_27();
  /// <summary>
  /// The regapp name is marshalled as a pointer to a wide-character string.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_29(System.IntPtr pRb);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_30(System.IntPtr pUndoFiler, System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_31(System.IntPtr objId);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_32(System.IntPtr objId);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_33(System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_34();
  public delegate void SwigDelegateOdDbAssocArrayActionBody_35(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_36(System.IntPtr pObject, System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_37(System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_38(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_39(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_40(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_41(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_42(System.IntPtr pObject, System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_43(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_44(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_45(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_46(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_47(System.IntPtr objectId);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_48(System.IntPtr pObject);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_49(System.IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_50(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_51(System.IntPtr pFiler);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_52(int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_53(int format, int ver, System.IntPtr replaceId, bool exchangeXData);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_54();
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_55([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_56(System.IntPtr fieldId);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_57([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_58(System.IntPtr pClass);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_59(System.IntPtr pClsid);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_60();
  public delegate int SwigDelegateOdDbAssocArrayActionBody_61(bool alsoEraseThem);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_62(System.IntPtr pDependency, bool isOwnedDependency);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_63(System.IntPtr pDependency, bool isExternalDependency);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_64(System.IntPtr pDependency, bool hasDepCachedValue);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_65(System.IntPtr pDependency, bool isRelevantDepChange);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_66(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_67(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_68(System.IntPtr pDependency);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_69(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_70(System.IntPtr idMap, System.IntPtr additionalObjectsToClone);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_71(System.IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_72(System.IntPtr idMap);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_73(System.IntPtr pOwnedDependency, int previousStatus);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_74(System.IntPtr pOtherAction, bool isEqual);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_75(OdDbAssocEvaluationPriority priority);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_76(System.IntPtr pActionsToEvaluateCallback);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_77(System.IntPtr arg0);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_78(int status);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_79(System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_80(System.IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_81(OdDbAssocStatus actionHandling);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_82(System.IntPtr stepIds, System.IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbAssocArrayActionBody_83(System.IntPtr apsmc);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_84();
  public delegate bool SwigDelegateOdDbAssocArrayActionBody_85(System.IntPtr index);
  public delegate int SwigDelegateOdDbAssocArrayActionBody_86(System.IntPtr xform);
  public delegate System.IntPtr SwigDelegateOdDbAssocArrayActionBody_87();

  /// <summary>
  /// Called from native code through slot 0. It wraps protocolClass with both flags false and calls
  /// the virtual queryX, which dispatches to the subclass override. It returns the result's raw
  /// pointer; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }
  
  /// <summary>
  /// Returns the raw pointer of the descriptor the overriding isA produces.
  /// </summary>
  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }
  
  /// <summary>
  /// Each void callback catches every exception and hands it to DbConstraints_Globals. That reports
  /// the failure to the native side instead of letting a managed exception unwind through native
  /// frames. The catches run from the two specific input exceptions through OdError to
  /// System.Exception, and the last one passes only the exception's ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try   {
    this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Reaches drawableType through the OdGiDrawable type and passes the result to native code as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }
  
  private bool SwigDirectorMethodisPersistent() {
    return (bool)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }
  
  /// <summary>
  /// A value-returning callback with exception handling wraps its body in an immediately invoked
  /// Func, so the try block can return the handle directly. After forwarding, each catch rethrows,
  /// so every path ends in a return or a throw as the compiler requires. Rethrowing with the
  /// variable restarts the stack trace at that point.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    return ((System.Func<System.IntPtr>)(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return (System.IntPtr)ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
          throw e1;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
          throw e3;
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
          throw e4;
        }
      } ))();
  }
  
  /// <summary>
  /// Wraps the native cache pointer with both flags false and calls setGsNode through the
  /// OdGiDrawable type.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pNode) {
    try {
    ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }
  
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }
  
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }
  
  /// <summary>
  /// Rebuilds an OdDbObjectId around the owner id pointer, with true as the second argument, and
  /// passes it to setOwnerId.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(System.IntPtr ownerId) {
    try {
    setOwnerId(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Casts the open mode from int to OdDb_OpenMode, then casts the OdResult back to int for the
  /// native side.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }
  
  private void SwigDirectorMethodsubClose() {
    try   {
    subClose();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Forwards the erasing flag unchanged and returns the result as an int code.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }
  
  private void SwigDirectorMethodsubHandOverTo(System.IntPtr pNewObject) {
    try   {
    subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Slot 15: the full three-argument form, with the other object's id wrapped with false as the
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try   {
    subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(System.IntPtr otherId, bool swapXdata) {
    try   {
    subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(System.IntPtr otherId) {
    try   {
    subSwapIdWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// A zero pointer is passed on as null rather than wrapped, so an override of audit must accept a
  /// null pAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(System.IntPtr pAuditInfo) {
    try   {
    audit(pAuditInfo == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Reads DXF data through the wrapped filer; the OdResult of the override is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(System.IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  private void SwigDirectorMethoddxfOut(System.IntPtr pFiler) {
    try   {
    dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }
  
  private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler) {
    try   {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler) {
    try   {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private int SwigDirectorMethoddxfInFields_R12(System.IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }
  
  private void SwigDirectorMethoddxfOutFields_R12(System.IntPtr pFiler) {
    try   {
    dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Returns the override's mergeStyle value as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }
  
  /// <summary>
  /// The name arrives already converted from the native wide string. The result buffer goes back as
  /// its raw pointer, or zero when the override returns null.
  /// </summary>
  private System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }
  
  private void SwigDirectorMethodsetXData(System.IntPtr pRb) {
    try   {
    setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Wraps both the undo filer and the class object with both flags false before calling
  /// applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(System.IntPtr pUndoFiler, System.IntPtr pClassObj) {
    try   {
    applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodaddPersistentReactor(System.IntPtr objId) {
    try   {
    addPersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodremovePersistentReactor(System.IntPtr objId) {
    try   {
    removePersistentReactor(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodrecvPropagateModify(System.IntPtr pSubObj) {
    try   {
    recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodxmitPropagateModify() {
    try   {
    xmitPropagateModify();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Callback for appendToOwner, whose idMap parameter is by reference. The native side passes a
  /// packed block holding the current map pointer and an update function. A replacement map chosen
  /// by the override is written back through that function, and the block is freed afterwards.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(System.IntPtr idPair, System.IntPtr pOwnerObject, System.IntPtr idMap) {
    System.IntPtr vidMap;
    System.IntPtr vidMapupdate;
    // Splits the packed argument into the map pointer itself and the function used to report a
    // replacement back to native code.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out vidMap, out vidMapupdate);
    // The map is wrapped with flags false and true, unlike the other parameters, which use false
    // and false.
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping vvidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(vidMap, false, true);
    try   {
    appendToOwner(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref vvidMap);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        } finally {
          // Reads the pointer the override left in vvidMap. This runs in the finally block, so it
          // happens even when the override threw.
          System.IntPtr swig__result_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(vvidMap).Handle;
          // Worked case: if the override left the map alone, the two pointers match and no update
          // is sent. If it assigned a different map, the update function receives the new pointer.
          if (vidMap != swig__result_idMap) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(vidMapupdate, swig__result_idMap);
          // Frees the packed argument on every path, including after an exception.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
  }
  
  /// <summary>
  /// Wraps both the original and the new object with flags false before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(System.IntPtr pObject, System.IntPtr pNewObject) {
    try   {
    copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Slot 37, the erased overload that also receives the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(System.IntPtr pObject, bool erasing) {
    try   {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethoderased__SWIG_1(System.IntPtr pObject) {
    try   {
    erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodgoodbye(System.IntPtr pObject) {
    try   {
    goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodopenedForModify(System.IntPtr pObject) {
    try   {
    openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodmodified(System.IntPtr pObject) {
    try   {
    modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodsubObjModified(System.IntPtr pObject, System.IntPtr pSubObj) {
    try   {
    subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodmodifyUndone(System.IntPtr pObject) {
    try   {
    modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodmodifiedXData(System.IntPtr pObject) {
    try   {
    modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodunappended(System.IntPtr pObject) {
    try   {
    unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodreappended(System.IntPtr pObject) {
    try   {
    reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// The closed object's id is wrapped with false as the second OdDbObjectId argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(System.IntPtr objectId) {
    try   {
    objectClosed(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private void SwigDirectorMethodmodifiedGraphics(System.IntPtr pObject) {
    try   {
    modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Wraps the source object with both flags false before calling copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(System.IntPtr pSource) {
    try   {
    copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }
  
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }
  
  /// <summary>
  /// The DWG version arrives as an int and is cast to DwgVersion before decomposeForSave is called.
  /// The returned object goes back as its raw pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, System.IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  private System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, System.IntPtr replaceId, bool exchangeXData) {
    return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }
  
  /// <summary>
  /// Returns the raw pointer of the drawable the override supplies, or zero for null.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }
  
  /// <summary>
  /// The field name arrives already converted from the native wide string, and the field object is
  /// wrapped with both flags false. The returned id is sent back as its raw pointer, using the same
  /// exception-forwarding pattern as id.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, System.IntPtr pField) {
    return ((System.Func<System.IntPtr>)(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
          return (System.IntPtr)ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
          throw e1;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
          throw e3;
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
          throw e4;
        }
      } ))();
  }
  
  /// <summary>
  /// Removes a field by id and returns the OdResult code as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(System.IntPtr fieldId) {
    return (int)removeField(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }
  
  /// <summary>
  /// Removes a field by name and returns the resulting id as a raw pointer, with exception
  /// forwarding.
  /// </summary>
  private System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return ((System.Func<System.IntPtr>)(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
          return (System.IntPtr)ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
          throw e1;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
          throw e3;
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
          throw e4;
        }
      } ))();
  }
  
  /// <summary>
  /// Wraps the requested class with both flags false and returns the descriptor the override picks
  /// as a raw pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodsaveAsClass(System.IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }
  
  /// <summary>
  /// The class-id buffer is handed to subGetClassID as the raw pointer, without any wrapping.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }
  
  /// <summary>
  /// Slot 60 callback. Exceptions from the evaluateOverride override are forwarded to native code
  /// instead of escaping.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride() {
    try   {
    evaluateOverride();
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Forwards alsoEraseThem unchanged and returns the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethodremoveAllDependenciesOverride(bool alsoEraseThem) {
    return (int)removeAllDependenciesOverride(alsoEraseThem);
  }
  
  private int SwigDirectorMethodisOwnedDependencyOverride(System.IntPtr pDependency, bool isOwnedDependency) {
    return (int)isOwnedDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isOwnedDependency);
  }
  
  private int SwigDirectorMethodisExternalDependencyOverride(System.IntPtr pDependency, bool isExternalDependency) {
    return (int)isExternalDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isExternalDependency);
  }
  
  private int SwigDirectorMethodhasDependencyCachedValueOverride(System.IntPtr pDependency, bool hasDepCachedValue) {
    return (int)hasDependencyCachedValueOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out hasDepCachedValue);
  }
  
  private int SwigDirectorMethodisRelevantDependencyChangeOverride(System.IntPtr pDependency, bool isRelevantDepChange) {
    return (int)isRelevantDependencyChangeOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), out isRelevantDepChange);
  }
  
  private int SwigDirectorMethodareDependenciesOnTheSameThingOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areDependentOnSameThing) {
    return (int)areDependenciesOnTheSameThingOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areDependentOnSameThing);
  }
  
  private int SwigDirectorMethodareDependenciesEqualOverride(System.IntPtr pDependency1, System.IntPtr pDependency2, bool areEqual) {
    return (int)areDependenciesEqualOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency1, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency2, false, false), out areEqual);
  }
  
  /// <summary>
  /// Wraps the dependency with both flags false and returns the override's OdResult as an int.
  /// </summary>
  private int SwigDirectorMethodevaluateDependencyOverride(System.IntPtr pDependency) {
    return (int)evaluateDependencyOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false));
  }
  
  /// <summary>
  /// Wraps the dependency, the original object and its clone with flags false before calling the
  /// override.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(System.IntPtr pDependency, System.IntPtr pDbObj, System.IntPtr pNewObj) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pDependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pDbObj, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pNewObj, false, false));
  }
  
  /// <summary>
  /// Same packed-argument handling for idMap as in the appendToOwner callback. The extra objects
  /// array is wrapped with false as the second argument.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(System.IntPtr idMap, System.IntPtr additionalObjectsToClone) {
    System.IntPtr vidMap;
    System.IntPtr vidMapupdate;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out vidMap, out vidMapupdate);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping vvidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(vidMap, false, true);
    try {
    // The return value is computed first. The finally block then reports any replaced map and
    // frees the packed argument before control goes back to native code.
    return (int)addMoreObjectsToDeepCloneOverride(ref vvidMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
        } finally {
          System.IntPtr swig__result_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(vvidMap).Handle;
          if (vidMap != swig__result_idMap) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(vidMapupdate, swig__result_idMap);
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
  }
  
  /// <summary>
  /// Slot 71 callback. It unpacks idMap, calls the override with it by reference, sends a replaced
  /// map back and frees the packed block in the finally block.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneOverride(System.IntPtr idMap) {
    System.IntPtr vidMap;
    System.IntPtr vidMapupdate;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out vidMap, out vidMapupdate);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping vvidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(vidMap, false, true);
    try {
    return (int)postProcessAfterDeepCloneOverride(ref vvidMap);
        } finally {
          System.IntPtr swig__result_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(vvidMap).Handle;
          if (vidMap != swig__result_idMap) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(vidMapupdate, swig__result_idMap);
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
  }
  
  /// <summary>
  /// Same handling as the slot 71 callback, for the cancellation path of a deep clone.
  /// </summary>
  private int SwigDirectorMethodpostProcessAfterDeepCloneCancelOverride(System.IntPtr idMap) {
    System.IntPtr vidMap;
    System.IntPtr vidMapupdate;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out vidMap, out vidMapupdate);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping vvidMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(vidMap, false, true);
    try {
    return (int)postProcessAfterDeepCloneCancelOverride(ref vvidMap);
        } finally {
          System.IntPtr swig__result_idMap = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(vvidMap).Handle;
          if (vidMap != swig__result_idMap) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(vidMapupdate, swig__result_idMap);
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
        }
  }
  
  /// <summary>
  /// The previous status arrives as an int and is cast to OdDbAssocStatus before the override runs.
  /// </summary>
  private int SwigDirectorMethodownedDependencyStatusChangedOverride(System.IntPtr pOwnedDependency, int previousStatus) {
    return (int)ownedDependencyStatusChangedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(pOwnedDependency, false, false), (OdDbAssocStatus)previousStatus);
  }
  
  private int SwigDirectorMethodisEqualToOverride(System.IntPtr pOtherAction, bool isEqual) {
    return (int)isEqualToOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocAction>(pOtherAction, false, false), out isEqual);
  }
  
  private int SwigDirectorMethodevaluationPriorityOverride(OdDbAssocEvaluationPriority priority) {
    return (int)evaluationPriorityOverride(out priority);
  }
  
  /// <summary>
  /// A zero callback pointer becomes null, so an override must handle a missing callback object.
  /// </summary>
  private int SwigDirectorMethodgetDependentActionsToEvaluateOverride(System.IntPtr pActionsToEvaluateCallback) {
    return (int)getDependentActionsToEvaluateOverride(pActionsToEvaluateCallback == System.IntPtr.Zero ? null : new OdDbActionsToEvaluateCallback(pActionsToEvaluateCallback, false));
  }
  
  /// <summary>
  /// Wraps the matrix with false as the second OdGeMatrix3d argument and returns the OdResult as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodtransformActionByOverride(System.IntPtr arg0) {
    return (int)transformActionByOverride(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(arg0, false));
  }
  
  /// <summary>
  /// Casts the drag status from int to OdDb_DragStat and the OdResult back to int.
  /// </summary>
  private int SwigDirectorMethoddragStatusOverride(int status) {
    return (int)dragStatusOverride((QUALENIX.Kernel.TD_RootIntegrated.OdDb_DragStat)status);
  }
  
  /// <summary>
  /// Wraps the id to compare with true as the second argument and casts the filer version to
  /// DwgVersion. The resulting string array goes back as its raw pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(System.IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }
  
  private System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(System.IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(bodyIDToCompare, true))).Handle;
  }
  
  private void SwigDirectorMethodauditAssociativeDataOverride(OdDbAssocStatus actionHandling) {
    try   {
    auditAssociativeDataOverride(out actionHandling);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Wraps both id arrays with false as the second argument before calling the override.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(System.IntPtr stepIds, System.IntPtr persSubentIds) {
    try   {
    collectPersSubentNamingDataOverride(new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// A zero cloner pointer becomes null instead of being wrapped.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(System.IntPtr apsmc) {
    try   {
    clonePersSubentNamingDataOverride(apsmc == System.IntPtr.Zero ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
        }
  }
  
  /// <summary>
  /// Slot 84 callback. It calls the virtual getArrayEntity, which dispatches to the subclass
  /// override, and returns the id's raw pointer, forwarding any exception first.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetArrayEntity() {
    return ((System.Func<System.IntPtr>)(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity());
          return (System.IntPtr)ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
          throw e1;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
          throw e3;
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
          throw e4;
        }
      } ))();
  }
  
  /// <summary>
  /// Wraps the native locator with false as the second argument and returns the override's bool
  /// directly, without exception handling.
  /// </summary>
  private bool SwigDirectorMethodcontrolsItem(global::System.IntPtr index) {
    return controlsItem(new OdDbItemLocator(index, false));
  }
  
  /// <summary>
  /// Wraps the matrix and returns the OdResult of the overriding transformBy as an int.
  /// </summary>
  private int SwigDirectorMethodtransformBy(System.IntPtr xform) {
    return (int)transformBy(new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(xform, false));
  }
  
  /// <summary>
  /// Slot 87 callback. It returns the raw pointer of the matrix the overriding getTransform builds,
  /// forwarding and rethrowing exceptions like the other value-returning callbacks.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetTransform() {
    return ((System.Func<System.IntPtr>)(() => {
        try {
          System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(getTransform());
          return (System.IntPtr)ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e1) {
          DbConstraints_Globals.throw_native_OdError(e1);
          throw e1;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e2) {
          DbConstraints_Globals.throw_native_OdError(e2);
          throw e2;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e3) {
          DbConstraints_Globals.throw_native_OdError(e3);
          throw e3;
        } catch (System.Exception e4) {
          DbConstraints_Globals.throw_native_exception_string(e4.ToString());
          throw e4;
        }
      } ))();
  }
  

}
}
