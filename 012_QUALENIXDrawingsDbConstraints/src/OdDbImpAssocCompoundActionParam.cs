/*
 * Wraps a native compound action parameter object for managed code, and lets managed subclasses
 * override its virtual methods. Each public call turns its arguments into native handles and calls
 * a native entry point. It then rethrows any error the native side queued and converts the
 * returned integer or pointer into a managed value. For overridable methods, reflection first
 * checks whether the runtime type overrides the method, which decides which native entry point is
 * called. The default constructor registers delegates for the overridden methods, so that native
 * code can call back into the managed overrides through the SwigDirectorMethod handlers.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Holds two views of one native object: the base class keeps the pointer upcast to the base type,
/// while this class keeps the pointer to the derived native type for its own entry points.
/// </summary>
public class OdDbImpAssocCompoundActionParam : OdDbImpAssocActionParam {
  /// <summary>
  /// Native pointer for this type, wrapped in a HandleRef so the wrapper stays reachable while a
  /// native call that uses the pointer is running; it is set to zero once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
  /// object. The base receives the upcast pointer, because a native pointer to a derived type can
  /// differ from the pointer to its base part.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocCompoundActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of
  /// the call throwing on a null reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocCompoundActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native pointer; only
      // the base disposal then runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice; a non-owning wrapper only drops its pointer.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocCompoundActionParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always runs, even when this level had nothing to release, so the base can release its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (cMemoryOwn true) and then hooks up
  /// callbacks. The order matters: the pending-exception check runs before SwigDirectorConnect, so
  /// a failed native construction throws before any callbacks are registered.
  /// </summary>
  public OdDbImpAssocCompoundActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocCompoundActionParam(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder after the delegate fields have been filled in by
    // SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocCompoundActionParam>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses between two native entry points. If a subclass overrides dwgInFields, the explicit
  /// entry is used, so a base call from that override reaches the native implementation instead of
  /// being routed back to the override. Otherwise the normal virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dwgInFieldsSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId))
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    // Native errors are not thrown across the P/Invoke boundary; they are stored and rethrown here
    // after the call returns, before the result is used.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native result arrives as an int and is cast straight to OdResult, so any value the
    // native side returns passes through unchanged.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Same dispatch as dwgInFields, but with nothing returned; a native failure shows up only as the
  /// rethrown pending exception.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same override check and the same int-to-OdResult
  /// conversion.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dxfInFieldsSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId))
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields; swigMethodTypes4 holds the filer and id signature that the
  /// override check looks for.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    else
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a parameter to the compound parameter given as self. On return, paramIndex holds the
  /// index that the native call wrote back through the out argument. The override check uses
  /// swigMethodTypes7, whose last entry is a by-ref int so that it matches the out parameter.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult addParam(OdDbAssocCompoundActionParam self, string paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pParamClass, OdDbObjectId paramId, out int paramIndex) {
    int ret = (SwigDerivedClassHasMethod("addParam", swigMethodTypes7))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_addParamSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pParamClass), OdDbObjectId.getCPtr(paramId), out paramIndex)
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_addParam(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pParamClass), OdDbObjectId.getCPtr(paramId), out paramIndex);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Removes the parameter with paramId from self; alsoEraseIt is passed to native code unchanged.
  /// The status comes back as OdResult.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult removeParam(OdDbAssocCompoundActionParam self, OdDbObjectId paramId, bool alsoEraseIt) {
    int ret = (SwigDerivedClassHasMethod("removeParam", swigMethodTypes8))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_removeParamSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), OdDbObjectId.getCPtr(paramId), alsoEraseIt)
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_removeParam(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), OdDbObjectId.getCPtr(paramId), alsoEraseIt);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Removes every parameter of self in a single native call, with alsoEraseThem passed through.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult removeAllParams(OdDbAssocCompoundActionParam self, bool alsoEraseThem) {
    int ret = (SwigDerivedClassHasMethod("removeAllParams", swigMethodTypes9))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_removeAllParamsSwigExplicitOdDbImpAssocCompoundActionParam(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), alsoEraseThem)
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_removeAllParams(swigCPtr, OdDbAssocCompoundActionParam.getCPtr(self), alsoEraseThem);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static, so there is no instance pointer and no override check: the native entry is called
  /// directly with self, anchorId and paramId. paramIndex is filled from the native out argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult addParam_IfNotExistsAtIndex(OdDbAssocCompoundActionParam self, string paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pParamClass, OdDbObjectId anchorId, OdDbObjectId paramId, out int paramIndex) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_addParam_IfNotExistsAtIndex(OdDbAssocCompoundActionParam.getCPtr(self), paramName, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pParamClass), OdDbObjectId.getCPtr(anchorId), OdDbObjectId.getCPtr(paramId), out paramIndex);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The array wrapper is built with cMemoryOwn false, so disposing it does not free the native
  /// array it points to.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray paramsAtName(string paramName) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_paramsAtName(swigCPtr, paramName), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id stored under paramName at the given position. The id wrapper owns its native
  /// copy (true), so it is freed when the wrapper is disposed.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramAtName(string paramName, int index) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_paramAtName__SWIG_0(swigCPtr, paramName, index), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an index; it uses a separate native entry (__SWIG_1) and returns an owned id
  /// wrapper in the same way.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId paramAtName(string paramName) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_paramAtName__SWIG_1(swigCPtr, paramName), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Produces a string array from comparing this parameter with bodyIDToCompare for a given file
  /// version. The DwgVersion enum is passed as its int value. The result wrapper does not own the
  /// native array.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_compareWithSwigExplicitOdDbImpAssocCompoundActionParam__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion)
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a version. It is checked against swigMethodTypes6, so overriding only one
  /// compareWith overload changes dispatch for that overload alone.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_compareWithSwigExplicitOdDbImpAssocCompoundActionParam__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare))
      : DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for native code. Delegate N, swigDelegateN, swigMethodTypesN and the Nth
  /// delegate argument of director_connect all refer to the same virtual method. Example: index 7
  /// is addParam throughout.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_1(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocCompoundActionParam_2(IntPtr pFiler, IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_3(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocCompoundActionParam_4(IntPtr pFiler, IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbImpAssocCompoundActionParam_5(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocCompoundActionParam_6(IntPtr bodyIDToCompare);
  /// <summary>
  /// paramName is marshalled as a pointer to a UTF-16 string (LPWStr), which matches how the
  /// outgoing addParam call passes its string.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_7(IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, IntPtr pParamClass, IntPtr paramId, int paramIndex);
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_8(IntPtr self, IntPtr paramId, bool alsoEraseIt);
  public delegate int SwigDelegateOdDbImpAssocCompoundActionParam_9(IntPtr self, bool alsoEraseThem);

  /// <summary>
  /// Each field stays null unless the runtime type overrides the matching method. Native code then
  /// receives a null function pointer for that slot. While the wrapper lives, the fields keep the
  /// delegates reachable so the garbage collector does not reclaim them.
  /// </summary>
  private SwigDelegateOdDbImpAssocCompoundActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocCompoundActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocCompoundActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocCompoundActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocCompoundActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocCompoundActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocCompoundActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocCompoundActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocCompoundActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocCompoundActionParam_9 swigDelegate9;

  /// <summary>
  /// Creates a delegate only for each method that the runtime type overrides, then passes all ten
  /// (some possibly null) to native code in one call. getDependencies has an outgoing wrapper that
  /// is not defined in this class, but it still gets a callback slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocCompoundActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocCompoundActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocCompoundActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocCompoundActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocCompoundActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocCompoundActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocCompoundActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("addParam", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocCompoundActionParam_7(SwigDirectorMethodaddParam);
    if (SwigDerivedClassHasMethod("removeParam", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocCompoundActionParam_8(SwigDirectorMethodremoveParam);
    if (SwigDerivedClassHasMethod("removeAllParams", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocCompoundActionParam_9(SwigDirectorMethodremoveAllParams);
    // The order of the arguments must match the delegate indexes, because native code tells the
    // callbacks apart by position.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocCompoundActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Tells whether the runtime type declares its own version of the named method with exactly these
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() returns the runtime type, so the lookup finds the most-derived declaration,
    // including non-public ones. The Type array selects one overload, such as one of the two
    // compareWith overloads.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A type is not a subclass of itself. On a plain instance the method is declared here, so the
    // result is false. For a subclass that overrides removeParam, DeclaringType is that subclass,
    // so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocCompoundActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for getDependencies. It wraps the native id array without owning it, so the
  /// managed override fills the caller's array in place. The OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds) {
    int c_result = 0;
    c_result = (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
    return c_result;
  }

  /// <summary>
  /// Native callback for dwgInFields. The filer pointer is turned into a managed object through
  /// Helpers.GetRXObject, and the id into an owning OdDbObjectId wrapper; the override's OdResult
  /// goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler, IntPtr objectId) {
    int c_result = 0;
    c_result = (int)dwgInFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    return c_result;
  }

  /// <summary>
  /// Void callback, so errors cannot travel back through a return value. Every exception is caught
  /// and turned into a native error instead of crossing the unmanaged boundary.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler, IntPtr objectId) {
    try {
      dwgOutFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Exceptions that are not one of the listed error types reach native code only as their
      // ToString text.
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF counterpart of the dwgInFields callback; it converts arguments and the result in the same
  /// way.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler, IntPtr objectId) {
    int c_result = 0;
    c_result = (int)dxfInFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    return c_result;
  }

  /// <summary>
  /// DXF counterpart of the dwgOutFields callback, with the same mapping of exceptions to native
  /// errors.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler, IntPtr objectId) {
    try {
      dxfOutFields(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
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
  /// A null native pointer becomes a null managed argument. Otherwise a non-owning wrapper is made
  /// around the native object. The raw handle of the returned string array goes back to native
  /// code.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    IntPtr c_result = IntPtr.Zero;
    c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    return c_result;
  }

  /// <summary>
  /// Same handling as the versioned overload, minus the DwgVersion conversion.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    IntPtr c_result = IntPtr.Zero;
    c_result = QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
    return c_result;
  }

  /// <summary>
  /// Native callback for addParam. self and pParamClass become managed objects through
  /// Helpers.GetRXObject, and paramId becomes a non-owning id wrapper. The override's status is
  /// returned as an int.
  /// </summary>
  private int SwigDirectorMethodaddParam(IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, IntPtr pParamClass, IntPtr paramId, int paramIndex) {
    int c_result = 0;
    c_result = (int)addParam(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), paramName, Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pParamClass, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramId, false), out paramIndex);
    return c_result;
  }

  /// <summary>
  /// Native callback for removeParam. paramId is wrapped without ownership, so disposing it does
  /// not free the caller's id.
  /// </summary>
  private int SwigDirectorMethodremoveParam(IntPtr self, IntPtr paramId, bool alsoEraseIt) {
    int c_result = 0;
    c_result = (int)removeParam(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramId, false), alsoEraseIt);
    return c_result;
  }

  /// <summary>
  /// Native callback for removeAllParams; only self needs converting before the override is called.
  /// </summary>
  private int SwigDirectorMethodremoveAllParams(IntPtr self, bool alsoEraseThem) {
    int c_result = 0;
    c_result = (int)removeAllParams(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), alsoEraseThem);
    return c_result;
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod. They must match the managed override
  /// signatures exactly, or an override would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = { typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes1 = { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes2 = { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes3 = { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes4 = { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes5 = { typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes6 = { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// typeof(int).MakeByRefType() stands for the out int parameter; with plain typeof(int), the
  /// lookup would not match the addParam signature.
  /// </summary>
  private static Type[] swigMethodTypes7 = { typeof(OdDbAssocCompoundActionParam), typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), typeof(OdDbObjectId), typeof(int).MakeByRefType() };
  private static Type[] swigMethodTypes8 = { typeof(OdDbAssocCompoundActionParam), typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes9 = { typeof(OdDbAssocCompoundActionParam), typeof(bool) };
}
}
