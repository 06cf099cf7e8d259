/*
 * Wraps a native single-dependency association action parameter so managed code can create it,
 * call its members through DbConstraints_GlobalsPINVOKE, and override its virtual members in a
 * derived class. Each public wrapper passes swigCPtr and the native pointers of its arguments,
 * then rethrows any exception the native side left pending. When a derived type overrides a
 * virtual member, the default constructor registers a delegate for it in SwigDirectorConnect, so
 * native code can call back into that override through a SwigDirectorMethod that turns raw
 * pointers back into wrapper objects. SwigDerivedClassHasMethod decides both which delegates get
 * registered and which native entry point each wrapper calls.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps two views of one native object: the base class is built from the upcast pointer, while
/// swigCPtr holds the pointer as given, and every call declared here passes swigCPtr.
/// </summary>
public class OdDbImpAssocSingleDependencyActionParam : OdDbImpAssocActionParam {
  /// <summary>
  /// Wraps an existing native pointer without creating anything. The base constructor receives the
  /// pointer converted by the upcast call, and cMemoryOwn goes to the base as well; Dispose below
  /// deletes the native object only while swigCMemOwn is still true.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbImpAssocSingleDependencyActionParam(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a handle holding IntPtr.Zero when obj is null, so a null managed argument reaches
  /// native code as a null pointer instead of throwing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocSingleDependencyActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, then always hands on to the base Dispose so the base
  /// can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock makes the check, the delete and the reset one step, so two threads disposing the
    // same wrapper cannot both reach the delete call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting, so even if this block were entered again for the
          // same object it could not delete the native object a second time.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocSingleDependencyActionParam(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at native memory it never controlled, and a later Dispose
        // skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so repeated Dispose calls still reach the base
      // class.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object, and passing true makes this wrapper its owner, so Dispose will
  /// delete it.
  /// </summary>
  public OdDbImpAssocSingleDependencyActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocSingleDependencyActionParam(), true) {
    // Native calls cannot throw managed exceptions directly; an error raised on the native side is
    // stored as pending and must be taken and thrown here, before the object is used any further.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after the native object exists, because the connect call hands the delegates to
    // the object behind swigCPtr.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder.OnHoldSwigDirectorDelegates right after the delegates
    // are connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Reads this object's fields from a DWG filer. The native result arrives as an int and is cast
  /// back to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    // When a derived type overrides dwgInFields, the explicit native entry point is used, so that
    // a base call from that override runs the native implementation rather than going back out
    // through the registered delegate to the same override. Otherwise the ordinary virtual entry
    // point is called. The same choice is made in every virtual wrapper below, each with its own
    // type array.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dwgInFieldsSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    // Every native call is followed by this check, because an error raised inside native code is
    // only recorded there and becomes a managed exception at this point.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object's fields to a DWG filer, choosing the explicit or the ordinary native entry
  /// point in the same way as dwgInFields, and has no result.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields; it chooses its native entry point with swigMethodTypes3.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dxfInFieldsSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields; it chooses its native entry point with swigMethodTypes4.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the id of the object this parameter depends on. The returned native pointer is wrapped
  /// with the ownership flag true, so the new OdDbObjectId wrapper is responsible for that native
  /// copy.
  /// </summary>
  public virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId dependentOnObjectId() {
     QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId((SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dependentOnObjectIdSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_dependentOnObjectId(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual, so no override check is made: it always calls the one native entry point, passing
  /// the parent action id as given.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult detachDependencies(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId PerentActionId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_detachDependencies(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(PerentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills dependencyIds according to the read and write flags. The array is passed as its raw
  /// pointer, so native code works on the same native array the caller's OdDbObjectIdArray wraps.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray dependencyIds) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(!SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getDependencies(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(dependencyIds).Handle) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getDependenciesSwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, readDependenciesWanted, writeDependenciesWanted, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(dependencyIds).Handle));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless getObject. Its type array swigMethodTypes8 is empty, which lets reflection tell
  /// it apart from the getObject(OdDbCompoundObjectId) overload below; the result is wrapped as an
  /// owning OdDbObjectId.
  /// </summary>
  public virtual QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId getObject() {
     QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId((SwigDerivedClassHasMethod("getObject", swigMethodTypes8)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getObjectSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_0(swigCPtr) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getObject__SWIG_0(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the dependency of an action on a compound object and sub-entity, with read and write
  /// flags and an order value passed through unchanged; the native status comes back as OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult createDependency(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId compoundObjectId, QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("createDependency", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_createDependencySwigExplicitOdDbImpAssocSingleDependencyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compoundObjectId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), isReadDependency, isWriteDependency, dependencyOrder) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_createDependency(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(compoundObjectId), QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId.getCPtr(subentId), isReadDependency, isWriteDependency, dependencyOrder));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that returns a status and reports the object through the OdDbCompoundObjectId
  /// argument, whose native pointer is passed in; swigMethodTypes10 separates it from the
  /// parameterless version.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult getObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getObject", swigMethodTypes10) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getObjectSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_getObject__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four-argument setObject. The three setObject overloads each have their own type array, 11, 12
  /// and 13, so an override of one overload does not switch the entry point of the others.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency, bool isWriteDependency) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes11) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObjectSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObject__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-argument setObject; only the read flag is passed and the native overload supplies the
  /// rest.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes12) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObjectSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObject__SWIG_1(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument setObject, taking just the action id and the compound object id.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setObject(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("setObject", swigMethodTypes13) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObjectSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObject__SWIG_2(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual, like detachDependencies: it calls the single native setObjectOnly entry point
  /// with no override check and no callback path.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setObjectOnly(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId actionId, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId object_, bool isReadDependency, bool isWriteDependency) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_setObjectOnly__SWIG_0(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(actionId), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId.getCPtr(object_), isReadDependency, isWriteDependency);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares this parameter with another one for a given file version. The DwgVersion value is
  /// passed as its int, and the returned string array is wrapped with ownership false, so disposing
  /// it does not delete the native array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes5)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_compareWithSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same comparison without a file version, using swigMethodTypes6 and the second native overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_compareWithSwigExplicitOdDbImpAssocSingleDependencyActionParam__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual member that the runtime type overrides, then registers
  /// all of them with the native object in one call; fields for members that are not overridden
  /// stay null and are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each line pairs a method name with the type array of the same index, so the reflection check
    // looks at exactly one overload; for example, index 0 checks getDependencies(bool, bool,
    // OdDbObjectIdArray).
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_4(SwigDirectorMethoddxfOutFields);
    // compareWith has two overloads, so index 5 (with DwgVersion) and index 6 (without) are
    // checked separately and lead to different SwigDirectorMethod targets.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_7(SwigDirectorMethoddependentOnObjectId);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_9(SwigDirectorMethodcreateDependency);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
    // Indices 11 to 13 check the three setObject overloads by their parameter lists of four, three
    // and two arguments.
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
    // Indices 14 to 16 use type arrays equal to those of 11 to 13, so they are created under the
    // same conditions and their targets call the same three setObject overloads.
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbImpAssocSingleDependencyActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
    // The argument order must match the delegate indices 0 to 16 that the native connect function
    // expects; after this call native code can invoke the delegates as function pointers.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocSingleDependencyActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Reports whether the runtime type's matching method is declared in a subclass. For a plain
  /// instance of this class the declaring type is this class itself, and IsSubclassOf returns
  /// false; for a subclass that overrides dwgOutFields the declaring type is that subclass, and it
  /// returns true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType gives the runtime type, the NonPublic flag lets it find non-public methods too, and
    // methodTypes picks one overload by its exact parameter list, with an empty array selecting
    // the parameterless one.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared on this class itself yields false, and a method
    // declared on a class above it in the hierarchy also yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocSingleDependencyActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. The array pointer is wrapped with ownership false, so the temporary
  /// wrapper never frees the caller's array, and the OdResult of the override is returned as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, System.IntPtr dependencyIds) {
    return (int)this.getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  /// <summary>
  /// Called by native code when reading DWG fields. The filer pointer is turned into a wrapper
  /// through Helpers.GetRXObject, the id is wrapped with the ownership flag true, and the
  /// override's OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(System.IntPtr pFiler, System.IntPtr objectId) {
    return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  private void SwigDirectorMethoddwgOutFields(System.IntPtr pFiler, System.IntPtr objectId) {
    // Every exception is caught here and handed to DbConstraints_Globals, so the failure is
    // reported to the native side as a native error and no managed exception escapes into the
    // native caller. The handlers are tried from top to bottom, and anything not matched earlier
    // is reported through its ToString text.
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      // Exceptions outside the OdError family are passed on only as text, so their type is not
      // carried across to the native side.
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// DXF counterpart of the DWG read callback, converting the filer through
  /// GetRXObject&lt;OdDbDxfFiler&gt; and returning the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(System.IntPtr pFiler, System.IntPtr objectId) {
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// DXF counterpart of the DWG write callback, with the same exception handlers in the same order.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(System.IntPtr pFiler, System.IntPtr objectId) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument; any other pointer is wrapped without ownership, and
  /// the int from native code is cast back to DwgVersion. The returned value is the raw native
  /// pointer of the result array.
  /// </summary>
  private System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(System.IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as the versioned callback, but without the version argument.
  /// </summary>
  private System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(System.IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The body sits in a lambda run at once, so the try block can return a value while each catch
  /// reports the exception to the native side and then rethrows it. The result given to native code
  /// is the raw pointer of the returned id.
  /// </summary>
  private System.IntPtr SwigDirectorMethoddependentOnObjectId() {
    return ((System.Func<System.IntPtr>)((() => { try {  return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.dependentOnObjectId()).Handle; } 
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))).Invoke();
  }

  /// <summary>
  /// Same pattern as the dependentOnObjectId callback, for the parameterless getObject.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetObject__SWIG_0() {
    return ((System.Func<System.IntPtr>)((() => { try {  return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.getObject()).Handle; } 
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DbConstraints_Globals.throw_native_OdError(ex); throw ex; }
        catch (System.Exception ex) { DbConstraints_Globals.throw_native_exception_string(ex.ToString()); throw ex; } }))).Invoke();
  }

  /// <summary>
  /// The action id is wrapped without ownership while the sub-entity id is wrapped with ownership
  /// true, and the compound id goes through GetRXObject; the flags and order are passed on
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodcreateDependency(System.IntPtr actionId, System.IntPtr compoundObjectId, System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)this.createDependency(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
  }

  /// <summary>
  /// Wraps the compound id pointer through GetRXObject, calls the status-returning getObject
  /// override and returns its result as an int.
  /// </summary>
  private int SwigDirectorMethodgetObject__SWIG_1(System.IntPtr object_) {
    return (int)this.getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// Target of delegate 11: wraps the action id with ownership true and the object through
  /// GetRXObject, then calls the four-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_0(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  /// <summary>
  /// Target of delegate 12, calling the three-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_1(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  /// <summary>
  /// Target of delegate 13, calling the two-argument setObject.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_2(System.IntPtr actionId, System.IntPtr object_) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// Target of delegate 14; it makes the same conversions and the same four-argument setObject call
  /// as the target of delegate 11.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_3(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  /// <summary>
  /// Target of delegate 15, the same three-argument call as the target of delegate 12.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_4(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  /// <summary>
  /// Target of delegate 16, the same two-argument call as the target of delegate 13.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_5(System.IntPtr actionId, System.IntPtr object_) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  /// <summary>
  /// Native code keeps function pointers to these delegates after the connect call, so they are
  /// held in fields to stay reachable for as long as this wrapper is; a delegate that was only
  /// local could be collected while native code still calls it.
  /// </summary>
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_14 swigDelegate14;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_15 swigDelegate15;
  private SwigDelegateOdDbImpAssocSingleDependencyActionParam_16 swigDelegate16;

  private object locker = new object();
  /// <summary>
  /// The native pointer for this exact type, zeroed by Dispose; a zero handle means the wrapper no
  /// longer refers to a native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Static parameter lists used by the reflection checks. Index n here belongs to delegate n and
  /// to the nth check in SwigDirectorConnect, and a list must match the parameter types of its
  /// managed method exactly or the lookup will not find it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// Indices 7 and 8 are empty because dependentOnObjectId and the first getObject take no
  /// parameters.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  /// <summary>
  /// Native-facing callback signatures: managed objects cross as IntPtr, OdResult as int and
  /// DwgVersion as int. The return types must match what SwigDirectorConnect hands to native code,
  /// with void for the two field-writing callbacks and IntPtr for the id and array results.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, System.IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_1(System.IntPtr pFiler, System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocSingleDependencyActionParam_2(System.IntPtr pFiler, System.IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_3(System.IntPtr pFiler, System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocSingleDependencyActionParam_4(System.IntPtr pFiler, System.IntPtr objectId);
  public delegate System.IntPtr SwigDelegateOdDbImpAssocSingleDependencyActionParam_5(System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate System.IntPtr SwigDelegateOdDbImpAssocSingleDependencyActionParam_6(System.IntPtr bodyIDToCompare);
  public delegate System.IntPtr SwigDelegateOdDbImpAssocSingleDependencyActionParam_7();
  public delegate System.IntPtr SwigDelegateOdDbImpAssocSingleDependencyActionParam_8();
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_9(System.IntPtr actionId, System.IntPtr compoundObjectId, System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_10(System.IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_11(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_12(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_13(System.IntPtr actionId, System.IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_14(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_15(System.IntPtr actionId, System.IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocSingleDependencyActionParam_16(System.IntPtr actionId, System.IntPtr object_);
  

}

}
