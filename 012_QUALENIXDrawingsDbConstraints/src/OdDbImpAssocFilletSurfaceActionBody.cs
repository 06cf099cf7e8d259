/*
 * Wraps a native fillet-surface action body so managed code can create it, call its methods and
 * override its virtual methods. Calls into native code go through DbConstraints_GlobalsPINVOKE,
 * and after each one a pending native exception is rethrown as a managed one. When a derived
 * managed class overrides a virtual method, the default constructor registers a delegate with the
 * native object, so native calls are routed back into that override. The base class and this class
 * hold separate pointers to the same native object, and Dispose releases it once.
 */
namespace QUALENIX.Drawings.DbConstraints {
  using System;
  using System.Runtime.InteropServices;
  using QUALENIX.Kernel.TD_RootIntegrated;
  using QUALENIX.Drawings.TD_DbCoreIntegrated;
  using QUALENIX.Drawings.TD_3DSolidHistory;

/// <summary>
/// <c>OdDbImpAssocFilletSurfaceActionBody</c> class implementation.
/// </summary>
  public class OdDbImpAssocFilletSurfaceActionBody : OdDbImpAssocSurfaceActionBody {
    /// <summary>
    /// Pointer to the native object as this class sees it. The base class receives the upcast form
    /// of the same pointer, so the two can differ; calls made from this class always pass this one.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Callback delegates handed to native code by SwigDirectorConnect, one per overridable method.
    /// Holding them in fields keeps them reachable as long as this object is, so their function
    /// pointers stay valid for native callers. A field stays null when no derived class overrides
    /// that method.
    /// </summary>
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocFilletSurfaceActionBody_13 swigDelegate13;
    private Object locker = new Object();

    /// <summary>
    /// Wraps an existing native pointer. The base constructor gets the pointer converted by the
    /// upcast function, while this class keeps the original cPtr. cMemoryOwn decides whether
    /// Dispose deletes the native object.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocFilletSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);

    }

