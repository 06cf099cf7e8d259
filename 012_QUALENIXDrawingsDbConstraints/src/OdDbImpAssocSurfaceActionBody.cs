/*
 * Wraps a native surface action body so managed code can call it and so managed subclasses can
 * override its virtual methods. Each public method forwards through DbConstraints_GlobalsPINVOKE
 * with swigCPtr and then rethrows any exception the native call left pending. When a subclass
 * overrides a hookable method, the parameterless constructor registers a delegate for it with the
 * native object. Native calls then come back through the private SwigDirectorMethod bridges, which
 * turn raw pointers into managed wrappers and turn managed exceptions back into native errors.
 * Forwarding methods check the same reflection test the constructor uses, so both sides agree on
 * which methods are overridden.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;
  using QUALENIX.Drawings.TD_3DSolidHistory;
  
  public class OdDbImpAssocSurfaceActionBody : OdDbImpAssocParamBasedActionBody {
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbImpAssocSurfaceActionBody obj) {
      // A null wrapper becomes a zero handle, so the native callee receives a null pointer instead
      // of the code throwing here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    /// <summary>
    /// Deletes the native object at most once, and only when this wrapper owns it. The handle is
    /// then set to zero, so any later forwarding call passes a null pointer. base.Dispose runs
    /// inside the same lock, after this level is cleared.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the delete, so a second Dispose call skips the delete
            // even though it runs the rest of the method again.
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocSurfaceActionBody(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Creates a new native object and takes ownership of it (true), then connects the overrides
    /// found on the runtime type. This is the only constructor that calls SwigDirectorConnect.
    /// </summary>
    public OdDbImpAssocSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocSurfaceActionBody(), true) {
      // The pending-exception check comes before SwigDirectorConnect, so a failed native
      // construction is reported before any delegates are registered with it.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
    
    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // For a subclass that overrides dwgInFields, the test is true and the SwigExplicit entry
      // point is used. A base.dwgInFields call from that override then does not dispatch back into
      // the override. Without an override, the plain entry point is used. The native int result is
      // cast to OdResult.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Uses the same dispatch choice as dwgInFields, keyed on swigMethodTypes2. Nothing is
      // returned, so the only failure signal is the pending exception checked below.
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      // Reads DXF fields using the same two-entry-point choice, keyed on swigMethodTypes3. The
      // native int is cast to OdResult.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      // Writes DXF fields, choosing the entry point by whether the runtime type declares its own
      // dxfOutFields(OdDbDxfFiler).
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Declared virtual at this level and hooked through slot 13. A subclass override receives
    /// native calls through SwigDirectorMethodevaluateOverride.
    /// </summary>
    public virtual void evaluateOverride(OdDbObjectId arg0) {
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(arg0)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(arg0));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbObjectId surfaceObjectDepId() {
      // Not overridable here, so it always calls the single entry point. The returned id is
      // wrapped with ownership true, so this wrapper is responsible for that native value.
      OdDbObjectId ret = new OdDbObjectId(DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_surfaceObjectDepId(swigCPtr), true);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare, DwgVersion filerVersion) {
      // The version enum crosses as an int. The returned string array is wrapped with ownership
      // false, so disposing the wrapper does not delete the native array.
      OdStringArray ret = new OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocSurfaceActionBody__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_compareWith__SWIG_0(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare), (int)filerVersion)), false);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdStringArray compareWith(OdDbImpAssocActionBody paramIDToCompare) {
      // This overload shares its name with the one above. It is told apart by swigMethodTypes7 (no
      // version parameter), so each overload is detected and dispatched on its own.
      OdStringArray ret = new OdStringArray((SwigDerivedClassHasMethod("compareWith", swigMethodTypes7) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_compareWithSwigExplicitOdDbImpAssocSurfaceActionBody__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_compareWith__SWIG_1(swigCPtr, OdDbImpAssocActionBody.getCPtr(paramIDToCompare))), false);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void collectPersSubentNamingDataOverride(OdDbAssocActionBody thisBody, OdDbPersStepIdArray stepIds, OdDbPersSubentIdArray persSubentIds) {
      // Both id arrays are passed by handle, so the native side fills the caller's arrays
      // directly.
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_collectPersSubentNamingDataOverrideSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbPersStepIdArray.getCPtr(stepIds), OdDbPersSubentIdArray.getCPtr(persSubentIds)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_collectPersSubentNamingDataOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbPersStepIdArray.getCPtr(stepIds), OdDbPersSubentIdArray.getCPtr(persSubentIds));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void clonePersSubentNamingDataOverride(OdDbAssocActionBody thisBody, OdDbAssocPersSubentManagerCloner apsmc) {
      // Dispatches on the exact two-parameter signature in swigMethodTypes11, which also chooses
      // which of the two native entry points runs.
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_clonePersSubentNamingDataOverrideSwigExplicitOdDbImpAssocSurfaceActionBody(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbAssocPersSubentManagerCloner.getCPtr(apsmc)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_clonePersSubentNamingDataOverride(swigCPtr, OdDbAssocActionBody.getCPtr(thisBody), OdDbAssocPersSubentManagerCloner.getCPtr(apsmc));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fills each delegate slot only when the runtime type overrides the matching method, and
    /// leaves the other slots null. All fourteen slots are passed in a fixed order, so a slot's
    /// field, its swigMethodTypes array and its delegate type must share the same index. The fields
    /// keep the delegates reachable for as long as this object lives, so the garbage collector
    /// cannot collect them while native code still holds their function pointers.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }
    
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // Looks up an instance method, public or not, by its exact parameter types, so overloads
      // such as the two compareWith methods are told apart. For a class Derived that overrides
      // dwgInFields, DeclaringType is Derived, which is a subclass of this class, so the result is
      // true. Without an override, DeclaringType is this class or an ancestor, and IsSubclassOf
      // returns false for both.
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocSurfaceActionBody));
      return hasDerivedMethod;
    }
    
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
      // Wraps the four native pointers as RX objects and returns the override's result as an int
      // for the native caller. Unlike the void bridges, it has no catch block.
      return (int)dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), Helpers.GetRXObject<OdDbAssocDependency>(dependency), Helpers.GetRXObject<OdDbObject>(original), Helpers.GetRXObject<OdDbObject>(clone));
    }

    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      // Returns the override's OdResult as an int. Exceptions are not caught here.
      return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
    }

    /// <summary>
    /// The specific OdEdEmptyInput and OdEdOtherInput clauses come before OdError, and the
    /// Exception clause must stay last. Each Od error goes back through throw_native_OdError. Any
    /// other exception is passed as its ToString() text, so a void callback never lets a managed
    /// exception reach native code.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
    }

    /// <summary>
    /// Uses the same exception translation as SwigDirectorMethoddwgOutFields, applied to
    /// dxfOutFields.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// The packed idMap is split into the mapping pointer and the original pointer, and the
    /// override receives the mapping by ref so it may replace it. The finally block runs whether
    /// the override returns or throws.
    /// </summary>
    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
IntPtr native_idMap;
IntPtr original_native_idMap;
OdSwigDirectorHelper.director_UnpackData(idMap, out native_idMap, out original_native_idMap);
OdDbIdMapping newIdMap = Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(native_idMap, false, true);
try {
      // The extra-objects array is wrapped without ownership, so ids the override adds go straight
      // into the native caller's array.
      int ret_input = (int)addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), ref newIdMap, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(additionalObjectsToClone, false));
      return ret_input;
}
finally {
// Compares handles after the call. If the override assigned a different mapping, native_idMap no
// longer matches, and the update function is given the original pointer and the new one. If the
// override left the mapping unchanged, no update is made. The packed data is freed in both cases.
var nativePtrToIdMapping = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(newIdMap).Handle;
if (native_idMap != nativePtrToIdMapping) OdSwigDirectorHelper.director_callUpdateFunction(original_native_idMap, nativePtrToIdMapping); OdSwigDirectorHelper.director_freeData(idMap);}
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      // A zero pointer is passed to the override as null, and any other pointer becomes a
      // non-owning wrapper. Only the handle of the returned array goes back to the native caller.
      return OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      // Same conversion as the versioned overload, without the version argument.
      return OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
    }

    private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
      try {
        // format and version arrive as ints and are cast back to OdDb_SaveType and DwgVersion. A
        // zero audit pointer becomes null, and any other pointer gets a non-owning wrapper.
        composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }
    
    private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        // Wraps thisBody and calls the override. Exceptions are translated in the same order as in
        // the other void bridges.
        auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
      try {
        // Both arrays are wrapped without ownership, so whatever the override appends lands in the
        // native caller's arrays and they are not freed here.
        collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
      try {
        // A zero cloner pointer reaches the override as null. Any other pointer gets a non-owning
        // wrapper.
        clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      // The body is a lambda that is invoked at once. Each catch reports the error to native code
      // and then rethrows, because every path out of a value-returning lambda must either return
      // or throw. The incoming id is wrapped with ownership true.
      return new Func<IntPtr>(() => {
        try {
          HandleRef retHandleRef = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
          return retHandleRef.Handle;
        }
        catch (OdEdEmptyInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch (OdEdOtherInput e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(OdError e) {
          DbConstraints_Globals.throw_native_OdError(e);
          throw e;
        }
        catch(Exception e) {
          DbConstraints_Globals.throw_native_exception_string(e.ToString());
          throw e;
        } }).Invoke();
    }

    private void SwigDirectorMethodevaluateOverride(IntPtr arg0) {
      try {
        // The incoming id is wrapped with ownership true before the override runs. Failures are
        // translated in the same order as in the other void bridges.
        evaluateOverride(new OdDbObjectId(arg0, true));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch(Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }


    /// <summary>
    /// Raw pointer for this class's own entry points. It is set to zero by Dispose, after which
    /// forwarding calls pass a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Delegate slot n matches swigMethodTypes n and delegate type n. A slot stays null when the
    /// runtime type does not override that method.
    /// </summary>
    private SwigDelegateOdDbImpAssocSurfaceActionBody_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocSurfaceActionBody_1 swigDelegate1;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_2 swigDelegate2;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_3 swigDelegate3;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_4 swigDelegate4;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_5 swigDelegate5;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_6 swigDelegate6;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_7 swigDelegate7;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_8 swigDelegate8;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_9 swigDelegate9;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_10 swigDelegate10;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_11 swigDelegate11;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_12 swigDelegate12;

    private SwigDelegateOdDbImpAssocSurfaceActionBody_13 swigDelegate13;

    private object locker = new object();

    /// <summary>
    /// Exact parameter lists for the reflection test, one per slot. MakeByRefType in slots 5 and 9
    /// matches ref and out parameters, which a plain type would not match.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes1 = new Type[]{ typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes5 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
    private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
    private static Type[] swigMethodTypes7 = new Type[]{ typeof(OdDbImpAssocActionBody) };
    private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };

    private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };

    private static Type[] swigMethodTypes12 = new Type[]{ typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDbObjectId) };

    /// <summary>
    /// Native-facing signatures. Pointers arrive as IntPtr, enums arrive as int, int results carry
    /// an OdResult, and IntPtr results carry a native handle.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    public delegate int SwigDelegateOdDbImpAssocSurfaceActionBody_1(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_2(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocSurfaceActionBody_3(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_4(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate IntPtr SwigDelegateOdDbImpAssocSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbImpAssocSurfaceActionBody_7(IntPtr paramIDToCompare);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);

    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);

    public delegate IntPtr SwigDelegateOdDbImpAssocSurfaceActionBody_12(IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpAssocSurfaceActionBody_13(IntPtr arg0);
  }

}
