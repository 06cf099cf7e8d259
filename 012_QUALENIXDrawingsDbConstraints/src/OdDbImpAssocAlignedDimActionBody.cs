/*
 * Wraps a native aligned-dimension action body in a managed object and lets managed subclasses
 * override its virtual behaviour. Public methods forward to native entry points through the stored
 * handle, then rethrow any exception the native side left pending. On construction, reflection
 * checks which virtuals the runtime type overrides and passes one delegate per overridden method
 * to the native side; slots for methods that are not overridden stay null. When native code calls
 * back, the delegate turns raw pointers into managed wrappers and calls the virtual method, and
 * exceptions are handed back to native code instead of crossing the boundary.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using QUALENIX.Drawings.TD_3DSolidHistory;
using System.ComponentModel;


namespace QUALENIX.Drawings.DbConstraints
{
  /// <summary>
  /// Managed peer of the native body; each instance carries its own handle beside the upcast handle
  /// held by the base class.
  /// </summary>
  public
  class OdDbImpAssocAlignedDimActionBody : OdDbImpAssocAnnotationActionBody
  {
    /// <summary>
    /// Pointer to the native object as this type, wrapped with this instance so it stays reachable
    /// while a call is in flight; zeroed once disposed.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Adopts an existing native pointer; the base receives the pointer converted to the base type,
    /// and cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.
    EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocAlignedDimActionBody(nint cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets callers pass null straight into native calls: a null wrapper becomes a zero handle
    /// instead of throwing.
    /// </summary>
    [global::System.ComponentModel.
    EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public
    static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocAlignedDimActionBody obj)
    {
      return (obj is null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Locked so two threads disposing the same instance cannot both delete the native object.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock(this)
      {
        // A zero handle means this level is already released, so a repeated Dispose only falls
        // through to the base.
        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          // Wrappers built with cMemoryOwn false, such as callback arguments, drop their handle
          // without deleting the native object they borrow.
          if (swigCMemOwn)
          {
            // The flag is cleared before the delete so that a re-entrant or repeated Dispose sees
            // no ownership and cannot delete twice.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocAlignedDimActionBody(swigCPtr);
          }

          // The handle is reset even when not owned, so later calls on this wrapper pass a zero
          // pointer rather than a stale one.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        // The base releases its own copy of the upcast handle; it runs inside the lock after this
        // level is cleared.
        base.Dispose(disposing);
      }

    }


    /// <summary>
    /// Creates a new native object that this wrapper owns, then wires up callbacks; the order
    /// matters because the native object must exist before delegates can be attached to it.
    /// </summary>
    public
    OdDbImpAssocAlignedDimActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocAlignedDimActionBody(), true)
    {
      // Construction failures on the native side are only recorded there; checking here surfaces
      // them before any callback wiring uses a bad pointer.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the handle is set, because the connect call passes swigCPtr to native code.
      SwigDirectorConnect();
      // Hands this instance to the delegate holder, which is where the callback delegates are
      // registered beyond this object's own fields.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
        QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads this object's fields from a DWG filer and returns the native result code as OdResult.
    /// </summary>
    public override
    OdResult dwgInFields(OdDbDwgFiler pFiler)
    {
      // When the runtime type is a managed subclass overriding dwgInFields, the explicit entry
      // point is called; a plain instance uses the ordinary one. The native int is then cast to
      // OdResult.
      int r = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dwgInFieldsSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      // Native calls cannot throw across the boundary, so each call is followed by this check,
      // which rethrows the recorded exception in managed code.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)r;
    }

    /// <summary>
    /// Writes this object's fields to a DWG filer; it picks the entry point the same way as
    /// dwgInFields and rethrows pending native errors.
    /// </summary>
    public override
    void dwgOutFields(OdDbDwgFiler pFiler)
    {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF counterpart of dwgInFields: same choice of entry point and the same conversion of the
    /// int result.
    /// </summary>
    public override
    OdResult dxfInFields(OdDbDxfFiler pFiler)
    {
      int r = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dxfInFieldsSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)r;
    }

    /// <summary>
    /// DXF counterpart of dwgOutFields.
    /// </summary>
    public override
    void dxfOutFields(OdDbDxfFiler pFiler)
    {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the owning object, save format, version and audit info to native code; the two
    /// enums are passed as their int values.
    /// </summary>
    public override
    void composeForLoad(OdDbObject pObject, OdDb_SaveType format, DwgVersion version, OdDbAuditInfo pAuditInfo)
    {
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_composeForLoadSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_composeForLoad(swigCPtr, OdDbObject.getCPtr(pObject), (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs evaluation for the given parent action, with the same subclass check deciding which
    /// native entry point is used.
    /// </summary>
    public override
    void evaluateOverride(OdDbObjectId parentActionId)
    {
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_evaluateOverrideSwigExplicitOdDbImpAssocAlignedDimActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Stores on the native body the object id of the action parameter for the first extension-line
    /// point.
    /// </summary>
    public
    void setXline1PointRefActionParam(OdDbObjectId paramId)
    {
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_setXline1PointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Same as setXline1PointRefActionParam, but for the second extension-line point.
    /// </summary>
    public
    void setXline2PointRefActionParam(OdDbObjectId paramId)
    {
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_setXline2PointRefActionParam(swigCPtr, OdDbObjectId.getCPtr(paramId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Static factory that passes subentity paths, picked points and an action body id to native
    /// code and returns its result code; it builds no managed wrapper itself.
    /// </summary>
    public
    static OdResult createInstance(OdDbFullSubentPathArray entPathArray, OdGePoint3dArray ptsSelected, OdDbObjectId actionBodyId)
    {
      int r = DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_createInstance__SWIG_0(OdDbFullSubentPathArray.getCPtr(entPathArray), OdGePoint3dArray.getCPtr(ptsSelected), OdDbObjectId.getCPtr(actionBodyId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)r;
    }

    /// <summary>
    /// Overload that also takes object snap modes; the first two arrays go across as raw pointers
    /// instead of HandleRefs.
    /// </summary>
    public
    static OdResult createInstance(OdDbFullSubentPathArray entPathArray, OdGePoint3dArray ptsSelected, OdDbObjectId actionBodyId, OdArray_OdDb_OsnapMode_OdObjectsAllocator snapModeArr)
    {
      // Raw .Handle values do not keep their wrappers reachable, so without the KeepAlive calls
      // below the collector could finalize an array and free its native memory during this call.
      int r = DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_createInstance__SWIG_1(OdDbFullSubentPathArray.getCPtr(entPathArray).Handle, OdGePoint3dArray.getCPtr(ptsSelected).Handle, OdDbObjectId.getCPtr(actionBodyId), OdArray_OdDb_OsnapMode_OdObjectsAllocator.getCPtr(snapModeArr));
      // Keeps both arrays reachable until the native call has returned.
      GC.KeepAlive(entPathArray);
      GC.KeepAlive(ptsSelected);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)r;
    }

    /// <summary>
    /// Callback signatures as native code invokes them; every object arrives as a raw pointer and
    /// every enum or result as an int, and the director methods below convert them.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocAlignedDimActionBody_0(nint thisBody, nint dependency, nint original, nint clone);
    public delegate int SwigDelegateOdDbImpAssocAlignedDimActionBody_1(nint pFiler);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_2(nint pFiler);
    public delegate int SwigDelegateOdDbImpAssocAlignedDimActionBody_3(nint pFiler);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_4(nint pFiler);
    public delegate nint SwigDelegateOdDbImpAssocAlignedDimActionBody_5(nint bodyIDToCompare, int filerVersion);
    public delegate nint SwigDelegateOdDbImpAssocAlignedDimActionBody_6(nint bodyIDToCompare);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_7(nint pObject, int format, int version, nint pAuditInfo);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_8(nint thisBody, OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_9(nint thisBody, nint stepIds, nint persSubentIds);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_10(nint thisBody, nint apsmc);
    public delegate nint SwigDelegateOdDbImpAssocAlignedDimActionBody_11(nint parentActionId);
    public delegate void SwigDelegateOdDbImpAssocAlignedDimActionBody_12(nint parentActionId);
    public delegate int SwigDelegateOdDbImpAssocAlignedDimActionBody_13(nint pEdgeParam, nint geometry, nint parentActionId, nint edgeRef);
    public delegate int SwigDelegateOdDbImpAssocAlignedDimActionBody_14(nint geometry, nint snapPointParamId, nint ptPoint, nint ptDimPoint, nint parentActionId);

    /// <summary>
    /// Delegates are kept in fields because native code holds only function pointers to them;
    /// without a managed reference the collector could reclaim a delegate native code still calls.
    /// </summary>
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_13 swigDelegate13;
    private SwigDelegateOdDbImpAssocAlignedDimActionBody_14 swigDelegate14;

    private object locker = new object();

    /// <summary>
    /// Creates a delegate only for virtuals the runtime type overrides; when nothing is overridden
    /// all fifteen slots stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_5(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_6(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_7(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_8(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_9(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_10(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_11(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_12(SwigDirectorMethodevaluateOverride);
      if (SwigDerivedClassHasMethod("resetEdgeRefs", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_13(SwigDirectorMethodresetEdgeRefs);
      if (SwigDerivedClassHasMethod("setDataToActionParam", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbImpAssocAlignedDimActionBody_14(SwigDirectorMethodsetDataToActionParam);
      // Passes all fifteen slots in a fixed order matching the native side, nulls included, so the
      // argument position is what identifies each method.
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocAlignedDimActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
    }

    /// <summary>
    /// True when the runtime type declares an override of the named method with exactly these
    /// parameter types. Example: a plain instance resolves dwgInFields to this class, and
    /// IsSubclassOf returns false for the same type; a subclass MyBody overriding it resolves to
    /// MyBody and gives true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Public and non-public instance methods are searched, and the exact type array tells
      // overloads apart, as with the two compareWith signatures.
      return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbImpAssocAlignedDimActionBody));
    }

    /// <summary>
    /// Native callback: wraps the four pointers as managed objects, calls the virtual method, and
    /// returns its result as an int.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(global::System.IntPtr thisBody, global::System.IntPtr dependency, global::System.IntPtr original, global::System.IntPtr clone) {
      return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), Helpers.GetRXObject<OdDbAssocDependency>(dependency), Helpers.GetRXObject<OdDbObject>(original), Helpers.GetRXObject<OdDbObject>(clone));
    }

    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
    }

    /// <summary>
    /// Exceptions from a managed override must not escape into native code, so each one is handed
    /// to a native-raising helper.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
      // The three library error types go to throw_native_OdError in this order; any other
      // exception is reduced to its ToString text for native code.
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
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

    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
    }

    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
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
    /// A zero pointer becomes a null argument; otherwise a non-owning wrapper borrows the native
    /// body, so disposing it leaves the native object alone.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
      // The result's native pointer is returned; the DwgVersion argument is cast back from the int
      // native code passed.
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false), (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Overload without a filer version; it converts the pointer the same way.
    /// </summary>
    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith(bodyIDToCompare == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.DbConstraints.OdDbImpAssocActionBody(bodyIDToCompare, false))).Handle;
    }

    /// <summary>
    /// Converts the pointers and the two ints back to their managed types before calling the
    /// override.
    /// </summary>
    private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pObject, int format, int version, global::System.IntPtr pAuditInfo) {
      try {
        // Audit info may be absent: a zero pointer becomes null, otherwise a non-owning wrapper.
        composeForLoad(Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObject>(pObject), (global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (global::QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new global::QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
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
    /// Calls the override that reports how the parent action should be handled, with the usual
    /// exception routing to native code.
    /// </summary>
    private void SwigDirectorMethodauditAssociativeDataOverride(global::System.IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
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
    /// Both id arrays are wrapped without ownership, so the override works on the native arrays in
    /// place.
    /// </summary>
    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr stepIds, global::System.IntPtr persSubentIds) {
      try {
        collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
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
    /// A zero cloner pointer becomes null; otherwise a non-owning wrapper is passed.
    /// </summary>
    private void SwigDirectorMethodclonePersSubentNamingDataOverride(global::System.IntPtr thisBody, global::System.IntPtr apsmc) {
      try {
        clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), apsmc == global::System.IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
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
    /// Returns the native pointer of the object id produced by the override.
    /// </summary>
    private IntPtr SwigDirectorMethodgetArrayEntity(global::System.IntPtr parentActionId) {
        // The body is a lambda invoked at once; each catch rethrows after the native-raising call
        // because a value-returning lambda must return or throw on every path.
        return new Func<IntPtr>(() =>
        {
            try
            {
                // The incoming id is wrapped with ownership set to true.
                var r = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
                return r.Handle;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
            {
                DbConstraints_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
            {
                DbConstraints_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
            {
                DbConstraints_Globals.throw_native_OdError(e);
                throw e;
            }
            catch (Exception e)
            {
                DbConstraints_Globals.throw_native_exception_string(e.ToString());
                throw e;
            }
        }).Invoke();
    }

    private void SwigDirectorMethodevaluateOverride(global::System.IntPtr parentActionId) {
      try {
        evaluateOverride(new OdDbObjectId(parentActionId, true));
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
    /// Lets the override replace the edge reference passed by reference and reports a replacement
    /// back to native code.
    /// </summary>
    private int SwigDirectorMethodresetEdgeRefs(IntPtr pEdgeParam, IntPtr geometry, IntPtr parentActionId, IntPtr edgeRef) {
        // Splits the packed argument into the current edge-ref pointer and an update callback for
        // writing a new one back.
        OdSwigDirectorHelper.director_UnpackData(edgeRef, out var edgeRef_temp_cptr, out var edgeRef_temp_update);
        // Wraps the current edge-ref pointer as a managed object.
        var edgeRef_temp = Helpers.GetRXObject<OdDbEdgeRef>(edgeRef_temp_cptr, false, true);
        try
        {
            // Passed by ref so the override can assign a different OdDbEdgeRef; its int result is
            // returned after the finally block runs.
            return (int)resetEdgeRefs(Helpers.GetRXObject<OdDbAssocEdgeActionParam>(pEdgeParam, true), Helpers.GetObject<OdGeCurve3d>(geometry), new OdDbObjectId(parentActionId, true), ref edgeRef_temp);
        }
        finally
        {
            // Runs even if the override throws, so the update and the free below always happen.
            var edgeRef_temp_new_cptr = OdDbEdgeRef.getCPtr(edgeRef_temp).Handle;

            // Example: if the override leaves edgeRef_temp alone, both pointers match and no
            // update is sent; if it assigns a new object, the new pointer differs and is passed to
            // the update callback.
            if (edgeRef_temp_cptr != edgeRef_temp_new_cptr) {
                OdSwigDirectorHelper.director_callUpdateFunction(edgeRef_temp_update, edgeRef_temp_new_cptr);
            }

            // The packed argument is freed on every path, whether or not the edge ref changed.
            OdSwigDirectorHelper.director_freeData(edgeRef);
        }
    }

    /// <summary>
    /// Converts the curve, two ids and two points, then returns the override's result as an int.
    /// </summary>
    private int SwigDirectorMethodsetDataToActionParam(IntPtr geometry, IntPtr snapPointParamId, IntPtr ptPoint, IntPtr ptDimPoint, IntPtr parentActionId) {
      return (int)setDataToActionParam(Helpers.GetObject<OdGeCurve3d>(geometry), new OdDbObjectId(snapPointParamId, true), new OdGePoint3d(ptPoint, false), new OdGePoint3d(ptDimPoint, true), new OdDbObjectId(parentActionId, true));
    }
    /// <summary>
    /// Parameter signatures used by the reflection check, one per delegate slot with the same
    /// index; they must match the virtual methods' parameter lists exactly or the lookup fails.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
    /// <summary>
    /// Arrays 5 and 6 differ only by DwgVersion, which is how the two compareWith overloads are
    /// told apart.
    /// </summary>
    private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    /// <summary>
    /// MakeByRefType matches an out or ref parameter; without it the lookup would not match the
    /// by-reference OdDbAssocStatus parameter.
    /// </summary>
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
    /// <summary>
    /// The last entry is by-reference to match the ref OdDbEdgeRef parameter of resetEdgeRefs.
    /// </summary>
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbAssocEdgeActionParam), typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdDbEdgeRef).MakeByRefType() };
    private static Type[] swigMethodTypes14 = new Type[] { typeof(OdGeCurve3d), typeof(OdDbObjectId), typeof(OdGePoint3d), typeof(OdGePoint3d), typeof(OdDbObjectId) };
  }

}
