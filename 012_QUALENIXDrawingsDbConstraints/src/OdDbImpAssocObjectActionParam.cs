/*
 * Wraps a native association object-action parameter so managed code can call it and also subclass
 * it. Calls pass the native pointer in swigCPtr to DbConstraints_GlobalsPINVOKE entry points, and
 * each call then rethrows any exception the native side left pending. The public constructor
 * creates the native object and then wires up callbacks. For each overridable method that a
 * managed subclass really overrides, it builds a delegate, and it hands all seventeen slots (null
 * where not overridden) to native code. Native calls to those virtuals then come back through
 * adapters, which rebuild managed wrappers from raw pointers, call the virtual method and convert
 * its result to an int or a pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.DbConstraints {

/// <summary>
/// Managed face of the native object; its own handle sits beside the base class's upcast handle,
/// and both are released through the Dispose chain.
/// </summary>
public class OdDbImpAssocObjectActionParam : OdDbImpAssocSingleDependencyActionParam {
  /// <summary>
  /// Pointer to this class's view of the native object, paired with this wrapper so the object
  /// stays reachable during a native call; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object: cMemoryOwn decides whether Dispose deletes it, and the base
  /// class gets the pointer converted to the base type, which may differ from cPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocObjectActionParam(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a wrapper to the handle native entry points expect; a null wrapper yields a zero
  /// handle rather than a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocObjectActionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete, so a repeated Dispose does not delete twice. The
  /// handle is zeroed even for a non-owning wrapper, so later getCPtr calls return a zero pointer,
  /// and the base class is always disposed too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocObjectActionParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, and only then connects the callbacks,
  /// because SwigDirectorConnect needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public OdDbImpAssocObjectActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocObjectActionParam(), true) {
    // Checked before connecting callbacks, so a failed native construction surfaces as a managed
    // exception and no delegates are registered for it.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes this instance to the shared delegate holder right after the delegates have been
    // created and handed to native code.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
   QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
   mgr.GetCurrentTransaction();
 }

  /// <summary>
  /// Reads DWG fields through the native implementation and casts the native int back to OdResult.
  /// If a subclass overrides this method and calls base.dwgInFields, HasMethod is true, so the
  /// explicit entry point runs the native implementation itself; the plain entry point would
  /// dispatch virtually back through delegate1 into the override and recurse. A plain instance uses
  /// the ordinary virtual entry point.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId)  {
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dwgInFieldsSwigExplicitOdDbImpAssocObjectActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
      // Rethrow happens after the call returns but before the result is cast, so a native failure
      // never yields a misleading OdResult.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes DWG fields; it uses the same explicit-or-virtual choice as dwgInFields, keyed on
  /// swigMethodTypes2.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId)  {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocObjectActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads DXF fields; it picks between the two entry points by the same override test with
  /// swigMethodTypes3 and returns the native int as OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId)  {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dxfInFieldsSwigExplicitOdDbImpAssocObjectActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes DXF fields, choosing the explicit entry point when a subclass overrides this method so
  /// a base call does not loop back through delegate4.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId)  {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocObjectActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures that native code invokes. The index N matches swigMethodTypesN,
  /// swigDelegateN and the argument position in director_connect, and object arguments cross as raw
  /// IntPtr values.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_1(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocObjectActionParam_2(IntPtr pFiler, IntPtr objectId);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_3(IntPtr pFiler, IntPtr objectId);
  public delegate void SwigDelegateOdDbImpAssocObjectActionParam_4(IntPtr pFiler, IntPtr objectId);
  public delegate IntPtr SwigDelegateOdDbImpAssocObjectActionParam_5(IntPtr bodyIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocObjectActionParam_6(IntPtr bodyIDToCompare);
  public delegate IntPtr SwigDelegateOdDbImpAssocObjectActionParam_7();
  public delegate IntPtr SwigDelegateOdDbImpAssocObjectActionParam_8();
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_9(IntPtr actionId, IntPtr compoundObjectId, IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_10(IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_11(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_12(IntPtr actionId, IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_13(IntPtr actionId, IntPtr object_);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_14(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_15(IntPtr actionId, IntPtr object_, bool isReadDependency);
  public delegate int SwigDelegateOdDbImpAssocObjectActionParam_16(IntPtr actionId, IntPtr object_);
  /// <summary>
  /// Each delegate stays referenced by a field so the garbage collector cannot reclaim it while
  /// native code still holds a function pointer to it; a field stays null when its method is not
  /// overridden.
  /// </summary>
  private SwigDelegateOdDbImpAssocObjectActionParam_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocObjectActionParam_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocObjectActionParam_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocObjectActionParam_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocObjectActionParam_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocObjectActionParam_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocObjectActionParam_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocObjectActionParam_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocObjectActionParam_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocObjectActionParam_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocObjectActionParam_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocObjectActionParam_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocObjectActionParam_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocObjectActionParam_13 swigDelegate13;
  private SwigDelegateOdDbImpAssocObjectActionParam_14 swigDelegate14;
  private SwigDelegateOdDbImpAssocObjectActionParam_15 swigDelegate15;
  private SwigDelegateOdDbImpAssocObjectActionParam_16 swigDelegate16;

  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for methods the runtime type overrides, then registers all seventeen
  /// slots in one call. The argument order must match the delegate indices, because native code
  /// identifies each callback by position. The setObject signatures 11 and 14, 12 and 15, and 13
  /// and 16 use identical type lists, so each pair resolves to the same override and both slots are
  /// filled together.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocObjectActionParam_0(SwigDirectorMethodgetDependencies);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocObjectActionParam_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocObjectActionParam_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocObjectActionParam_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocObjectActionParam_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocObjectActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocObjectActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocObjectActionParam_7(SwigDirectorMethoddependentOnObjectId);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocObjectActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocObjectActionParam_9(SwigDirectorMethodcreateDependency);
    if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocObjectActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocObjectActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocObjectActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocObjectActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssocObjectActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbImpAssocObjectActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
    if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbImpAssocObjectActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocObjectActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, public or not, so
  /// overloads such as the six setObject signatures are told apart. It returns true only when the
  /// declaring type is a strict subclass. For example, a class MyParam that overrides dwgInFields
  /// yields DeclaringType MyParam and true, while a plain OdDbImpAssocObjectActionParam yields this
  /// class itself and false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocObjectActionParam));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Static, so these type lists are initialised before any constructor runs SwigDirectorConnect or
  /// a filer override calls SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  /// <summary>
  /// Wraps the native id array without ownership, so the override fills the caller's array in place
  /// and nothing is freed when the wrapper goes away; the OdResult is returned as an int.
  /// </summary>
  private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, IntPtr dependencyIds) {
    return (int)this.getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Gets the filer wrapper through GetRXObject with both flags false and wraps the object id with
  /// the ownership flag true. Unlike the two write adapters, it has no catch block, so exceptions
  /// from the override are not converted here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler, IntPtr objectId) {
    return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// A void callback cannot report failure through a result, so every exception from the override
  /// is turned into a native error. OdError-family exceptions are passed as objects, and any other
  /// exception is passed only as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler, IntPtr objectId) {
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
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

  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Mirrors the dwgInFields adapter for the DXF filer: it obtains the filer through GetRXObject,
  /// passes true as the id ownership flag and returns the OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler, IntPtr objectId) {
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  /// <summary>
  /// Same exception conversion as the dwgOutFields adapter, applied to the DXF write override.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler, IntPtr objectId) {
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false), new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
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

  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  /// <summary>
  /// A zero pointer becomes a null argument instead of a wrapper around address zero. The int
  /// version is cast to DwgVersion, and the native handle of the returned string array is passed
  /// back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionParam) };
  /// <summary>
  /// Single-argument compareWith overload; the null mapping is the same as in the two-argument
  /// adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(this.compareWith((bodyIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
  }

  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <summary>
  /// The lambda lets a pointer-returning callback carry try/catch. After each native error is
  /// raised it rethrows e, so every path of the lambda either returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethoddependentOnObjectId() {
    return new Func<IntPtr>(() => { try { return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.dependentOnObjectId()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private static Type[] swigMethodTypes8 = new Type[] {  };
  /// <summary>
  /// Same pattern as dependentOnObjectId, for the parameterless getObject overload, returning the
  /// handle of the object id wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetObject__SWIG_0() {
    return new Func<IntPtr>(() => { try { return QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(this.getObject()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DbConstraints_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { DbConstraints_Globals.throw_native_exception_string(e.ToString()); throw e; } }).Invoke();
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int) };
  /// <summary>
  /// Here the action id is wrapped with the ownership flag false, while the setObject adapters
  /// below pass true. The compound id comes through GetRXObject, the subentity id gets the flag
  /// true, and the dependency order passes through unchanged.
  /// </summary>
  private int SwigDirectorMethodcreateDependency(IntPtr actionId, IntPtr compoundObjectId, IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
    return (int)this.createDependency(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId, false, false), new QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
  }

  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  /// <summary>
  /// This getObject overload returns a result code rather than an id; the compound id it receives
  /// is wrapped through GetRXObject.
  /// </summary>
  private int SwigDirectorMethodgetObject__SWIG_1(IntPtr object_) {
    return (int)this.getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  /// <summary>
  /// Overload with both read and write flags. Its type list equals swigMethodTypes14, so this
  /// adapter and setObject__SWIG_3 call the same override.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_0(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  /// <summary>
  /// Overload with only the read flag; it resolves to the same override as setObject__SWIG_4.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_1(IntPtr actionId, IntPtr object_, bool isReadDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  /// <summary>
  /// Overload with neither flag; it resolves to the same override as setObject__SWIG_5.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_2(IntPtr actionId, IntPtr object_) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
  /// <summary>
  /// Second registration of the two-flag setObject override, reached through callback slot 14.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_3(IntPtr actionId, IntPtr object_, bool isReadDependency, bool isWriteDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency, isWriteDependency);
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
  /// <summary>
  /// Second registration of the read-flag setObject override, reached through callback slot 15.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_4(IntPtr actionId, IntPtr object_, bool isReadDependency) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false), isReadDependency);
  }

  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
  /// <summary>
  /// Second registration of the no-flag setObject override, reached through callback slot 16; like
  /// the other setObject adapters it converts the OdResult to an int.
  /// </summary>
  private int SwigDirectorMethodsetObject__SWIG_5(IntPtr actionId, IntPtr object_) {
    return (int)this.setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_, false, false));
  }

}

}