    /// <summary>
    /// Returns the pointer to pass to native calls; a null wrapper yields a zero handle rather than
    /// throwing, so native code receives a null pointer.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbImpAssocFilletSurfaceActionBody obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this object, so concurrent Dispose calls cannot both delete the native
    /// object. The ownership flag is cleared before the delete, and the handle is zeroed
    /// afterwards, so a second Dispose does nothing here and only reaches the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocFilletSurfaceActionBody(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native object owned by this wrapper. The pending-exception check runs before
    /// any director setup, so a failed native construction throws before callbacks are registered.
    /// SwigDirectorConnect must run after swigCPtr is set, because it passes that pointer to native
    /// code.
    /// </summary>
    public OdDbImpAssocFilletSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocFilletSurfaceActionBody(), true) {
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      bool ret = typeof(OdDbImpAssocFilletSurfaceActionBody) != this.GetType();
      SwigDirectorConnect();
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // When a derived class overrides dwgInFields, the explicit native entry point is called.
      // That runs the native implementation directly, so a base call made from the override is not
      // routed back into the override through the director. Otherwise the ordinary virtual entry
      // is used. The native result code is cast to OdResult.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocFilletSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Chooses between the two native entry points in the same way as dwgInFields, but returns
      // nothing.
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocFilletSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      // Reads DXF fields and picks the native entry point in the same way as dwgInFields.
      OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocFilletSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      // Writes DXF fields and picks the native entry point in the same way as dwgOutFields.
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocFilletSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void evaluateOverride(OdDbObjectId parentActionId) {
      // Chooses the explicit native entry when evaluateOverride is overridden, using
      // swigMethodTypes13 to match the OdDbObjectId signature.
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocFilletSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdResult setRadius(OdDbAssocAction pAction, double dRadius, string expression, string evaluatorId) {
      // Passes the radius value together with its expression and evaluator id strings to the
      // native object. Failure is reported both through the returned OdResult and through any
      // pending native exception.
      OdResult ret = (OdResult)DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_setRadius(swigCPtr, OdDbAssocAction.getCPtr(pAction), dRadius, expression, evaluatorId);
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double radius(OdDbAssocAction pAction, ref string expression, ref string evaluatorId) {
      // The two strings are copied into COM task memory as UTF-16 so native code can read them and
      // can replace them through the by-ref pointers.
      IntPtr expPtr = Marshal.StringToCoTaskMemUni(expression);
      // The original pointers are kept so the finally block can tell whether native code stored
      // new strings.
      IntPtr origExpPtr = expPtr;
      IntPtr evalPtr = Marshal.StringToCoTaskMemUni(evaluatorId);
      IntPtr origEvalPtr = evalPtr;
      try {
        double ret = (double)DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_radius(swigCPtr, OdDbAssocAction.getCPtr(pAction), ref expPtr, ref evalPtr);
        if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
        } finally {
          // A changed pointer means native code supplied a new string, which is copied back into
          // the ref argument; an unchanged pointer leaves the caller's string as it was.
          if(expPtr != origExpPtr)
            expression = Marshal.PtrToStringUni(expPtr);
          if(evalPtr != origEvalPtr)
            evaluatorId = Marshal.PtrToStringUni(evalPtr);
          // Each final pointer is freed whether or not the native call threw.
          Marshal.FreeCoTaskMem(expPtr);
          Marshal.FreeCoTaskMem(evalPtr);
        }
    }

    /// <summary>
    /// Builds a delegate only for methods that a derived class overrides, then passes all fourteen
    /// slots to native code at once. Null slots leave those methods to the native implementation.
    /// For a plain instance of this class every check is false, so all fourteen arguments are null.
    /// The two compareWith overloads are told apart by their parameter arrays, swigMethodTypes6 and
    /// swigMethodTypes7.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
      if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
      if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
      if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
      if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
      if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocFilletSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocFilletSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
    }

    /// <summary>
    /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
    /// type. It returns true only when the declaring type is a strict subclass of this class. For
    /// example, a subclass overriding dwgInFields(OdDbDwgFiler) yields true, while the inherited
    /// declaration yields false because IsSubclassOf is false for the type itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocFilletSurfaceActionBody));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native callback. Each raw pointer is wrapped with ownership false, so the wrappers never
    /// delete objects that native code owns. The override's result is returned to native code as an
    /// int.
    /// </summary>
    private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
      return (int) this.dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), Helpers.GetRXObject<OdDbAssocDependency>(dependency, false), Helpers.GetRXObject<OdDbObject>(original, false), Helpers.GetRXObject<OdDbObject>(clone, false));
    }

    private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
      // Native callback that forwards the filer to the managed override and returns its OdResult
      // as an int.
      return (int) dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    }

    private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
      // Exceptions must not unwind across the native boundary. Known OdError kinds are handed to
      // native code as OdError values, and any other exception is passed on as its ToString text.
      // More specific types are caught first.
      try {
        dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
      return (int) dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    }

    private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
      // Same exception translation as the dwgOutFields callback.
      try {
        dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
      IntPtr __arg1Ptr;
      IntPtr __arg1UpdateFuncPtr;
      // The packed idMap argument is split into the mapping pointer and a function native code
      // uses to accept a replaced mapping.
      OdSwigDirectorHelper.director_UnpackData(idMap, out __arg1Ptr, out __arg1UpdateFuncPtr);
      OdDbIdMapping _idMap;
      _idMap = Helpers.GetRXObject<OdDbIdMapping>(__arg1Ptr, false, true);
      try {
        // The mapping is passed by ref, so the override may replace it; the id array wraps native
        // memory without owning it.
        return (int) this.addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), ref _idMap, new OdDbObjectIdArray(additionalObjectsToClone, false));
      } finally {
        // If the override changed the mapping, the update function tells native code about the new
        // pointer. The packed data is freed in every case, including when the override throws.
        IntPtr __ptr = OdDbIdMapping.getCPtr(_idMap).Handle;
        if (__arg1Ptr != __ptr)
          OdSwigDirectorHelper.director_callUpdateFunction(__arg1UpdateFuncPtr, __ptr);
        OdSwigDirectorHelper.director_freeData(idMap);
      }
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
      // A zero pointer becomes a null argument. filerVersion arrives as an int and is cast to
      // DwgVersion. Only the raw pointer of the returned string array goes back to native code.
      return OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (DwgVersion)filerVersion)).Handle;
    }

    private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
      // Same as the versioned overload, without the filer version.
      return OdStringArray.getCPtr(compareWith(paramIDToCompare == IntPtr.Zero ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
    }

    private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
      try {
        // The int arguments are cast to OdDb_SaveType and DwgVersion. A zero audit-info pointer
        // becomes null.
        composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj, false), (OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodauditAssociativeDataOverride(IntPtr thisBody, OdDbAssocStatus parentActionHandling) {
      try {
        // The override's status result goes into the by-value parameter.
        auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), out parentActionHandling);
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
      try {
        // Both arrays wrap native memory with ownership false, so the override fills native-owned
        // storage.
        collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
      try {
        // A zero cloner pointer becomes null.
        clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody, false), apsmc == IntPtr.Zero ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
      try {
        // The returned id's raw handle is what native code receives.
        HandleRef arg = OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true)));
        return arg.Handle;
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        // C# requires every path of a value-returning method to return or throw, so each catch
        // rethrows after handing the error to native code.
        throw e;
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }

    private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
      try {
        // The parent action id is wrapped and passed to the managed override, with exceptions
        // translated as in the other void callbacks.
        evaluateOverride(new OdDbObjectId(parentActionId, true));
      }
      catch (OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
      }
      catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
      }
    }

    /// <summary>
    /// Parameter types used to match each override exactly by reflection. Index n here pairs with
    /// swigDelegate n. MakeByRefType marks ref and out parameters, so a method taking the same type
    /// by value does not match.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
    private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
    private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
    private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
    private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
    private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
    private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
    private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
    private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObjectId) };
    /// <summary>
    /// Native-facing callback signatures. Objects cross the boundary as IntPtr, and enums and
    /// results cross as int. The auditAssociativeDataOverride status is the one exception and
    /// crosses as OdDbAssocStatus.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocFilletSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
    public delegate int SwigDelegateOdDbImpAssocFilletSurfaceActionBody_1(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_2(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocFilletSurfaceActionBody_3(IntPtr pFiler);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_4(IntPtr pFiler);
    public delegate int SwigDelegateOdDbImpAssocFilletSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
    public delegate IntPtr SwigDelegateOdDbImpAssocFilletSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
    public delegate IntPtr SwigDelegateOdDbImpAssocFilletSurfaceActionBody_7(IntPtr paramIDToCompare);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
    public delegate IntPtr SwigDelegateOdDbImpAssocFilletSurfaceActionBody_12(IntPtr parentActionId);
    public delegate void SwigDelegateOdDbImpAssocFilletSurfaceActionBody_13(IntPtr parentActionId);
  }
}
