/*
 * Wraps a native smart-center action body so managed code can call it, and lets C# subclasses
 * override some of its virtual methods. Each wrapper call passes the stored native handle to a
 * DbConstraints_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending. The public constructor creates and owns a native object, then calls
 * SwigDirectorConnect, which uses reflection to find the methods a subclass overrides and hands
 * native code one delegate per override. Native code calls back through the SwigDirectorMethod
 * adapters, which turn raw pointers into wrapper objects, run the managed override and turn
 * managed exceptions back into native errors. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace QUALENIX.Drawings.DbConstraints {
/// <summary>
/// Each overridable wrapper method checks SwigDerivedClassHasMethod to choose between two native
/// entry points: the explicit one runs this class's native implementation directly, and the plain
/// one dispatches virtually.
/// </summary>
public class OdDbImpSmartCenterActionBody : OdDbImpSmartCenterActionBodyBase {
  /// <summary>
  /// Handle to the native object for this class's own calls. HandleRef keeps this wrapper reachable
  /// until a P/Invoke call that receives it returns. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates handed to native code are kept in fields so they stay reachable as long as the
  /// wrapper does. A native callback through a collected delegate would fail. Each field stays null
  /// when the subclass does not override the matching method.
  /// </summary>
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_0 swigDelegate0;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_1 swigDelegate1;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_2 swigDelegate2;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_3 swigDelegate3;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_4 swigDelegate4;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_5 swigDelegate5;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_6 swigDelegate6;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_7 swigDelegate7;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_8 swigDelegate8;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_9 swigDelegate9;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_10 swigDelegate10;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_11 swigDelegate11;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_12 swigDelegate12;
  private OdDbImpSmartCenterActionBody.SwigDelegateOdDbImpSmartCenterActionBody_13 swigDelegate13;
  private object locker = new object();

  /// <summary>
  /// Used to wrap an existing native pointer. The base class receives the pointer converted by the
  /// upcast entry point, while this class keeps the raw pointer in swigCPtr. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpSmartCenterActionBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that wrapper methods pass to native entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpSmartCenterActionBody obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object before letting the base class release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two Dispose calls from both seeing a nonzero handle and deleting
    // the native object twice.
    lock (this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Wrappers built with cMemoryOwn false only drop their handle here; the native object
        // belongs to someone else.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a later Dispose that still reached this
          // point would not delete again.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpSmartCenterActionBody(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted, so base cleanup is not skipped for
      // non-owning or already-disposed wrappers.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (ownership true). The chained constructor
  /// sets swigCPtr before this body runs, which SwigDirectorConnect depends on.
  /// </summary>
  public OdDbImpSmartCenterActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpSmartCenterActionBody(), true) {
    // The pending-exception check comes before the callbacks are wired, so a failed native
    // construction is reported without connecting delegates.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set, because the connect call passes it to native code.
    SwigDirectorConnect();
    // Registers this instance with the kernel's DelegateHolder right after its director delegates
    // are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mt = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the common parameters of this body as a managed wrapper built by Helpers.GetRXObject
  /// from the returned native pointer.
  /// </summary>
  public OdDbSmartCenterCommonParameters parameters() {
    OdDbSmartCenterCommonParameters ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSmartCenterCommonParameters>(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_parameters__SWIG_0(swigCPtr), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridable DWG read. The native int result is cast to OdResult, so any status value the
  /// native side returns reaches the caller unchanged as an enum value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // For a subclass that overrides dwgInFields, swigMethodTypes1 matches its one-filer signature,
    // so the explicit entry point is used. Calling base.dwgInFields from the override therefore
    // runs the native implementation instead of dispatching back into the override.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dwgInFieldsSwigExplicitOdDbImpSmartCenterActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Overridable DWG write. The dispatch between the explicit and virtual entry points follows the
  /// same rule as dwgInFields.
  /// </summary>
  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dwgOutFieldsSwigExplicitOdDbImpSmartCenterActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, using swigMethodTypes3 for the override check.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dxfInFieldsSwigExplicitOdDbImpSmartCenterActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, using swigMethodTypes4 for the override check.
  /// </summary>
  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dxfOutFieldsSwigExplicitOdDbImpSmartCenterActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual here, so subclasses can override it and receive the native evaluateOverride
  /// call through swigDelegate13.
  /// </summary>
  public virtual void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId arg0) {
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_evaluateOverrideSwigExplicitOdDbImpSmartCenterActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0)); else DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(arg0));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance handle is passed. A null pGeomDep reaches native code as a null pointer
  /// through getCPtr.
  /// </summary>
  public static QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbViewport getViewPortFromCompoundObject(OdDbAssocGeomDependency pGeomDep) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbViewport ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbViewport>(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_getViewPortFromCompoundObject(OdDbAssocGeomDependency.getCPtr(pGeomDep)), true, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the line type of the subentity through the given action. The native status is returned as
  /// OdResult rather than thrown.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSubentLineType(string arg0, OdDbAssocAction pAction) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_setSubentLineType(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static, unlike the neighbouring setters, so only the weight and the action handle reach native
  /// code.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdResult setSubentLineWeight(double arg0, OdDbAssocAction pAction) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_setSubentLineWeight(arg0, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Instance setter. The scale value is passed through unchanged and the native status is cast to
  /// OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setSubentLinetypeScale(double arg0, OdDbAssocAction pAction) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_setSubentLinetypeScale(swigCPtr, arg0, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// The string comes back already marshalled by the P/Invoke declaration.
  /// </summary>
  public string subentLineType(OdDbAssocAction pAction) {
    string ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_subentLineType(swigCPtr, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the line weight as the raw int the native call produces, not as an enum.
  /// </summary>
  public int subentLineWeight(OdDbAssocAction pAction) {
    int ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_subentLineWeight(swigCPtr, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double subentLinetypeScale(OdDbAssocAction pAction) {
    double ret = DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_subentLinetypeScale(swigCPtr, OdDbAssocAction.getCPtr(pAction));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native id pointer with ownership true, so the returned OdDbObjectId is
  /// responsible for that native copy.
  /// </summary>
  public QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId centerObjectId(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId ret = new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_centerObjectId(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime subclass overrides and registers all
  /// fourteen slots with the native object in a single call. Slots for methods that are not
  /// overridden are passed as null. Indices line up across swigDelegateN,
  /// SwigDelegateOdDbImpSmartCenterActionBody_N and swigMethodTypesN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpSmartCenterActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpSmartCenterActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpSmartCenterActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpSmartCenterActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpSmartCenterActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpSmartCenterActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // Slots 6 and 7 both hook compareWith. The type arrays tell the two overloads apart: one takes
    // a body and a DwgVersion, the other takes only a body.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpSmartCenterActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpSmartCenterActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpSmartCenterActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpSmartCenterActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpSmartCenterActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpSmartCenterActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpSmartCenterActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpSmartCenterActionBody_13(SwigDirectorMethodevaluateOverride);
    // Registration happens once, in the public constructor. Wrappers built from an existing
    // pointer do not register callbacks.
    DbConstraints_GlobalsPINVOKE.OdDbImpSmartCenterActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. The result is true only when the declaring type is a strict
  /// subclass of this class. For example, a class that overrides dwgInFields(OdDbDwgFiler) yields
  /// true, while a plain OdDbImpSmartCenterActionBody yields false, because IsSubclassOf is false
  /// for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpSmartCenterActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for dependentObjectClonedOverride. Each raw pointer is wrapped through
  /// Helpers.GetRXObject, and the override's result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
    return (int)dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone, false, false));
  }

  /// <summary>
  /// Native callback for a subclass's dwgInFields. The OdResult from the override is returned to
  /// native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native callback for dwgOutFields. Managed exceptions must not unwind through native frames, so
  /// each catch hands the error to a native thrower. The specific OdEd input types are caught
  /// before OdError, and any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
  try {
    dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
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
  /// Native callback for dxfInFields. It converts the filer pointer and returns the override's
  /// OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native callback for dxfOutFields, using the same exception translation as the DWG write
  /// adapter.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
  try {
    dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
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
  /// Native callback for addMoreObjectsToDeepCloneOverride, whose id map is passed by reference.
  /// director_UnpackData splits the packed argument into the original map pointer and a second
  /// pointer used for updates.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(global::System.IntPtr body, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone) {
    global::System.IntPtr idMapOrig, idMapOrigPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapOrig, out idMapOrigPtr);
    QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping idMapInst = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(idMapOrig, false, true);
    try {
      // The override may replace idMapInst through the ref parameter. The additional-objects array
      // wraps the native array pointer.
      return (int)addMoreObjectsToDeepCloneOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(body, false, false), ref idMapInst, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
      // Runs in finally, so the map update and the freeing of the packed data happen whether the
      // override returns or throws.
      global::System.IntPtr idMapPtr = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMapInst).Handle;
      // Only a replaced mapping needs updating. If the override assigned a new OdDbIdMapping, its
      // handle differs from idMapOrig, and the update function passes the new pointer back to
      // native code. An unchanged map skips the update.
      if (idMapOrig != idMapPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapOrigPtr, idMapPtr);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// A zero body pointer becomes a null argument. filerVersion arrives as int and is cast to
  /// DwgVersion. The handle of the returned OdStringArray is what native code receives.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as the overload above, without a version argument.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  /// <summary>
  /// format and version arrive as ints and are cast to OdDb_SaveType and DwgVersion. A zero
  /// audit-info pointer becomes null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo) {
  try {
    composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObj, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
  /// Native callback for auditAssociativeDataOverride, using the same exception translation as the
  /// other void adapters.
  /// </summary>
  private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
  try {
    auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), out parentActionHandling);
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
  /// Both id arrays are wrappers over native array pointers created for this call.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
  try {
    collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray(stepIds, false), new QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray(persSubentIds, false));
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
  /// A zero cloner pointer is passed to the override as null.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
  try {
    clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false, false), (apsmc == global::System.IntPtr.Zero) ? null : new QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner(apsmc, false));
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
  /// Native callback for getArrayEntity, which must return a pointer. The body runs as an
  /// immediately invoked Func so the try/catch can sit around a value-returning expression.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
  return new Func<global::System.IntPtr>(() => {
    try {
    // The parent action id is wrapped with ownership true. The returned id's handle is what native
    // code receives.
    HandleRef ret = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getArrayEntity(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(parentActionId, true)));
    return ret.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      // Every path of a value-returning lambda must return or throw, so each catch rethrows after
      // handing the error to native code.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  })();
  }

  /// <summary>
  /// Native callback for evaluateOverride. It wraps the id with ownership true and uses the same
  /// exception translation as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(global::System.IntPtr arg0) {
  try {
    evaluateOverride(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(arg0, true));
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
  /// Delegate signatures match the native callback slots in the same order as the swigDelegate
  /// fields. Arguments arrive as raw pointers and ints, and the adapters convert them to wrappers.
  /// </summary>
  public delegate int SwigDelegateOdDbImpSmartCenterActionBody_0(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBody_1(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_2(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBody_3(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_4(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpSmartCenterActionBody_5(global::System.IntPtr body, global::System.IntPtr idMap, global::System.IntPtr additionalObjectsToClone);
  public delegate global::System.IntPtr SwigDelegateOdDbImpSmartCenterActionBody_6(global::System.IntPtr bodyIDToCompare, int filerVersion);
  public delegate global::System.IntPtr SwigDelegateOdDbImpSmartCenterActionBody_7(global::System.IntPtr bodyIDToCompare);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_8(global::System.IntPtr pObj, int format, int version, global::System.IntPtr pAuditInfo);
  /// <summary>
  /// Unlike the other slots, the status is declared as the managed OdDbAssocStatus type rather than
  /// a pointer or int.
  /// </summary>
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_9(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_10(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_11(global::System.IntPtr thisBody, global::System.IntPtr apsmc);
  public delegate global::System.IntPtr SwigDelegateOdDbImpSmartCenterActionBody_12(global::System.IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpSmartCenterActionBody_13(global::System.IntPtr arg0);

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to match an override; index N
  /// belongs to delegate slot N. The lookup requires these types exactly, so an override with a
  /// different parameter list is not detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType is needed to match the ref OdDbIdMapping parameter. Without it the lookup would
  /// not find the ref overload.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType(), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };
  /// <summary>
  /// By-ref type so the lookup matches the out OdDbAssocStatus parameter of
  /// auditAssociativeDataOverride.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };
  /// <summary>
  /// Slots 12 and 13 share the same single-id list. They are told apart only by the method names
  /// passed with them.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}
}
