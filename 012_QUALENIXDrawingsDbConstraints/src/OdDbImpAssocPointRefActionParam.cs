/*
 * Wraps a native point-reference action parameter so managed code can use it and override its
 * virtual methods. Each wrapper keeps a HandleRef to its native object, and an ownership flag
 * decides whether Dispose deletes that object. The static calc methods pass curve and point
 * handles to native geometry routines and return the native status as OdResult. The parameterless
 * constructor creates a native object and then calls SwigDirectorConnect, which uses reflection to
 * find the methods a subclass overrides and registers a delegate for each one. Native code calls
 * back through those delegates, and the SwigDirectorMethod adapters turn raw pointers into wrapper
 * objects before calling the managed override.
 */
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.DbConstraints {

public class OdDbImpAssocPointRefActionParam : OdDbImpAssocCompoundActionParam {
  /// <summary>
  /// This is this class's own native pointer; the base class was given the upcast pointer instead.
  /// HandleRef keeps this wrapper reachable for the whole length of a native call that uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the result of the upcast function rather than cPtr itself, so each
  /// level of the hierarchy holds the pointer form it expects. cMemoryOwn sets whether Dispose will
  /// delete the native object; pass false when wrapping an object that something else owns.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocPointRefActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocPointRefActionParam obj) {
    // A null wrapper gives a zero handle, so native code receives a null pointer instead of this
    // call throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from racing. The ownership flag is cleared before the
  /// delete, so a second Dispose cannot delete the same object again. The pointer is zeroed whether
  /// or not it was owned, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocPointRefActionParam(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned (true). A pending native exception is thrown before any
  /// callbacks are connected, so a failed construction never registers delegates. After connecting,
  /// the wrapper is passed to DelegateHolder.OnHoldSwigDirectorDelegates, and the current
  /// transaction is fetched from the memory manager; that return value is not used.
  /// </summary>
  public OdDbImpAssocPointRefActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocPointRefActionParam(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Only a status comes back, so the resulting point can only reach the caller through the
  /// midPoint object passed in. The caller must therefore supply an existing OdGePoint3d. Any
  /// exception recorded during the native call is rethrown here as a managed exception.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcMidPoint(TD_RootIntegrated.OdGeCurve3d pGeCurve, TD_RootIntegrated.OdGePoint3d midPoint) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcMidPoint(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve), TD_RootIntegrated.OdGePoint3d.getCPtr(midPoint));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as calcMidPoint: the curve and the caller's centerPoint object go to native code,
  /// and the status is cast to OdResult.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcCenterPoint(TD_RootIntegrated.OdGeCurve3d pGeCurve, TD_RootIntegrated.OdGePoint3d centerPoint) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcCenterPoint(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve), TD_RootIntegrated.OdGePoint3d.getCPtr(centerPoint));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bIntOrApint and the tolerance are passed through unchanged. pickPoint and vec are inputs, and
  /// point is the caller-supplied object that receives the output.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcClosestPoint(TD_RootIntegrated.OdGeCurve3d pGeCurve, TD_RootIntegrated.OdGePoint3d pickPoint, TD_RootIntegrated.OdGeVector3d vec, bool bIntOrApint, TD_RootIntegrated.OdGeTol tol, TD_RootIntegrated.OdGePoint3d point) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcClosestPoint(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve), TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), TD_RootIntegrated.OdGeVector3d.getCPtr(vec), bIntOrApint, TD_RootIntegrated.OdGeTol.getCPtr(tol), TD_RootIntegrated.OdGePoint3d.getCPtr(point));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pParam is an out parameter filled by the native call, so it is assigned even when the returned
  /// status reports a failure. Check the status before using the value.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcParamAtPoint(TD_RootIntegrated.OdGeCurve3d pGeCurve, TD_RootIntegrated.OdGePoint3d pickPoint, bool bIntOrApint, TD_RootIntegrated.OdGeTol tol, out double pParam) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcParamAtPoint(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve), TD_RootIntegrated.OdGePoint3d.getCPtr(pickPoint), bIntOrApint, TD_RootIntegrated.OdGeTol.getCPtr(tol), out pParam);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the inverse of calcParamAtPoint: it takes a curve parameter value and gives back a
  /// point through pnt.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcPointAtParam(TD_RootIntegrated.OdGeCurve3d pGeCurve, double dParam, TD_RootIntegrated.OdGePoint3d pnt) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcPointAtParam(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve), dParam, TD_RootIntegrated.OdGePoint3d.getCPtr(pnt));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two curves, a parameter value and a tolerance are passed in, and the result is written into
  /// evalPnt.
  /// </summary>
  public static TD_RootIntegrated.OdResult calcExtendedIntPoint(TD_RootIntegrated.OdGeCurve3d pGeCurve1, TD_RootIntegrated.OdGeCurve3d pGeCurve2, double dParam, TD_RootIntegrated.OdGeTol tol, TD_RootIntegrated.OdGePoint3d evalPnt) {
    TD_RootIntegrated.OdResult ret = (TD_RootIntegrated.OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_calcExtendedIntPoint(TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve1), TD_RootIntegrated.OdGeCurve3d.getCPtr(pGeCurve2), dParam, TD_RootIntegrated.OdGeTol.getCPtr(tol), TD_RootIntegrated.OdGePoint3d.getCPtr(evalPnt));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These fields keep the callback delegates reachable for as long as the wrapper lives, because
  /// native code holds function pointers made from them. A field stays null when the matching
  /// method is not overridden, and that null is what director_connect receives.
  /// </summary>
  private SwigDelegateOdDbImpAssocPointRefActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocPointRefActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocPointRefActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocPointRefActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocPointRefActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocPointRefActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocPointRefActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocPointRefActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocPointRefActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocPointRefActionParam_9 swigDelegate9;

  /// <summary>
  /// Each check pairs a method name with its exact parameter types. That is how the two compareWith
  /// overloads (types 5 and 6) are told apart. All ten delegates, some possibly null, are passed to
  /// native code in one fixed order that must match the native side.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocPointRefActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocPointRefActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocPointRefActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocPointRefActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocPointRefActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocPointRefActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocPointRefActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("addParam", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocPointRefActionParam_7(SwigDirectorMethodaddParam);
    if (SwigDerivedClassHasMethod("removeParam", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocPointRefActionParam_8(SwigDirectorMethodremoveParam);
    if (SwigDerivedClassHasMethod("removeAllParams", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocPointRefActionParam_9(SwigDirectorMethodremoveAllParams);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocPointRefActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// GetMethod searches public and non-public instance methods with exactly these parameter types.
  /// If the method found was declared in a type derived from this class, a subclass overrides it.
  /// If it was declared here or in a base class, the result is false and no callback is registered.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocPointRefActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The native array is wrapped without ownership (false), so the managed wrapper will not free
  /// it. The override's enum result is cast to int for the native caller.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds) {
    return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  /// <summary>
  /// The filer is fetched without ownership. The object id wrapper is created with the ownership
  /// flag set to true, unlike the parameter ids in addParam and removeParam.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dwgInFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false), new TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// This callback returns void, so there is no status to carry a failure back. Managed exceptions
  /// are therefore turned into native errors instead. The catch clauses are tried in order: the two
  /// OdEd input types and OdError go to throw_native_OdError, and any other exception is passed on
  /// as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dwgOutFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false), new TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversions as dwgInFields, but with the DXF filer type.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dxfInFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false), new TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// Same exception conversion as dwgOutFields, so an exception from a DXF write override is also
  /// reported to native code as an error.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dxfOutFields(TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false), new TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (TD_RootIntegrated.OdEdEmptyInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (TD_RootIntegrated.OdEdOtherInput _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (TD_RootIntegrated.OdError _ex) {
      DbConstraints_Globals.throw_native_OdError(_ex);
    } catch (global::System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise it is wrapped without ownership. The int version is
  /// cast to DwgVersion. The handle of the returned string array is what goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)), (TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// This is the overload without a version. Its null mapping and return path are the same as the
  /// overload above.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false)))).Handle;
  }

  /// <summary>
  /// The self pointer is resolved as OdDbAssocCompoundActionParam without ownership, and the
  /// parameter id is wrapped with the ownership flag false. The string arrives already converted
  /// from a wide native string because of the LPWStr marshalling.
  /// </summary>
  private int SwigDirectorMethodaddParam(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string paramName, global::System.IntPtr pParamClass, global::System.IntPtr paramId, int paramIndex) {
    return (int)addParam(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false), paramName, TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(pParamClass, false), new TD_DbCoreIntegrated.OdDbObjectId(paramId, false), out paramIndex);
  }

  /// <summary>
  /// The parameter id is wrapped without ownership, and alsoEraseIt is passed through unchanged.
  /// The status is returned as int.
  /// </summary>
  private int SwigDirectorMethodremoveParam(global::System.IntPtr self, global::System.IntPtr paramId, bool alsoEraseIt) {
    return (int)removeParam(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false), new TD_DbCoreIntegrated.OdDbObjectId(paramId, false), alsoEraseIt);
  }

  /// <summary>
  /// The self pointer is resolved the same way as in addParam, and alsoEraseThem is passed through
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodremoveAllParams(global::System.IntPtr self, bool alsoEraseThem) {
    return (int)removeAllParams(TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false), alsoEraseThem);
  }

  private object locker = new object();

  /// <summary>
  /// These static type arrays are the signatures that SwigDerivedClassHasMethod looks up. Each one
  /// must list the managed override's parameter types exactly, or the override will not be found.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler), typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDwgFiler), typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler), typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(TD_DbCoreIntegrated.OdDbDxfFiler), typeof(TD_DbCoreIntegrated.OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionParam), typeof(TD_RootIntegrated.DwgVersion) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// The last entry is a by-ref int so that it matches the out int paramIndex parameter of the
  /// managed addParam.
  /// </summary>
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbAssocCompoundActionParam), typeof(string), typeof(TD_RootIntegrated.OdRxClass), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(int).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbAssocCompoundActionParam), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocCompoundActionParam), typeof(bool) };

  /// <summary>
  /// These are the native-facing signatures. Wrapped objects appear as IntPtr, and the enum results
  /// appear as int. Their order and shapes must match what director_connect expects.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_1(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocPointRefActionParam_2(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_3(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocPointRefActionParam_4(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocPointRefActionParam_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocPointRefActionParam_6(global::System.IntPtr bodyIDToCompare);
  /// <summary>
  /// The LPWStr attribute here, together with the matching attribute on the adapter, marshals
  /// paramName as a wide string.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_7(global::System.IntPtr self, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string paramName, global::System.IntPtr pParamClass, global::System.IntPtr paramId, int paramIndex);
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_8(global::System.IntPtr self, global::System.IntPtr paramId, bool alsoEraseIt);
  public delegate int SwigDelegateOdDbImpAssocPointRefActionParam_9(global::System.IntPtr self, bool alsoEraseThem);

}
}
