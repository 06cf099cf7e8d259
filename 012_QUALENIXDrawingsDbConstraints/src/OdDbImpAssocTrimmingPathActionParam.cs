/*
 * Wraps a native trimming path action parameter object for managed code and lets managed
 * subclasses override ten of its virtual methods. Every call into native code passes the stored
 * handle through DbConstraints_GlobalsPINVOKE, then rethrows in managed code any exception the
 * native side queued. The parameterless constructor creates and owns a native object, then
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides and hands
 * delegates for just those to native code, so native calls reach the managed overrides. The public
 * overrides call an explicit native base entry point when a subclass overrides them, so a base
 * call from an override does not loop back into itself.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the upcast pointer, so this class keeps its own handle to the same
/// native object, typed as this class, for its own P/Invoke calls.
/// </summary>
public class OdDbImpAssocTrimmingPathActionParam : OdDbImpAssocPathActionParam {
  /// <summary>
  /// HandleRef ties the wrapper's lifetime to the pointer during each P/Invoke call; Dispose sets
  /// it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field holds a callback given to native code; holding it in a field keeps it
  /// reachable, so the garbage collector does not free a callback native code may still call. A
  /// field stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocTrimmingPathActionParam_9 swigDelegate9;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the public parameterless
  /// constructor passes true, while director callbacks wrap borrowed pointers with false.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocTrimmingPathActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of
  /// the managed call failing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocTrimmingPathActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: the first call clears the handle, and later calls skip straight
  /// to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so even a repeated Dispose cannot delete
        // the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocTrimmingPathActionParam(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so the wrapper no
        // longer refers to freed or foreign memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose always runs, releasing the base class's own copy of the upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so this wrapper is responsible for
  /// deleting the new native object.
  /// </summary>
  public OdDbImpAssocTrimmingPathActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocTrimmingPathActionParam(), true) {
    // The pending exception is checked before the director connects, so a failed native
    // construction never gets callbacks wired up.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because director_connect passes
    // that handle to native code.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    // Example: for a subclass that overrides dwgInFields, the reflection check is true and the
    // explicit entry point runs the native base implementation; for a plain instance, the normal
    // virtual native call runs. The native int is cast to OdResult on return.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dwgInFieldsSwigExplicitOdDbImpAssocTrimmingPathActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    // Same dispatch as dwgInFields, but there is no result to return.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocTrimmingPathActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    // Same pattern as dwgInFields, using a DXF filer instead of a DWG filer.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dxfInFieldsSwigExplicitOdDbImpAssocTrimmingPathActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
    // Same pattern as dwgOutFields, using a DXF filer instead of a DWG filer.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocTrimmingPathActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion filerVersion) {
    // The returned native array is wrapped with ownership false, so disposing this OdStringArray
    // does not delete it. filerVersion crosses to native code as its int value.
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_compareWithSwigExplicitOdDbImpAssocTrimmingPathActionParam__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare), (int)filerVersion)), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdStringArray compareWith(OdDbImpAssocActionParam bodyIDToCompare) {
    // Overload without a version; swigMethodTypes6 lets reflection tell it apart from the
    // two-argument form.
    QUALENIX.Kernel.TD_RootIntegrated.OdStringArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_compareWithSwigExplicitOdDbImpAssocTrimmingPathActionParam__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionParam.getCPtr(bodyIDToCompare))), false);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that a subclass actually overrides get delegates. All ten slots are passed in one
  /// call, with null for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_4(SwigDirectorMethoddxfOutFields);
    // compareWith is checked twice with different parameter lists, because each overload has its
    // own delegate slot.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("addParam", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_7(SwigDirectorMethodaddParam);
    if (SwigDerivedClassHasMethod("removeParam", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_8(SwigDirectorMethodremoveParam);
    if (SwigDerivedClassHasMethod("removeAllParams", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocTrimmingPathActionParam_9(SwigDirectorMethodremoveAllParams);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingPathActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method with these exact parameter types among public and non-public instance
    // members. For a subclass override, GetType returns the subclass, so the declaring type is the
    // subclass.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the declaring type is this class itself, so a method counts as
    // overridden only when it is declared below OdDbImpAssocTrimmingPathActionParam.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocTrimmingPathActionParam));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds) {
    // The native id array is wrapped without ownership, so the override fills native-owned memory
    // and the wrapper never frees it.
    return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler, IntPtr objectId) {
    // The object id is wrapped with the ownership flag true, while addParam and removeParam pass
    // false for their ids.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler, IntPtr objectId) {
    // Managed exceptions are caught here and raised again on the native side through
    // DbConstraints_Globals. The three typed catches go first; any other exception is passed on
    // only as its ToString text.
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler, IntPtr objectId) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler, IntPtr objectId) {
    // Same exception translation as the DWG write callback.
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Drawings.DbConstraints.DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    // A zero pointer becomes a null argument rather than a wrapper around address zero. The raw
    // handle of the override's returned array goes back to native code.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    // Same as the versioned callback, without the DwgVersion cast.
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
  }

  private int SwigDirectorMethodaddParam(IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, IntPtr pParamClass, IntPtr paramId, int paramIndex) {
    // paramName arrives as a UTF-16 string because of the LPWStr marshalling. self is wrapped as a
    // compound action parameter, and paramId is wrapped with ownership false.
    return (int)addParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), paramName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pParamClass, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramId, false), out paramIndex);
  }

  private int SwigDirectorMethodremoveParam(IntPtr self, IntPtr paramId, bool alsoEraseIt) {
    // The native int result carries the OdResult value from the override.
    return (int)removeParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(paramId, false), alsoEraseIt);
  }

  private int SwigDirectorMethodremoveAllParams(IntPtr self, bool alsoEraseThem) {
    // Both arguments are passed straight to the managed override.
    return (int)removeAllParams(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocCompoundActionParam>(self, false, false), alsoEraseThem);
  }

  /// <summary>
  /// Each delegate signature matches a native callback slot, with index n matching swigDelegaten
  /// and swigMethodTypesn. The int returns carry OdResult values, and IntPtr stands in for native
  /// objects.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_1(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocTrimmingPathActionParam_2(IntPtr pFiler, IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_3(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocTrimmingPathActionParam_4(IntPtr pFiler, IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbImpAssocTrimmingPathActionParam_5(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocTrimmingPathActionParam_6(IntPtr bodyIDToCompare);
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_7(IntPtr self, [MarshalAs(UnmanagedType.LPWStr)] string paramName, IntPtr pParamClass, IntPtr paramId, int paramIndex);
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_8(IntPtr self, IntPtr paramId, bool alsoEraseIt);
  public delegate int SwigDelegateOdDbImpAssocTrimmingPathActionParam_9(IntPtr self, bool alsoEraseThem);

  /// <summary>
  /// Each array lists the exact parameter types that SwigDerivedClassHasMethod matches. A change to
  /// a public override's signature must be mirrored here, or the override is not found.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdDbImpAssocActionParam)};
  /// <summary>
  /// The last type is a by-ref int, because the overridable addParam takes its index as an out
  /// parameter.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{typeof(OdDbAssocCompoundActionParam), typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(int).MakeByRefType()};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdDbAssocCompoundActionParam), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(bool)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdDbAssocCompoundActionParam), typeof(bool)};

}
}
