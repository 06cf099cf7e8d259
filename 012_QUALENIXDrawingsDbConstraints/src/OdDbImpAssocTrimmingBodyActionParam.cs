/*
 * Wraps a native trimming-body action parameter object and lets C# subclasses override its virtual
 * methods so that native calls reach managed code. The public constructor creates the native
 * object. SwigDirectorConnect then uses reflection to find which of seventeen method signatures a
 * subclass overrides, and passes a delegate for each of those to the native side. The public
 * overrides such as dwgInFields use the same reflection check to choose between the native
 * explicit base call and ordinary native dispatch, then rethrow any pending native exception. The
 * private SwigDirectorMethod callbacks turn raw pointers into managed wrappers, call the C#
 * virtual method, and hand back int codes or raw handles. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

  /// <summary>
  /// Each instance keeps its own pointer to the native object, while the base classes hold the
  /// upcast pointer passed through the constructor chain.
  /// </summary>
  public class OdDbImpAssocTrimmingBodyActionParam : OdDbImpAssocFaceActionParam {
    /// <summary>
    /// Native pointer for this exact type; it is set once in the constructor and reset to zero in
    /// Dispose, so later native calls receive a null pointer instead of a freed one.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Director delegates are held in fields so they stay reachable as long as this object does
    /// while native code keeps their function pointers; a field stays null when SwigDirectorConnect
    /// finds no subclass override for its signature.
    /// </summary>
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_0 swigDelegate0;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_1 swigDelegate1;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_2 swigDelegate2;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_3 swigDelegate3;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_4 swigDelegate4;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_5 swigDelegate5;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_6 swigDelegate6;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_7 swigDelegate7;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_8 swigDelegate8;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_9 swigDelegate9;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_10 swigDelegate10;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_11 swigDelegate11;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_12 swigDelegate12;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_13 swigDelegate13;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_14 swigDelegate14;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_15 swigDelegate15;
    private SwigDelegateOdDbImpAssocTrimmingBodyActionParam_16 swigDelegate16;
    private object locker = new object();

    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
    /// converted by the native upcast helper rather than cPtr itself.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbImpAssocTrimmingBodyActionParam(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocTrimmingBodyActionParam obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The ownership flag is cleared before the delete, so a second Dispose call finds swigCMemOwn
    /// false and skips the delete; the pointer is zeroed whether or not this wrapper owned it, and
    /// base disposal runs last under the same lock.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocTrimmingBodyActionParam(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Order matters here: the chained constructor stores swigCPtr first, native errors are checked
    /// next, and only then does SwigDirectorConnect register delegates against that pointer.
    /// </summary>
    public OdDbImpAssocTrimmingBodyActionParam() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocTrimmingBodyActionParam(), true) {
      // Native failures are recorded as a pending exception rather than thrown across the native
      // boundary, so each native call is followed by this check.
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();

      // After the director is connected, this object is passed to
      // DelegateHolder.OnHoldSwigDirectorDelegates, and the memory manager is then asked for its
      // current transaction.
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mm = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
      mm.GetCurrentTransaction();
    }

    /// <summary>
    /// Serves both as the public entry point and as the base call from a subclass override.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
      // When a subclass overrides dwgInFields, the explicit variant calls the native
      // implementation directly, so a base.dwgInFields call from the override does not go through
      // native dispatch back into the override. For example, with MyParam overriding it, the
      // reflection check is true and the explicit call is made; on a plain instance the check is
      // false and the ordinary native entry is used.
      int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dwgInFieldsSwigExplicitOdDbImpAssocTrimmingBodyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dwgInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // The native int result is cast straight to OdResult with no range check.
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// Same explicit-or-virtual choice as dwgInFields; there is no result, so only the
    /// pending-exception check follows the call.
    /// </summary>
    public override void dwgOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dwgOutFieldsSwigExplicitOdDbImpAssocTrimmingBodyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dwgOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// DXF counterpart of dwgInFields, with the same choice between the explicit and the dispatched
    /// native entry.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
      int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3)) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dxfInFieldsSwigExplicitOdDbImpAssocTrimmingBodyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dxfInFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }

    /// <summary>
    /// DXF counterpart of dwgOutFields; a pending native exception is rethrown after the call.
    /// </summary>
    public override void dxfOutFields(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler pFiler, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId objectId) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dxfOutFieldsSwigExplicitOdDbImpAssocTrimmingBodyActionParam(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_dxfOutFields(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler.getCPtr(pFiler), QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(objectId));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each check pairs a method name with the swigMethodTypesN array of the same index, and on
    /// success fills swigDelegateN. For example, a subclass that overrides only dxfOutFields gets
    /// swigDelegate4 set and all sixteen others left null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("getDependencies", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_0(SwigDirectorMethodgetDependencies);
      if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_1(SwigDirectorMethoddwgInFields);
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_2(SwigDirectorMethoddwgOutFields);
      if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_3(SwigDirectorMethoddxfInFields);
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_4(SwigDirectorMethoddxfOutFields);
      // compareWith has two signatures, with and without a DwgVersion, and each is checked and
      // bound on its own.
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_5(SwigDirectorMethodcompareWith__SWIG_0);
      if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_6(SwigDirectorMethodcompareWith__SWIG_1);
      if (SwigDerivedClassHasMethod("dependentOnObjectId", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_7(SwigDirectorMethoddependentOnObjectId);
      // getObject is bound twice, once for the parameterless signature and once for the one taking
      // an OdDbCompoundObjectId, in delegates 8 and 10.
      if (SwigDerivedClassHasMethod("getObject", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_8(SwigDirectorMethodgetObject__SWIG_0);
      if (SwigDerivedClassHasMethod("createDependency", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_9(SwigDirectorMethodcreateDependency);
      if (SwigDerivedClassHasMethod("getObject", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_10(SwigDirectorMethodgetObject__SWIG_1);
      // setObject appears under six signatures, indices 11 to 16, each checked against its own
      // type array and bound to its own callback.
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_11(SwigDirectorMethodsetObject__SWIG_0);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_12(SwigDirectorMethodsetObject__SWIG_1);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_13(SwigDirectorMethodsetObject__SWIG_2);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_14(SwigDirectorMethodsetObject__SWIG_3);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_15(SwigDirectorMethodsetObject__SWIG_4);
      if (SwigDerivedClassHasMethod("setObject", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateOdDbImpAssocTrimmingBodyActionParam_16(SwigDirectorMethodsetObject__SWIG_5);
      // The delegates are passed by position, so their order here must match the native connect
      // signature; unset ones go in as null.
      DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimmingBodyActionParam_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
    }

    /// <summary>
    /// Looks the method up on the runtime type by exact parameter types, including non-public
    /// instance methods. IsSubclassOf is false for the type itself, so a method declared in this
    /// class or in a base class gives false, and only a declaration in a further subclass gives
    /// true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocTrimmingBodyActionParam));
      return hasDerivedMethod;
    }

    /// <summary>
    /// The dependency array wrapper is built with ownership false, so disposing it leaves the
    /// native array, which belongs to the native caller, untouched.
    /// </summary>
    private int SwigDirectorMethodgetDependencies(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds) {
      return (int)getDependencies(readDependenciesWanted, writeDependenciesWanted, new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray(dependencyIds, false));
    }

    /// <summary>
    /// The filer is resolved through GetRXObject, while the object id is wrapped with ownership
    /// true, so the managed wrapper is responsible for that native id.
    /// </summary>
    private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
      return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler), 
      		new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    }

    /// <summary>
    /// Exceptions thrown by the override are caught here and passed to the native side: the three
    /// Od error types go to throw_native_OdError, and any other exception is passed as its ToString
    /// text.
    /// </summary>
    private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
      try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler), 
      		new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// Mirrors the dwgInFields callback for a DXF filer; the override's result is returned to
    /// native code as a plain int.
    /// </summary>
    private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
      return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler), 
      		new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
    }

    /// <summary>
    /// Same exception translation as the DWG output callback, applied to the DXF override.
    /// </summary>
    private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler, global::System.IntPtr objectId) {
      try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler), 
      		new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(objectId, true));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
        DbConstraints_Globals.throw_native_OdError(exc);
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
      }
    }

    /// <summary>
    /// A zero pointer becomes a null argument, so an override can see compareWith(null, version).
    /// Otherwise the pointer is wrapped as the base OdDbImpAssocActionParam type without ownership,
    /// the int version is cast to DwgVersion, and the handle of the returned string array is given
    /// back.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_0(global::System.IntPtr bodyIDToCompare, int filerVersion) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false), (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)filerVersion)).Handle;
    }

    /// <summary>
    /// Single-argument overload: it does the same null mapping and non-owning wrap as the versioned
    /// one, but without a version.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodcompareWith__SWIG_1(global::System.IntPtr bodyIDToCompare) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdStringArray.getCPtr(compareWith((bodyIDToCompare == global::System.IntPtr.Zero) ? null : new OdDbImpAssocActionParam(bodyIDToCompare, false))).Handle;
    }

    /// <summary>
    /// The body sits in an immediately invoked Func so that the try block can return the handle.
    /// After reporting an exception to native code, each catch rethrows, because C# requires every
    /// path of the lambda to return or throw.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethoddependentOnObjectId() {
      return ((global::System.Func<global::System.IntPtr>)(() =>
      {
        try {
          // Only the raw handle of the returned id leaves this method; the managed OdDbObjectId
          // wrapper itself is not passed to native code.
          System.Runtime.InteropServices.HandleRef _tmp_ret_value = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(dependentOnObjectId());
          return _tmp_ret_value.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (global::System.Exception ex) {
          DbConstraints_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }))();
    }

    /// <summary>
    /// Parameterless getObject callback; it uses the same return-or-rethrow wrapper as
    /// dependentOnObjectId and hands back the raw handle of the id.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetObject__SWIG_0() {
      return ((global::System.Func<global::System.IntPtr>)(() =>
      {
        try {
          System.Runtime.InteropServices.HandleRef _tmp_ret_value = QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId.getCPtr(getObject());
          return _tmp_ret_value.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
          DbConstraints_Globals.throw_native_OdError(exc);
          throw exc;
        } catch (global::System.Exception ex) {
          DbConstraints_Globals.throw_native_exception_string(ex.ToString());
          throw ex;
        }
      }))();
    }

    /// <summary>
    /// Ownership differs per argument: actionId is wrapped with ownership false and subentId with
    /// ownership true, the compound id is resolved through GetRXObject, and the flags and
    /// dependencyOrder are passed unchanged.
    /// </summary>
    private int SwigDirectorMethodcreateDependency(global::System.IntPtr actionId, global::System.IntPtr compoundObjectId, global::System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder) {
      return (int)createDependency(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(compoundObjectId), new QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId(subentId, true), isReadDependency, isWriteDependency, dependencyOrder);
    }

    /// <summary>
    /// Resolves the compound id through GetRXObject and returns the override's result as an int.
    /// </summary>
    private int SwigDirectorMethodgetObject__SWIG_1(global::System.IntPtr object_) {
      return (int)getObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_));
    }

    /// <summary>
    /// In all six setObject callbacks, actionId is wrapped with ownership true, unlike in
    /// createDependency, and object_ is resolved through GetRXObject.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_0(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_), isReadDependency, isWriteDependency);
    }

    /// <summary>
    /// Three-argument form; it forwards isReadDependency only, so the override's own handling of
    /// the missing write flag applies.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_1(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_), isReadDependency);
    }

    /// <summary>
    /// Two-argument form; it passes neither dependency flag to the override.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_2(global::System.IntPtr actionId, global::System.IntPtr object_) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_));
    }

    /// <summary>
    /// Four-argument form bound to delegate 14; the arguments are converted the same way as in the
    /// index-11 callback.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_3(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_), isReadDependency, isWriteDependency);
    }

    /// <summary>
    /// Three-argument form bound to delegate 15; the arguments are converted the same way as in the
    /// index-12 callback.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_4(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_), isReadDependency);
    }

    /// <summary>
    /// Two-argument form bound to delegate 16; the arguments are converted the same way as in the
    /// index-13 callback.
    /// </summary>
    private int SwigDirectorMethodsetObject__SWIG_5(global::System.IntPtr actionId, global::System.IntPtr object_) {
      return (int)setObject(new QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId(actionId, true), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId>(object_));
    }

    /// <summary>
    /// Array index N gives the exact managed parameter types for check N in SwigDirectorConnect;
    /// GetMethod needs an exact match, so changing an override's parameter types means changing the
    /// matching array.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(bool), typeof(bool), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray) };
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId) };
    private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdDbImpAssocActionParam), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
    private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdDbImpAssocActionParam) };
    /// <summary>
    /// Empty arrays select the parameterless overloads, dependentOnObjectId and getObject.
    /// </summary>
    private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] {  };
    private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdDbSubentId), typeof(bool), typeof(bool), typeof(int) };
    private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
    private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
    private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };
    private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool), typeof(bool) };
    private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId), typeof(bool) };
    private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectId), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbCompoundObjectId) };

    /// <summary>
    /// Delegate signatures use native-facing types: objects travel as IntPtr, the DwgVersion enum
    /// as int, and results as int codes or raw handles.
    /// </summary>
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_0(bool readDependenciesWanted, bool writeDependenciesWanted, global::System.IntPtr dependencyIds);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_1(global::System.IntPtr pFiler, global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbImpAssocTrimmingBodyActionParam_2(global::System.IntPtr pFiler, global::System.IntPtr objectId);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_3(global::System.IntPtr pFiler, global::System.IntPtr objectId);
    public delegate void SwigDelegateOdDbImpAssocTrimmingBodyActionParam_4(global::System.IntPtr pFiler, global::System.IntPtr objectId);
    /// <summary>
    /// Both compareWith callbacks return an IntPtr, which is the handle of the string array
    /// produced by the override.
    /// </summary>
    public delegate global::System.IntPtr SwigDelegateOdDbImpAssocTrimmingBodyActionParam_5(global::System.IntPtr bodyIDToCompare, int filerVersion);
    public delegate global::System.IntPtr SwigDelegateOdDbImpAssocTrimmingBodyActionParam_6(global::System.IntPtr bodyIDToCompare);
    public delegate global::System.IntPtr SwigDelegateOdDbImpAssocTrimmingBodyActionParam_7();
    public delegate global::System.IntPtr SwigDelegateOdDbImpAssocTrimmingBodyActionParam_8();
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_9(global::System.IntPtr actionId, global::System.IntPtr compoundObjectId, global::System.IntPtr subentId, bool isReadDependency, bool isWriteDependency, int dependencyOrder);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_10(global::System.IntPtr object_);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_11(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_12(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_13(global::System.IntPtr actionId, global::System.IntPtr object_);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_14(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency, bool isWriteDependency);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_15(global::System.IntPtr actionId, global::System.IntPtr object_, bool isReadDependency);
    public delegate int SwigDelegateOdDbImpAssocTrimmingBodyActionParam_16(global::System.IntPtr actionId, global::System.IntPtr object_);
  }

}
