/*
 * Exposes a native edge action parameter object to managed code and lets managed subclasses
 * override its virtual methods. Calls go from managed to native through swigCPtr and the entry
 * points in DbConstraints_GlobalsPINVOKE. Calls go from native to managed through director
 * delegates, which are connected once in the default constructor and only for methods a subclass
 * redeclares. Each overridable wrapper uses reflection on the runtime type to choose between the
 * ordinary native entry and the explicit one. Every native call is followed by a check that
 * rethrows any exception the native side left pending.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds two views of one native object: the base class receives the upcast pointer, and this class
/// keeps its own pointer in swigCPtr. Public methods forward to native entries and return the
/// native integer result cast to OdResult, or a wrapped array for compareWith.
/// </summary>
public class OdDbImpAssocEdgeActionParam : OdDbImpAssocSingleDependencyActionParam {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbImpAssocEdgeActionParam obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer; reading
    // obj.swigCPtr on null would instead throw a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Pointer to the native object as this class sees it. Dispose resets it to zero, which turns any
  /// later Dispose into a no-op for this level.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director delegates are kept in fields so they stay reachable while this object lives. Native
  /// code holds only function pointers to them, and the garbage collector may collect a delegate
  /// that no managed field references. Fields 0 to 16 match the slots filled in
  /// SwigDirectorConnect. A field stays null when the running type does not redeclare that method.
  /// </summary>
  private SwigDelegateOdDbImpAssocEdgeActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocEdgeActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocEdgeActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocEdgeActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocEdgeActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocEdgeActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocEdgeActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocEdgeActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocEdgeActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocEdgeActionParam_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocEdgeActionParam_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocEdgeActionParam_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocEdgeActionParam_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocEdgeActionParam_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocEdgeActionParam_14 swigDelegate14;
  private SwigDelegateOdDbImpAssocEdgeActionParam_15 swigDelegate15;
  private SwigDelegateOdDbImpAssocEdgeActionParam_16 swigDelegate16;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocEdgeActionParam(global::System.IntPtr cPtr, 
        bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_SWIGUpcast(cPtr), 
        cMemoryOwn) {
    // The pointer is stored as received, while the base constructor got the result of the upcast
    // entry. With C++ inheritance the two addresses can differ, so each level uses its own
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. A non-owning wrapper just drops its
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes the check of the handle, the clearing of the flag and the delete run as one
    // step for this wrapper.
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose on the same
          // wrapper cannot delete the native object again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocEdgeActionParam(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose is called on every path, including when an earlier Dispose already left
      // the handle at zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns (ownership flag true).
  /// </summary>
  public OdDbImpAssocEdgeActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocEdgeActionParam(), true) {
    // Checked before any director work, so a failed native construction throws before delegates
    // are registered against the pointer.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow native construction, because registration passes swigCPtr. It relies on
    // GetType(), which already returns the subclass type while this base constructor runs, so a
    // subclass's overrides are detected even though its constructor body has not yet run.
    SwigDirectorConnect();
    // Passes this object, with its delegate fields now set, to
    // DelegateHolder.OnHoldSwigDirectorDelegates.
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocEdgeActionParam>(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Suppose a subclass MyParam redeclares dwgInFields and calls base.dwgInFields.
  /// SwigDerivedClassHasMethod then returns true, and the explicit entry runs this class's native
  /// implementation directly. The ordinary entry would dispatch virtually back through the director
  /// into MyParam's override, and that would recurse. On a plain instance of this class the check
  /// returns false and the ordinary entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dwgInFieldsSwigExplicitOdDbImpAssocEdgeActionParam(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dwgInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    // Native errors are not returned as exceptions. They are stored as pending and must be
    // rethrown here, after the call and before returning.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-ordinary choice as dwgInFields, with lookup types from
  /// swigMethodTypes2. No result is returned; native errors arrive only through the
  /// pending-exception check.
  /// </summary>
  public override void dwgOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocEdgeActionParam(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dwgOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same dispatch as dwgInFields but with the DXF filer and lookup types from
  /// swigMethodTypes3.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dxfInFieldsSwigExplicitOdDbImpAssocEdgeActionParam(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dxfInFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as dwgOutFields but with the DXF filer and lookup types from
  /// swigMethodTypes4.
  /// </summary>
  public override void dxfOutFields(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocEdgeActionParam(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_dxfOutFields(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is not virtual, so there is no reflection check. The raw handle of the caller's
  /// array goes straight to the native entry, and the native result code is returned unchanged.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator edgeRefs) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_getEdgeRef(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as getEdgeRef but calls a separate native entry. The array is passed
  /// as a raw handle.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getEdgeRefEval(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator edgeRefs) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_getEdgeRefEval(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdArray_OdDbEdgeRef_OdObjectsAllocator.getCPtr(edgeRefs).Handle);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flags and dependencyOrder are passed through unchanged. The edge reference and actionId
  /// are passed as handles of their wrappers.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeRef(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef edgeRef, 
      bool isReadDependency, bool isWriteDependency, int dependencyOrder, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setEdgeRef(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbEdgeRef.getCPtr(edgeRef), isReadDependency, isWriteDependency, dependencyOrder, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the curve's handle to native code and returns the native result code.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setEdgeSubentityGeometry(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pNewEdgeCurve) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setEdgeSubentityGeometry(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pNewEdgeCurve));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side receives the pointer by reference and may replace it. The finally block then
  /// rebuilds the caller's reference from whatever pointer comes back.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependentOnCompoundObject(ref global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId compoundId) {
    // A null argument becomes a zero pointer, so native code sees a null in-out pointer.
    IntPtr swig_ptr_compoundId = (compoundId == null) ? global::System.IntPtr.Zero : global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compoundId).Handle;
    // Keeps the original pointer so the finally block can tell whether native code replaced it.
    System.IntPtr swig_deref_compoundId = swig_ptr_compoundId;
    try {
      global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_getDependentOnCompoundObject(swigCPtr, ref swig_ptr_compoundId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // This runs in finally, so the caller's reference is updated even when a pending native
      // exception is thrown. A zero pointer coming back always means null.
      if (swig_ptr_compoundId == global::System.IntPtr.Zero)
        compoundId = null;
      // Suppose the caller passes null (pointer zero) and native code writes a non-zero pointer p.
      // Then p differs from zero, and compoundId becomes a new wrapper over p built by
      // GetRXObject. If native code leaves a non-zero pointer unchanged, the caller keeps the same
      // wrapper object.
      if(swig_ptr_compoundId != swig_deref_compoundId)
        compoundId = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(swig_ptr_compoundId, true, true);
    }
  }

  /// <summary>
  /// The reflection check uses swigMethodTypes10, the one-parameter signature that takes a compound
  /// id. This keeps it separate from the parameterless getObject in slot 8.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult getObject(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getObject", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_getObjectSwigExplicitOdDbImpAssocEdgeActionParam(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_getObject(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four-argument overload is checked with swigMethodTypes11 and calls the __SWIG_0 native
  /// entries.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency, bool isWriteDependency) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObjectSwigExplicitOdDbImpAssocEdgeActionParam__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObject__SWIG_0(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-argument overload is checked with swigMethodTypes12 and calls the __SWIG_1 native
  /// entries.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes12) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObjectSwigExplicitOdDbImpAssocEdgeActionParam__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObject__SWIG_1(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload is checked with swigMethodTypes13 and calls the __SWIG_2 native
  /// entries.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (global::QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObjectSwigExplicitOdDbImpAssocEdgeActionParam__SWIG_2(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_setObject__SWIG_2(swigCPtr, global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DwgVersion enum crosses as an int. The returned native string array is wrapped with the
  /// ownership argument false, so disposing the wrapper does not free that array.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_compareWithSwigExplicitOdDbImpAssocEdgeActionParam__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the versioned overload but has no filerVersion argument. It is checked with
  /// swigMethodTypes6.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_compareWithSwigExplicitOdDbImpAssocEdgeActionParam__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare))), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per overridable native virtual, but only when the running type redeclares
  /// the matching method. Slots for methods not redeclared stay null, which tells the native
  /// director there is no managed override for them. Then all slots are handed to native code in a
  /// single call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Slot 0 covers getDependencies. This class does not override it, so the slot is filled only
    // when a subclass declares a getDependencies with exactly these parameter types.
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocEdgeActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocEdgeActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocEdgeActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocEdgeActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocEdgeActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocEdgeActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocEdgeActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocEdgeActionParam_7(SwigDirectorMethoddependentOnObjectId);
    // Slot 8 is the parameterless getObject, and slot 10 is the overload that takes a compound id.
    // Both share a name, so only their type arrays tell them apart.
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocEdgeActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocEdgeActionParam_9(SwigDirectorMethodcreateDependency);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocEdgeActionParam_10(SwigDirectorMethodgetObject);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocEdgeActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocEdgeActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocEdgeActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
    // Slots 14 to 16 use type arrays identical to slots 11 to 13. One setObject override in a
    // subclass therefore fills two slots at once.
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocEdgeActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbImpAssocEdgeActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbImpAssocEdgeActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
    // The delegates are passed by position. Their order must stay aligned with the native connect
    // entry, and the field references keep them alive after this call returns.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocEdgeActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Returns true only when the method found on the runtime type is declared in a strict subclass
  /// of this class. A method declared by this class or by a base class does not count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup matches the exact parameter types, so overloads with the same name, such as the
    // three setObject signatures, are told apart. Non-public instance methods are included.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an instance of MyParam that overrides dxfInFields, DeclaringType is MyParam and
    // IsSubclassOf returns true. For a plain instance, DeclaringType is this class, and a type is
    // not a subclass of itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocEdgeActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through slot 0. It wraps the caller's native id array without taking
  /// ownership, so the override works on that native array, and disposing the wrapper does not free
  /// it. The OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds) {
    return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  /// <summary>
  /// The filer is obtained through GetRXObject, and the object id is wrapped with the ownership
  /// flag true. The call is virtual, so it lands in the subclass override.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// A void callback has no result code to carry an error. So each exception is handed to native
  /// code instead of escaping across the native boundary: OdError types go to throw_native_OdError,
  /// and any other exception goes to throw_native_exception_string as its text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The specific input types are caught before OdError and before System.Exception. C#
      // requires a catch clause for a more derived type to come before one for its base.
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // A non-OdError exception keeps only its ToString() text on the native side.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the DWG reading callback, with the filer obtained as a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// Uses the same exception handling as the DWG writing callback.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument. Otherwise the native object is wrapped without
  /// ownership, and the int is cast back to DwgVersion. The handle of the returned array is handed
  /// back, so that array must stay valid after this callback returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)), (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Works like the versioned callback, without the version argument.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)))).Handle;
  }

  /// <summary>
  /// Wrapping the body in a lambda lets every catch end in "throw e". The lambda must return an
  /// IntPtr or throw on every path, so after the native side is told of the error, the managed
  /// exception is rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddependentOnObjectId() {
    System.Func<System.IntPtr> function = () => { try { return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependentOnObjectId()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return function();
  }

  /// <summary>
  /// Uses the same pattern as dependentOnObjectId and returns the handle of the id produced by the
  /// parameterless getObject.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetObject__SWIG_0() {
    System.Func<System.IntPtr> function = () => { try { return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getObject()).Handle; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } };
    return function();
  }

  /// <summary>
  /// actionId is wrapped without ownership, and the subentity id is wrapped with ownership. The
  /// compound id comes through GetRXObject. The flags and order are passed through unchanged.
  /// </summary>
  private int SwigDirectorMethodcreateDependency(global::System.IntPtr actionId, global::System.IntPtr compoundObjectId, global::System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)createDependency(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId, false, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
  }

  /// <summary>
  /// The compound id is obtained through GetRXObject with both flags false, and the int result code
  /// is returned.
  /// </summary>
  private int SwigDirectorMethodgetObject(global::System.IntPtr object_) {
    return (int)getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// actionId is wrapped with the ownership flag true. Overload resolution on four arguments picks
  /// the four-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_0(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_1(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  private int SwigDirectorMethodsetObject__SWIG_2(global::System.IntPtr actionId, global::System.IntPtr object_) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// Slot 14 takes the same arguments as slot 11 and calls the same four-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_3(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  /// <summary>
  /// Slot 15 takes the same arguments as slot 12 and calls the same three-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_4(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  /// <summary>
  /// Slot 16 takes the same arguments as slot 13 and calls the same two-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_5(global::System.IntPtr actionId, global::System.IntPtr object_) {
    return (int)setObject(new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// These delegate signatures describe the native callback layout. Objects cross as IntPtr,
  /// results as int or IntPtr, and flags as bool. Slot N's delegate matches SwigDirectorMethod N's
  /// parameters.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_1(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocEdgeActionParam_2(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_3(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocEdgeActionParam_4(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocEdgeActionParam_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocEdgeActionParam_6(global::System.IntPtr bodyIDToCompare);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocEdgeActionParam_7();
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocEdgeActionParam_8();
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_9(global::System.IntPtr actionId, global::System.IntPtr compoundObjectId, global::System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_10(global::System.IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_11(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_12(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_13(global::System.IntPtr actionId, global::System.IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_14(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_15(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocEdgeActionParam_16(global::System.IntPtr actionId, global::System.IntPtr object_);

  /// <summary>
  /// Each array lists the exact parameter types that SwigDerivedClassHasMethod looks up, and its
  /// index matches the delegate slot of the same number.
  /// </summary>
  static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionParam), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload, so slot 7 and slot 8
  /// never match an overload that takes arguments.
  /// </summary>
  static private global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int) };
  static private global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  static private global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  static private global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  static private global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  /// <summary>
  /// These repeat arrays 11 to 13 exactly. Reflection therefore gives the same answer for slots 14
  /// to 16 as for 11 to 13.
  /// </summary>
  static private global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  static private global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  static private global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
}

}
