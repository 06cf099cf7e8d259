/*
 * Wraps a native associative persistent subentity id object so managed code can call it and, by
 * subclassing, override its virtual behaviour. Each public method passes its arguments to a native
 * entry point as pointers, then rethrows any exception the native side left pending before
 * returning. When a managed subclass overrides a method, SwigDirectorConnect registers delegates
 * that let native code call back into that override. For those overrides, the wrappers call an
 * explicit base-class native entry point instead. Native memory is released only through Dispose,
 * and only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;

using System.ComponentModel;

/// <summary>
/// Keeps its own native pointer in swigCPtr, separate from the one the base class holds, because
/// the base receives an upcast pointer.
/// </summary>
public class OdDbAssocPersSubentId : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Wraps an existing native object: the base class is given the pointer after the native upcast,
  /// while this class stores the original pointer. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAssocPersSubentId(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a handle to the native object, or a zero handle for a null argument, so static and
  /// instance calls can pass a null object on to native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocPersSubentId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated or re-entered
        // Dispose sees false and skips the delete. Wrappers that do not own the pointer only drop
        // it.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbAssocPersSubentId(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the block entirely. The base Dispose
        // still runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast the given object to this type and wraps the result. The native entry
  /// point decides what happens when the object is of another class.
  /// </summary>
  public static OdDbAssocPersSubentId cast(OdRxObject pObj) {
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native calls record exceptions instead of throwing across the boundary. Every wrapper checks
    // this flag right after the call, so a native failure surfaces here as a managed exception
    // rather than as a return value.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type, as a static lookup that needs no
  /// instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_desc(), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the explicit entry point runs the native base
  /// implementation directly. A subclass calling base.isA() therefore reaches native code instead
  /// of being dispatched back into its own override through the director.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_isASwigExplicitOdDbAssocPersSubentId(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_isA(swigCPtr)), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit or virtual choice as isA, passing the protocol class pointer (zero for
  /// null) to native code.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_queryXSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that creates the object natively and wraps it, hiding the inherited
  /// createObject.
  /// </summary>
  public static new OdDbAssocPersSubentId createObject() {
    OdDbAssocPersSubentId ret = Helpers.GetRXObject<OdDbAssocPersSubentId>(DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_createObject(), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a new native object owned by this wrapper. After the pending-exception check, it
  /// connects the director callbacks and then passes the instance to DelegateHolder.
  /// </summary>
  public OdDbAssocPersSubentId() : this(DbConstraints_GlobalsPINVOKE.new_OdDbAssocPersSubentId(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbAssocPersSubentId>(this);  MemoryTransaction txn = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills the caller's subentity id array through its native handle, so results land in that same
  /// array object. The native integer result is cast to OdResult.
  /// </summary>
  public virtual OdResult getTransientSubentIds(OdDbEntity pEntity, OdArray_OdDbSubentId_OdObjectsAllocator subents) {
    int ret = (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_getTransientSubentIdsSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_getTransientSubentIds(swigCPtr, OdDbEntity.getCPtr(pEntity), OdArray_OdDbSubentId_OdObjectsAllocator.getCPtr(subents).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Unlike most virtual wrappers here, this calls a single native entry point whether or not a
  /// subclass overrides it. It casts the returned integer to OdDb_SubentType.
  /// </summary>
  public virtual OdDb_SubentType subentType(OdDbEntity pEntity) {
    OdDb_SubentType ret = (OdDb_SubentType)DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_subentType(swigCPtr, OdDbEntity.getCPtr(pEntity));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count for the entity, taking the explicit base path when a subclass
  /// overrides this method.
  /// </summary>
  public virtual int transientSubentCount(OdDbEntity pEntity) {
    int ret = (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_transientSubentCountSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_transientSubentCount(swigCPtr, OdDbEntity.getCPtr(pEntity)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also goes straight to one native entry point, with no override check.
  /// </summary>
  public virtual bool isNull() {
    bool ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_isNull(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares against another id for the given entity. A null pOther is passed as a zero pointer
  /// through getCPtr.
  /// </summary>
  public virtual bool isEqualTo(OdDbEntity pEntity, OdDbAssocPersSubentId pOther) {
    bool ret = (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_isEqualToSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_isEqualTo(swigCPtr, OdDbEntity.getCPtr(pEntity), OdDbAssocPersSubentId.getCPtr(pOther)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Updates this id for a mirrored entity and casts the native status to OdResult.
  /// </summary>
  public virtual OdResult mirror(OdDbEntity pMirroredEntity) {
    int ret = (SwigDerivedClassHasMethod("mirror", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_mirrorSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbEntity.getCPtr(pMirroredEntity)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_mirror(swigCPtr, OdDbEntity.getCPtr(pMirroredEntity)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The ref argument is both input and output. Its current native pointer is sent in, and native
  /// code may replace it.
  /// </summary>
  public static OdResult createObjectAndDwgInFields(OdDbDwgFiler pFiler, ref OdDbAssocPersSubentId pCreatedPersSubentId) {
    IntPtr cPtr = (pCreatedPersSubentId == null) ? IntPtr.Zero : OdDbAssocPersSubentId.getCPtr(pCreatedPersSubentId).Handle;
    IntPtr savedCPtr = cPtr;
    try {
      OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_createObjectAndDwgInFields(OdDbDwgFiler.getCPtr(pFiler), ref cPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (cPtr == IntPtr.Zero)
        pCreatedPersSubentId = null;
      else if (cPtr != savedCPtr)
        pCreatedPersSubentId = Helpers.GetRXObject<OdDbAssocPersSubentId>(cPtr, true, true);
    }
  }

  /// <summary>
  /// Same ref-pointer handling as createObjectAndDwgInFields, but reads through a DXF filer.
  /// </summary>
  public static OdResult createObjectAndDxfInFields(OdDbDxfFiler pFiler, ref OdDbAssocPersSubentId pCreatedPersSubentId) {
    IntPtr cPtr = (pCreatedPersSubentId == null) ? IntPtr.Zero : OdDbAssocPersSubentId.getCPtr(pCreatedPersSubentId).Handle;
    IntPtr savedCPtr = cPtr;
    try {
      OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_createObjectAndDxfInFields(OdDbDxfFiler.getCPtr(pFiler), ref cPtr);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (cPtr == IntPtr.Zero)
        pCreatedPersSubentId = null;
      else if (cPtr != savedCPtr)
        pCreatedPersSubentId = Helpers.GetRXObject<OdDbAssocPersSubentId>(cPtr, true, true);
    }
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer and returns the native status as OdResult.
  /// </summary>
  public virtual OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dwgInFieldsSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Void wrappers pick the entry point with an if and still check for a pending native exception
  /// afterwards.
  /// </summary>
  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dwgOutFieldsSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer, using the same override check as dwgInFields.
  /// </summary>
  public virtual OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dxfInFieldsSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DXF filer.
  /// </summary>
  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dxfOutFieldsSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the audit info pointer to native code, which receives a zero pointer when arg0 is null.
  /// </summary>
  public virtual void audit(OdDbAuditInfo arg0) {
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_auditSwigExplicitOdDbAssocPersSubentId(swigCPtr, OdDbAuditInfo.getCPtr(arg0));
    else
      DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_audit(swigCPtr, OdDbAuditInfo.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected. Calls a single native entry point, and a subclass override of it is reached from
  /// native code through delegate 14.
  /// </summary>
  protected virtual uint classCode() {
    uint ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_classCode(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer, with no wrapper needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_getRealClassName(ptr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods a managed subclass overrides, so the others stay null when
  /// passed to native code. Storing them in fields keeps them reachable for as long as this wrapper
  /// lives. The pairing of name, type array and delegate index must stay in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAssocPersSubentId_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAssocPersSubentId_1(SwigDirectorMethodisA);
    // copyFrom has no wrapper in this class, but it is still checked so that a subclass override
    // can be reached from native code.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAssocPersSubentId_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getTransientSubentIds", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAssocPersSubentId_3(SwigDirectorMethodgetTransientSubentIds);
    if (SwigDerivedClassHasMethod("subentType", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAssocPersSubentId_4(SwigDirectorMethodsubentType);
    if (SwigDerivedClassHasMethod("transientSubentCount", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAssocPersSubentId_5(SwigDirectorMethodtransientSubentCount);
    if (SwigDerivedClassHasMethod("isNull", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAssocPersSubentId_6(SwigDirectorMethodisNull);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAssocPersSubentId_7(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("mirror", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAssocPersSubentId_8(SwigDirectorMethodmirror);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAssocPersSubentId_9(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAssocPersSubentId_10(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAssocPersSubentId_11(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAssocPersSubentId_12(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAssocPersSubentId_13(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("classCode", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAssocPersSubentId_14(SwigDirectorMethodclassCode);
    // Passes all fifteen delegate slots in index order. The order must match what the native
    // connect entry point expects.
    DbConstraints_GlobalsPINVOKE.OdDbAssocPersSubentId_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// members, which lets protected classCode be found. It returns true only when the declaring type
  /// is a strict subclass; for example, on a plain OdDbAssocPersSubentId the declaring type is this
  /// class itself and IsSubclassOf is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAssocPersSubentId));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps the incoming class pointer, calls the managed queryX and
  /// returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and hand it to native code as a native error or
  /// message, instead of letting it unwind through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the caller's native array with false as the second constructor argument, so the override
  /// writes into the array native code supplied.
  /// </summary>
  private int SwigDirectorMethodgetTransientSubentIds(IntPtr pEntity, IntPtr subents) {
    return (int)getTransientSubentIds(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), new OdArray_OdDbSubentId_OdObjectsAllocator(subents, false));
  }

  /// <summary>
  /// Enum and count results are cast back to int for the native side.
  /// </summary>
  private int SwigDirectorMethodsubentType(IntPtr pEntity) {
    return (int)subentType(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false));
  }

  private int SwigDirectorMethodtransientSubentCount(IntPtr pEntity) {
    return (int)transientSubentCount(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false));
  }

  private bool SwigDirectorMethodisNull() {
    return isNull();
  }

  /// <summary>
  /// Wraps both pointers before calling the managed isEqualTo, so an override receives managed
  /// objects.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pEntity, IntPtr pOther) {
    return isEqualTo(Helpers.GetRXObject<OdDbEntity>(pEntity, false, false), Helpers.GetRXObject<OdDbAssocPersSubentId>(pOther, false, false));
  }

  /// <summary>
  /// Casts the managed OdResult back to int for native code.
  /// </summary>
  private int SwigDirectorMethodmirror(IntPtr pMirroredEntity) {
    return (int)mirror(Helpers.GetRXObject<OdDbEntity>(pMirroredEntity, false, false));
  }

  /// <summary>
  /// Callback used when a subclass overrides dwgInFields; native code receives the status as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Exceptions thrown by a managed dwgOutFields override are converted the same way as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback for dxfInFields overrides, returning the status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps the DXF filer pointer and converts exceptions as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null OdDbAuditInfo. Otherwise a wrapper is built with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr arg0) {
    try {
      audit((arg0 == IntPtr.Zero)? null : new OdDbAuditInfo(arg0, false));
    } catch(OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch(Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Lets native code reach a protected classCode override.
  /// </summary>
  private uint SwigDirectorMethodclassCode() {
    return classCode();
  }

  /// <summary>
  /// Native callback signatures use raw pointers, ints and bools. Each number matches the delegate
  /// field and swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentId_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAssocPersSubentId_1();
  public delegate void SwigDelegateOdDbAssocPersSubentId_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAssocPersSubentId_3(IntPtr pEntity, IntPtr subents);
  public delegate int SwigDelegateOdDbAssocPersSubentId_4(IntPtr pEntity);
  public delegate int SwigDelegateOdDbAssocPersSubentId_5(IntPtr pEntity);
  public delegate bool SwigDelegateOdDbAssocPersSubentId_6();
  public delegate bool SwigDelegateOdDbAssocPersSubentId_7(IntPtr pEntity, IntPtr pOther);
  public delegate int SwigDelegateOdDbAssocPersSubentId_8(IntPtr pMirroredEntity);
  public delegate int SwigDelegateOdDbAssocPersSubentId_9(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPersSubentId_10(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAssocPersSubentId_11(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPersSubentId_12(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAssocPersSubentId_13(IntPtr arg0);
  public delegate uint SwigDelegateOdDbAssocPersSubentId_14();

  /// <summary>
  /// Holding the delegates in instance fields ties their lifetime to this wrapper while native code
  /// may call them.
  /// </summary>
  private SwigDelegateOdDbAssocPersSubentId_0 swigDelegate0;
  private SwigDelegateOdDbAssocPersSubentId_1 swigDelegate1;
  private SwigDelegateOdDbAssocPersSubentId_2 swigDelegate2;
  private SwigDelegateOdDbAssocPersSubentId_3 swigDelegate3;
  private SwigDelegateOdDbAssocPersSubentId_4 swigDelegate4;
  private SwigDelegateOdDbAssocPersSubentId_5 swigDelegate5;
  private SwigDelegateOdDbAssocPersSubentId_6 swigDelegate6;
  private SwigDelegateOdDbAssocPersSubentId_7 swigDelegate7;
  private SwigDelegateOdDbAssocPersSubentId_8 swigDelegate8;
  private SwigDelegateOdDbAssocPersSubentId_9 swigDelegate9;
  private SwigDelegateOdDbAssocPersSubentId_10 swigDelegate10;
  private SwigDelegateOdDbAssocPersSubentId_11 swigDelegate11;
  private SwigDelegateOdDbAssocPersSubentId_12 swigDelegate12;
  private SwigDelegateOdDbAssocPersSubentId_13 swigDelegate13;
  private SwigDelegateOdDbAssocPersSubentId_14 swigDelegate14;

  /// <summary>
  /// The pointer to the native object. Dispose sets it to zero, after which wrapper calls pass a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to find the exact overload; for
  /// example, index 3 lists OdDbEntity and the subentity id array for getTransientSubentIds.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbEntity), typeof(OdArray_OdDbSubentId_OdObjectsAllocator) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbEntity), typeof(OdDbAssocPersSubentId) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbEntity) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes14 = new Type[] {  };
}

}
