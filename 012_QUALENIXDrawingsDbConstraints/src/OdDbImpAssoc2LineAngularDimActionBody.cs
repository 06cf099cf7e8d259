/*
 * Wraps a native two-line angular dimension action body behind a handle and lets a managed
 * subclass override its virtual methods. The public constructor creates the native object, then
 * SwigDirectorConnect uses reflection to find which of fifteen methods a subclass redeclares, and
 * hands the native side a delegate for each of those and null for the rest. Native code calls back
 * through the SwigDirectorMethod wrappers, which turn raw pointers into managed wrappers and
 * forward to the override. The accessors and overrides rethrow any pending native exception after
 * their native call.
 */
namespace QUALENIX.Drawings.DbConstraints {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Drawings.TD_3DSolidHistory;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDbImpAssoc2LineAngularDimActionBody : OdDbImpAssocAnnotationActionBody {
  /// <summary>
  /// Handle to the native object as this derived type, kept apart from the base class handle, which
  /// receives the upcast pointer instead. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless a subclass overrides the matching method. Holding them
  /// in fields keeps every delegate reachable while the native side holds a function pointer to it,
  /// since a collected delegate would leave that pointer dangling.
  /// </summary>
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_0 swigDelegate0;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_1 swigDelegate1;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_2 swigDelegate2;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_3 swigDelegate3;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_4 swigDelegate4;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_5 swigDelegate5;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_6 swigDelegate6;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_7 swigDelegate7;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_8 swigDelegate8;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_9 swigDelegate9;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_10 swigDelegate10;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_11 swigDelegate11;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_12 swigDelegate12;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_13 swigDelegate13;
  private  SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_14 swigDelegate14;

#pragma warning disable 0414
  private object locker = new object();
#pragma warning restore 0414
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssoc2LineAngularDimActionBody(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssoc2LineAngularDimActionBody obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls. Zeroing the handle at the end
    // makes a second call skip the delete, so this wrapper frees the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and it clears ownership before the
        // delete. A non-owning wrapper just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssoc2LineAngularDimActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      // Runs whether or not this class deleted anything, and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Default constructor of <see cref="T:QUALENIX.Drawings.DbConstraints.OdDbImpAssoc2LineAngularDimActionBody"></see>
  /// </summary>
  public OdDbImpAssoc2LineAngularDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssoc2LineAngularDimActionBody(), true) {
    // Checked before connecting directors, so a failed native construction surfaces as an
    // exception rather than handing a bad pointer to director_connect.
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the native object exists, because it passes swigCPtr to the native side
    // together with the delegates.
    SwigDirectorConnect();

    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // When a subclass overrides dwgInFields, the explicit native call runs the native class's own
    // implementation. A virtual call there would dispatch back through the director into the
    // managed override, so a subclass calling base.dwgInFields would recurse without end. Without
    // an override, the ordinary virtual call is used. The native int result is cast to OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler) {
    // Makes the same choice as dwgInFields: the explicit call when a subclass overrides the
    // method, the virtual call otherwise.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Mirrors dwgInFields for DXF filers, including the cast of the int result to OdResult.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler) {
    // Explicit call when overridden, virtual call otherwise, as for the DWG writer.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void composeForLoad(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject pObject, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType format, QUALENIX.Kernel.TD_RootIntegrated.DwgVersion version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo pAuditInfo) {
    // The format and version enums cross as ints; the director wrapper casts them back to
    // OdDb_SaveType and DwgVersion before calling an override.
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7)) DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_composeForLoadSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_composeForLoad(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject.getCPtr(pObject), (int)format, (int)version, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo.getCPtr(pAuditInfo));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId parentActionId) {
    // Uses the explicit call when overridden, so a subclass calling the base version does not loop
    // back into itself through the director.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssoc2LineAngularDimActionBody(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    else DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_evaluateOverride(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns actionl param related to xline1.startPointRef.
  /// </summary>
  /// <remarks>
  /// The method returns id of AssocPointRefActionParam related to startPointRef for xline1 param.
  /// </remarks>
  public OdDbObjectId xline1StartPointRefActionParam() {
    // The true flag makes the returned OdDbObjectId own the native id it wraps. The
    // pending-exception check runs after the wrapper is built, so on failure the caller gets an
    // exception and never sees the wrapper.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_xline1StartPointRefActionParam(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets xline1.startPointRef parameter related to action.
  /// </summary>
  public void setXline1StartPointRefActionParam(OdDbObjectId paramId) {
    // Forwards the id by its handle; any native error turns into a managed exception on the next
    // line.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_setXline1StartPointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns actionl param related to xline1.endPointRef.
  /// </summary>
  /// <remarks>
  /// The method returns id of AssocPointRefActionParam related to endPointRef for xline1 param.
  /// </remarks>
  public OdDbObjectId xline1EndPointRefActionParam() {
    // Returns an owning id wrapper, built the same way as in xline1StartPointRefActionParam.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_xline1EndPointRefActionParam(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets xline1.endPointRef parameter related to action.
  /// </summary>
  public void setXline1EndPointRefActionParam(OdDbObjectId paramId) {
    // Counterpart of xline1EndPointRefActionParam; the id goes across by handle.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_setXline1EndPointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns actionl param related to xline2.startPointRef.
  /// </summary>
  /// <remarks>
  /// The method returns id of AssocPointRefActionParam related to startPointRef for xline2 param.
  /// </remarks>
  public OdDbObjectId xline2StartPointRefActionParam() {
    // Same ownership as the xline1 getters, for the second line's start point reference.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_xline2StartPointRefActionParam(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets xline2.startPointRef parameter related to action.
  /// </summary>
  public void setXline2StartPointRefActionParam(OdDbObjectId paramId) {
    // Counterpart of xline2StartPointRefActionParam.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_setXline2StartPointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns actionl param related to xline2.endPointRef.
  /// </summary>
  /// <remarks>
  /// The method returns id of AssocPointRefActionParam related to endPointRef for xline2 param.
  /// </remarks>
  public OdDbObjectId xline2EndPointRefActionParam() {
    // Same ownership as the other getters, for the second line's end point reference.
    OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_xline2EndPointRefActionParam(swigCPtr), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets xline2.endPointRef parameter related to action.
  /// </summary>
  public void setXline2EndPointRefActionParam(OdDbObjectId paramId) {
    // Counterpart of xline2EndPointRefActionParam.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_setXline2EndPointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Each check asks whether the runtime type redeclares the method with exactly the listed
    // parameter types. Only then is a delegate created, so a plain instance of this class connects
    // with all fifteen slots null.
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_7(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_11(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_12(SwigDirectorMethodevaluateOverride);
    if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
    if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
    // The argument order must match the numbered delegate types 0 to 14. A null slot tells the
    // native side that no managed override exists for that method, so it keeps its own
    // implementation.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssoc2LineAngularDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up an instance method, public or not, by name and exact parameter types on the runtime
    // type, so an override declared in any subclass is found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // True only when the declaring type is strictly derived from this class, because IsSubclassOf
    // returns false for the class itself. For example, a subclass that overrides
    // dwgOutFields(OdDbDwgFiler) but leaves dxfOutFields alone yields true for the first name and
    // false for the second.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssoc2LineAngularDimActionBody));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    // Wraps each native pointer through GetRXObject, calls the override, and casts its managed
    // result back to int for the native caller.
    return (int)this.dependentObjectClonedOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocDependency>(dependency), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(original), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(clone));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Returns the override's OdResult to the native caller as an int.
    return (int)this.dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    // The void callbacks catch every exception so none unwinds into the native caller.
    // OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError; anything else goes to
    // throw_native_exception_string with its ToString text.
    try {
      this.dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // Same as the DWG reader callback, for a DXF filer.
    return (int)this.dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    // Same exception mapping as the DWG writer callback.
    try {
      this.dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr bodyIDToCompare, int filerVersion) {
    // A zero pointer becomes null; otherwise the body is wrapped without ownership, so the wrapper
    // never deletes the native body. filerVersion is cast back to DwgVersion, and the result
    // array's raw handle is returned.
    return OdStringArray.getCPtr(this.compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr bodyIDToCompare) {
    // Same as the overload above, without the version argument.
    return OdStringArray.getCPtr(this.compareWith(bodyIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pObject, int format, int version, IntPtr pAuditInfo) {
    try {
      // pObject goes through GetRXObject, while pAuditInfo gets a non-owning wrapper, or null when
      // the pointer is zero. The two ints are cast back to their enums.
      this.composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
    try {
      // thisBody is wrapped through GetRXObject, and the override receives the status as an out
      // argument.
      auditAssociativeDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      // Both arrays are wrapped without ownership, so the override works on the native arrays
      // themselves and the wrappers free nothing.
      collectPersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      // The cloner is null when the pointer is zero; otherwise it is a non-owning wrapper.
      clonePersSubentNamingDataOverride(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), apsmc == IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    // The body runs inside an immediately invoked Func so that the try block can return a value.
    // Each catch first reports the error to the native side and then rethrows, so every path
    // through the lambda ends in a return or a throw.
    return new System.Func<System.IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef __ret =
        OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
      return __ret.Handle;
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}
)();  }

  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
      // The parent action id is wrapped as owning, as in getArrayEntity, and errors map as in the
      // other void callbacks.
      evaluateOverride(new OdDbObjectId(parentActionId, true));
    } catch (OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {
    System.IntPtr tmp_edgeRef;
    System.IntPtr tmp_edgeRef_update;
    // edgeRef packs two pointers: the current OdDbEdgeRef, and an update function that writes a
    // replacement back to the native caller.
    OdSwigDirectorHelper.director_UnpackData(edgeRef, out tmp_edgeRef, out tmp_edgeRef_update);
    OdDbEdgeRef tmp_edgeRef_managed = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEdgeRef>(tmp_edgeRef, false, true);
    try {
      // The edge ref is passed by ref, so the override may replace it with a different object; the
      // geometry goes through GetObject rather than GetRXObject.
      return (int)resetEdgeRefs(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocEdgeActionParam>(pEdgeParam, true, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeCurve3d>(geometry), new OdDbObjectId(parentActionId, true), ref tmp_edgeRef_managed);
    }
    finally {
      // Placed in finally, so the write-back and the freeing run even if the override throws. If
      // the handle now differs from the unpacked one, the update function receives the new handle.
      // For example, an override that assigns a new OdDbEdgeRef triggers the update, and one that
      // leaves the argument alone does not.
      global::System.Runtime.InteropServices.HandleRef tmp_edgeRef_result = OdDbEdgeRef.getCPtr(tmp_edgeRef_managed);
      if(tmp_edgeRef != tmp_edgeRef_result.Handle)
        OdSwigDirectorHelper.director_callUpdateFunction(tmp_edgeRef_update, tmp_edgeRef_result.Handle);
      // Frees the packed data in every case, after any update has used it.
      OdSwigDirectorHelper.director_freeData(edgeRef);
    }
}

  private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
    // ptPoint is wrapped without ownership and ptDimPoint with it, and both object ids are owning
    // wrappers. The int cast returns the managed result as the native status.
    return (int)setDataToActionParam(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdGeCurve3d>(geometry), new OdDbObjectId(snapPointParamId, true), new OdGePoint3d(ptPoint, false), new OdGePoint3d(ptDimPoint, true), new OdDbObjectId(parentActionId, true));
  }

  /// <summary>
  /// The delegate types mirror the native callback signatures: objects travel as IntPtr and results
  /// as int or IntPtr. The numbering matches the swigDelegate fields and the director_connect
  /// arguments.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);

  public delegate int SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_1(IntPtr pFiler);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_2(IntPtr pFiler);

  public delegate int SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_3(IntPtr pFiler);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_4(IntPtr pFiler);

  public delegate IntPtr SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_5(IntPtr bodyIDToCompare, int filerVersion);

  public delegate IntPtr SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_6(IntPtr bodyIDToCompare);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_7(IntPtr pObject, int format, int version, IntPtr pAuditInfo);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_8(IntPtr thisBody, OdDbAssocStatus parentActionHandling);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_9(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_10(IntPtr thisBody, IntPtr apsmc);

  public delegate IntPtr SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_11(IntPtr parentActionId);

  public delegate void SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_12(IntPtr parentActionId);

  public delegate int SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_13(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef);

  public delegate int SwigDelegateOdDbImpAssoc2LineAngularDimActionBody_14(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId);


  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, indexed like the delegates. Each list must
  /// match the managed override's signature exactly, or the lookup will not find it.
  /// </summary>
  static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject) };

  static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };

  static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };

  static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };

  /// <summary>
  /// The two compareWith lists differ in length, and that difference separates the two overloads
  /// during lookup.
  /// </summary>
  static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionBody), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };

  static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionBody) };

  static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo) };

  /// <summary>
  /// MakeByRefType matches the out parameter, since GetMethod treats OdDbAssocStatus and its by-ref
  /// form as different types.
  /// </summary>
  static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };

  static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersStepIdArray), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbPersSubentIdArray) };

  static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbAssocActionBody), typeof(QUALENIX.Drawings.TD_3DSolidHistory.OdDbAssocPersSubentManagerCloner) };

  static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };

  /// <summary>
  /// The last entry is by-ref to match the ref OdDbEdgeRef parameter that resetEdgeRefs takes.
  /// </summary>
  static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDbAssocEdgeActionParam), typeof(OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(OdDbEdgeRef).MakeByRefType() };

  static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdGeCurve3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(OdGePoint3d), typeof(OdGePoint3d), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
}

}
