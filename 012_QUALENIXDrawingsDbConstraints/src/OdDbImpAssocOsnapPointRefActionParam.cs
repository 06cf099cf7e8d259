/*
 * Wraps a native osnap point reference action parameter behind a managed class, forwarding each
 * call through DbConstraints_GlobalsPINVOKE and then rethrowing any native error left pending.
 * Managed subclasses may override ten serialization, comparison, dependency and compound-param
 * methods. The public constructor uses reflection to find which of them a subclass overrides,
 * wraps each one found in a delegate and hands all ten slots to the native object, which calls
 * back through the SwigDirectorMethod functions. Dispose releases the native pointer in swigCPtr
 * only while this instance owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps its own handle for calls to
/// its own native entry points.
/// </summary>
public class OdDbImpAssocOsnapPointRefActionParam : OdDbImpAssocPointRefActionParam {
  /// <summary>
  /// Native pointer for this level. Dispose resets it to zero, after which getCPtr hands out the
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// pointer is upcast before the base constructor sees it, so base and derived each hold an
  /// address of their own native type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocOsnapPointRefActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer, so native code receives a null object instead of this
  /// call throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocOsnapPointRefActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance keeps two concurrent disposals from both reaching the delete. The
  /// ownership flag is cleared before the native delete, so a repeated call skips it. The handle is
  /// zeroed even for non-owned pointers. The base Dispose runs last, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocOsnapPointRefActionParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The pending-exception check comes first, so a
  /// failed native construction throws before any callbacks are connected or delegates are
  /// registered with DelegateHolder.
  /// </summary>
  public OdDbImpAssocOsnapPointRefActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocOsnapPointRefActionParam(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDbImpAssocOsnapPointRefActionParam>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// If the runtime type overrides dwgInFields, the explicit entry point runs this class's native
  /// code directly. The virtual entry would dispatch back through the director to the managed
  /// override, so an override that calls base.dwgInFields would loop. With no override, the virtual
  /// entry is used.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler, OdDbObjectId objectId) {
    OdResult ret = (this.SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dwgInFieldsSwigExplicitOdDbImpAssocOsnapPointRefActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as dwgInFields, keyed on swigMethodTypes2.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler, OdDbObjectId objectId) {
    if (this.SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocOsnapPointRefActionParam(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as dwgInFields, for DXF filers.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler, OdDbObjectId objectId) {
    OdResult ret = (this.SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dxfInFieldsSwigExplicitOdDbImpAssocOsnapPointRefActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)) : (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as dwgOutFields, for DXF filers.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler, OdDbObjectId objectId) {
    if (this.SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocOsnapPointRefActionParam(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The mode crosses the native boundary as an int in both this getter and setOsnapMode, so the
  /// numeric values of OsnapMode must match the native enum.
  /// </summary>
  public OsnapMode osnapMode() {
    OsnapMode ret = (OsnapMode)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_osnapMode(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOsnapMode(OsnapMode mode) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_setOsnapMode(swigCPtr, (int)mode);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double nearPointParam() {
    double ret = DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_nearPointParam(swigCPtr);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParam(double param) {
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_setParam(swigCPtr, param);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes the explicit-or-virtual choice as dwgInFields does. The returned native array is wrapped
  /// with cMemoryOwn false, so disposing the OdStringArray does not free it.
  /// </summary>
  public override OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, DwgVersion filerVersion) {
    OdStringArray ret = new OdStringArray((this.SwigDerivedClassHasMethod("compareWith", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_compareWithSwigExplicitOdDbImpAssocOsnapPointRefActionParam__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload uses swigMethodTypes6 and the __SWIG_1 entries. Overriding only one compareWith
  /// overload therefore changes dispatch for that overload alone.
  /// </summary>
  public override OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    OdStringArray ret = new OdStringArray((this.SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_compareWithSwigExplicitOdDbImpAssocOsnapPointRefActionParam__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare))), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbOsnapPointRef asOsnapPointRef(OdDbAssocOsnapPointRefActionParam pSelf) {
    OdDbOsnapPointRef ret = Helpers.GetRXObject<OdDbOsnapPointRef>(DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_asOsnapPointRef(swigCPtr, OdDbAssocOsnapPointRefActionParam.getCPtr(pSelf)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// evalPnt is passed as a handle to its native point, not copied on the managed side. Only the
  /// result code comes back.
  /// </summary>
  public OdResult evaluatePointOverride(OdGePoint3d evalPnt) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_evaluatePointOverride(swigCPtr, OdGePoint3d.getCPtr(evalPnt));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call with no instance pointer: osnapMode is sent as its int value and the other
  /// arguments as handles. The outcome is reported only through the OdResult.
  /// </summary>
  public static OdResult createInstanceAndPostToDatabase(OdDbObjectId bodyId, OsnapMode osnapMode, OdDbFullSubentPath path, OdGePoint3d point, OdDbObjectId paramId) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_createInstanceAndPostToDatabase(OdDbObjectId.getCPtr(bodyId), (int)osnapMode, OdDbFullSubentPath.getCPtr(path), OdGePoint3d.getCPtr(point), OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two static overloads share one native name. This one, with the trailing pParam, calls
  /// __SWIG_0; the four-argument overload calls __SWIG_1.
  /// </summary>
  public static OdResult getTransientSubentId(OsnapMode osnapMode, OdGePoint3d pickPoint, OdDbFullSubentPath path, OdDbSubentId subEntId, double pParam) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_getTransientSubentId__SWIG_0((int)osnapMode, OdGePoint3d.getCPtr(pickPoint), OdDbFullSubentPath.getCPtr(path), OdDbSubentId.getCPtr(subEntId), pParam);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult getTransientSubentId(OsnapMode osnapMode, OdGePoint3d pickPoint, OdDbFullSubentPath path, OdDbSubentId subEntId) {
    OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_getTransientSubentId__SWIG_1((int)osnapMode, OdGePoint3d.getCPtr(pickPoint), OdDbFullSubentPath.getCPtr(path), OdDbSubentId.getCPtr(subEntId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A slot is filled only when the runtime type overrides the matching method with exactly the
  /// listed parameter types; otherwise it stays null. All ten are passed in a fixed order, so slot
  /// n must stay paired with swigMethodTypes n and delegate type n. On a plain instance of this
  /// class every slot is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("addParam", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_7(SwigDirectorMethodaddParam);
    if (SwigDerivedClassHasMethod("removeParam", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_8(SwigDirectorMethodremoveParam);
    if (SwigDerivedClassHasMethod("removeAllParams", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocOsnapPointRefActionParam_9(SwigDirectorMethodremoveAllParams);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocOsnapPointRefActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, and
  /// reports whether its declaring type is a strict subclass of this class. For example, on a plain
  /// instance dwgInFields is declared here, so the result is false. On a subclass that overrides
  /// it, the declaring type is the subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocOsnapPointRefActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. The raw id array is wrapped without ownership, and the managed result
  /// is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds) {
    return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new OdDbObjectIdArray(dependencyIds, false));
  }

  /// <summary>
  /// Wraps the native filer and id, then returns the override's OdResult as an int. Unlike the void
  /// callbacks, it does no exception translation.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// A void callback cannot return an error code, so exceptions are caught and turned into native
  /// errors. The three OdError-family catches pass the exception object; any other exception is
  /// passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
    } catch (OdEdEmptyInput x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (OdEdOtherInput x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (OdError x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
  }

  /// <summary>
  /// DXF counterpart of the dwgOutFields callback, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false), new OdDbObjectId(objectId, true));
    } catch (OdEdEmptyInput x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (OdEdOtherInput x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (OdError x) {
      DbConstraints_Globals.throw_native_OdError(x);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero native pointer becomes a null argument; otherwise a non-owning wrapper is created. The
  /// override's result array is returned as its raw native handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return OdStringArray.getCPtr(compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// paramName arrives already marshaled from a wide string. The index is passed to the override as
  /// out, which matches the by-ref int in swigMethodTypes7.
  /// </summary>
  private int SwigDirectorMethodaddParam(global::System.IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, global::System.IntPtr pParamClass, global::System.IntPtr paramId, int paramIndex) {
    return (int)addParam(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), paramName, Helpers.GetRXObject<OdRxClass>(pParamClass, false, false), new OdDbObjectId(paramId, false), out paramIndex);
  }

  private int SwigDirectorMethodremoveParam(global::System.IntPtr self, global::System.IntPtr paramId, bool alsoEraseIt) {
    return (int)removeParam(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), new OdDbObjectId(paramId, false), alsoEraseIt);
  }

  private int SwigDirectorMethodremoveAllParams(global::System.IntPtr self, bool alsoEraseThem) {
    return (int)removeAllParams(Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), alsoEraseThem);
  }

  /// <summary>
  /// Parameter-type lists that SwigDerivedClassHasMethod uses to match one exact overload. Entry n
  /// belongs with delegate type n and slot swigDelegate n.
  /// </summary>
  private readonly static Type[] swigMethodTypes0 = new Type[] { typeof(bool), typeof(bool), typeof(OdDbObjectIdArray) };
  private readonly static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler), typeof(OdDbObjectId) };
  private readonly static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler), typeof(OdDbObjectId) };
  private readonly static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler), typeof(OdDbObjectId) };
  private readonly static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler), typeof(OdDbObjectId) };
  private readonly static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionParam), typeof(DwgVersion) };
  private readonly static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// MakeByRefType is required because addParam's index parameter is by-ref, and GetMethod matches
  /// it only with a by-ref type.
  /// </summary>
  private readonly static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbAssocCompoundActionParam), typeof(string), typeof(OdRxClass), typeof(OdDbObjectId), typeof(int).MakeByRefType() };
  private readonly static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbAssocCompoundActionParam), typeof(OdDbObjectId), typeof(bool) };
  private readonly static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocCompoundActionParam), typeof(bool) };
  /// <summary>
  /// Callback signatures as the native side invokes them. Objects arrive as raw pointers and are
  /// wrapped inside the SwigDirectorMethod functions.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_1(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocOsnapPointRefActionParam_2(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_3(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocOsnapPointRefActionParam_4(global::System.IntPtr pFiler, global::System.IntPtr objectId);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocOsnapPointRefActionParam_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocOsnapPointRefActionParam_6(global::System.IntPtr bodyIDToCompare);
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_7(global::System.IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, global::System.IntPtr pParamClass, global::System.IntPtr paramId, int paramIndex);
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_8(global::System.IntPtr self, global::System.IntPtr paramId, bool alsoEraseIt);
  public delegate int SwigDelegateOdDbImpAssocOsnapPointRefActionParam_9(global::System.IntPtr self, bool alsoEraseThem);
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocOsnapPointRefActionParam_9 swigDelegate9;

}

}
