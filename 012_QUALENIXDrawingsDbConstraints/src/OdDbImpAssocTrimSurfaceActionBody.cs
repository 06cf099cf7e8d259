/*
 * Wraps a native trim-surface action body in a managed class and lets a managed subclass override
 * virtual methods that native code calls back. The constructor creates the native object.
 * SwigDirectorConnect then uses reflection to find which of fourteen method signatures a subclass
 * redeclares, and hands the native side delegates for just those. The public overrides forward
 * calls to native entry points and rethrow any pending native exception as a managed one. The
 * private SwigDirectorMethod handlers wrap native pointers as managed objects, call the virtual
 * method, and report managed exceptions back to the native side. Dispose deletes the native object
 * only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {

using global::System;
using global::System.Runtime.InteropServices;
using global::QUALENIX.Kernel.TD_RootIntegrated;
using global::QUALENIX.Drawings.TD_DbCoreIntegrated;
using global::QUALENIX.Drawings.TD_3DSolidHistory;

public class OdDbImpAssocTrimSurfaceActionBody : OdDbImpAssocPathBasedSurfaceActionBody {
  /// <summary>
  /// Pointer to the native object typed for this class; the base wrapper receives the upcast
  /// pointer instead. Dispose resets it to a zero handle, after which getCPtr returns that zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the subclass overrides the matching method. Keeping the
  /// created delegates in fields keeps them reachable as long as this object, so the garbage
  /// collector does not collect a callback the native side still holds.
  /// </summary>
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_9 swigDelegate9;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_10 swigDelegate10;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_11 swigDelegate11;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_12 swigDelegate12;
  private SwigDelegateOdDbImpAssocTrimSurfaceActionBody_13 swigDelegate13;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocTrimSurfaceActionBody(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocTrimSurfaceActionBody obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The zero-handle check makes a second Dispose call skip the native delete. Clearing swigCMemOwn
  /// before the delete ensures this wrapper deletes the native object at most once. base.Dispose
  /// runs on every path so the base wrapper can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocTrimSurfaceActionBody(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The chained constructor has already set
  /// swigCPtr, which SwigDirectorConnect needs. Any exception raised during native creation is
  /// thrown before any callbacks are connected.
  /// </summary>
  public OdDbImpAssocTrimSurfaceActionBody() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocTrimSurfaceActionBody(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // When a subclass overrides dwgInFields, a base call from that override arrives here and must
    // take the explicit native entry, which runs this class's native implementation directly. The
    // plain virtual entry would dispatch through the connected delegate back into the subclass
    // override and recurse. The native int result is cast to OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dwgInFieldsSwigExplicitOdDbImpAssocTrimSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Same dispatch rule as dwgInFields, with the DWG write check keyed on swigMethodTypes2.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dwgOutFieldsSwigExplicitOdDbImpAssocTrimSurfaceActionBody(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // DXF read follows the same explicit-versus-virtual choice, using swigMethodTypes3 for the
    // override check.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dxfInFieldsSwigExplicitOdDbImpAssocTrimSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dxfOutFieldsSwigExplicitOdDbImpAssocTrimSurfaceActionBody(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void evaluateOverride(OdDbObjectId parentActionId) {
    // The override check uses swigMethodTypes13, the same array SwigDirectorConnect uses for
    // delegate 13. Both places must change together if the signature changes.
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13)) DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_evaluateOverrideSwigExplicitOdDbImpAssocTrimSurfaceActionBody(swigCPtr, OdDbObjectId.getCPtr(parentActionId)); else DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_evaluateOverride(swigCPtr, OdDbObjectId.getCPtr(parentActionId));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each check creates a delegate only when the runtime type redeclares that exact signature. The
  /// native connect call takes all fourteen slots in a fixed order, so delegate indices,
  /// swigMethodTypes indices and argument positions must stay aligned. A null slot leaves the
  /// native behaviour in place for that method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dependentObjectClonedOverride", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_0(SwigDirectorMethoddependentObjectClonedOverride);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_1(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_2(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_3(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_4(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("addMoreObjectsToDeepCloneOverride", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_5(SwigDirectorMethodaddMoreObjectsToDeepCloneOverride);
    // compareWith has two overloads. swigMethodTypes6 and swigMethodTypes7 tell them apart, so
    // each overload is detected and connected on its own.
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_6(SwigDirectorMethodcompareWith__SWIG_0);
    if (SwigDerivedClassHasMethod("compareWith", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_7(SwigDirectorMethodcompareWith__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_8(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("auditAssociativeDataOverride", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_9(SwigDirectorMethodauditAssociativeDataOverride);
    if (SwigDerivedClassHasMethod("collectPersSubentNamingDataOverride", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_10(SwigDirectorMethodcollectPersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("clonePersSubentNamingDataOverride", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_11(SwigDirectorMethodclonePersSubentNamingDataOverride);
    if (SwigDerivedClassHasMethod("getArrayEntity", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_12(SwigDirectorMethodgetArrayEntity);
    if (SwigDerivedClassHasMethod("evaluateOverride", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbImpAssocTrimSurfaceActionBody_13(SwigDirectorMethodevaluateOverride);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocTrimSurfaceActionBody_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods of the runtime type. It reports an override only when the declaring type is a strict
  /// subclass of this class. Example: for a subclass that redeclares dwgInFields, DeclaringType is
  /// that subclass, so the result is true. For a method it leaves alone, DeclaringType is this
  /// class or an ancestor, so the result is false. A plain instance of this class gets false for
  /// every method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocTrimSurfaceActionBody));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps each raw pointer with Helpers.GetRXObject, calls the virtual method, and casts its
  /// OdResult to int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddependentObjectClonedOverride(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone) {
    return (int) dependentObjectClonedOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), Helpers.GetRXObject<OdDbAssocDependency>(dependency), Helpers.GetRXObject<OdDbObject>(original), Helpers.GetRXObject<OdDbObject>(clone));
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
  }

  /// <summary>
  /// Exceptions must not cross back into native code as managed exceptions. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go back through throw_native_OdError, and any other exception goes
  /// back as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler));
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

  /// <summary>
  /// Mirrors the DWG read handler: wraps the native DXF filer, calls dxfInFields and casts the
  /// result to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
  }

  /// <summary>
  /// Uses the same exception mapping as the DWG write handler, with the DXF filer wrapped from its
  /// pointer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler));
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

  /// <summary>
  /// idMap arrives packed. director_UnpackData splits it into the mapping's object pointer and a
  /// second pointer later used for the update call. The mapping is passed by ref, so the override
  /// may replace it. The id array wraps the caller's pointer with ownership false, so disposing the
  /// wrapper leaves the native array alone.
  /// </summary>
  private int SwigDirectorMethodaddMoreObjectsToDeepCloneOverride(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone) {
  IntPtr swig_row_ptr_rxobject_idMap;
  IntPtr swig_row_ptr_with_row_ptr_rxobject_idMap;
  OdSwigDirectorHelper.director_UnpackData(idMap, out swig_row_ptr_rxobject_idMap, out swig_row_ptr_with_row_ptr_rxobject_idMap);
  OdDbIdMapping idMap_proxy0 = Helpers.GetRXObject<OdDbIdMapping>(swig_row_ptr_rxobject_idMap, false, true);
    try {
      return (int)addMoreObjectsToDeepCloneOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), ref idMap_proxy0, new OdDbObjectIdArray(additionalObjectsToClone, false));
    } finally {
    // After the call, the proxy's current handle is compared with the unpacked pointer. Only when
    // the override swapped in a different mapping is the update function called to pass it back.
    // freeData runs in every case, including when the override throws.
    IntPtr tmp = OdDbIdMapping.getCPtr(idMap_proxy0).Handle;
    if (swig_row_ptr_rxobject_idMap != tmp) OdSwigDirectorHelper.director_callUpdateFunction(swig_row_ptr_with_row_ptr_rxobject_idMap, tmp);
    OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument, and filerVersion is cast to DwgVersion. The handle of
  /// the returned string array is what the native caller receives.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_0(IntPtr paramIDToCompare, int filerVersion) {
    return OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false), (DwgVersion)filerVersion)).Handle;
  }

  /// <summary>
  /// Same as the versioned overload but without a version argument. The handle of the returned
  /// array is passed straight back.
  /// </summary>
  private IntPtr SwigDirectorMethodcompareWith__SWIG_1(IntPtr paramIDToCompare) {
    return OdStringArray.getCPtr(compareWith((paramIDToCompare == IntPtr.Zero) ? null : new OdDbImpAssocActionBody(paramIDToCompare, false))).Handle;
  }

  /// <summary>
  /// The two ints are cast to OdDb_SaveType and DwgVersion. A zero audit-info pointer becomes null,
  /// so an override must accept a null audit argument.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(IntPtr pObj, int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad(Helpers.GetRXObject<OdDbObject>(pObj), (OdDb_SaveType)format, (DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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
      auditAssociativeDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), out parentActionHandling);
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

  /// <summary>
  /// Both arrays wrap the native pointers with ownership false, so the native caller keeps
  /// responsibility for freeing them.
  /// </summary>
  private void SwigDirectorMethodcollectPersSubentNamingDataOverride(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds) {
    try {
      collectPersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), new OdDbPersStepIdArray(stepIds, false), new OdDbPersSubentIdArray(persSubentIds, false));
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

  /// <summary>
  /// A zero cloner pointer is passed to the override as null, and the cloner wrapper does not own
  /// the native object.
  /// </summary>
  private void SwigDirectorMethodclonePersSubentNamingDataOverride(IntPtr thisBody, IntPtr apsmc) {
    try {
      clonePersSubentNamingDataOverride(Helpers.GetRXObject<OdDbAssocActionBody>(thisBody), (apsmc == IntPtr.Zero) ? null : new OdDbAssocPersSubentManagerCloner(apsmc, false));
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

  /// <summary>
  /// Because the handler returns a value, each catch reports the error to the native side and then
  /// rethrows, so no path ends without a return or a throw. The parent id is wrapped with ownership
  /// true, unlike the pointer wrappers elsewhere in this file.
  /// </summary>
  private IntPtr SwigDirectorMethodgetArrayEntity(IntPtr parentActionId) {
    Func<IntPtr> impl = () =>  { 
    try {
      // The handle of the OdDbObjectId returned by getArrayEntity is what goes back to native
      // code.
      IntPtr ret = (IntPtr)OdDbObjectId.getCPtr(getArrayEntity(new OdDbObjectId(parentActionId, true))).Handle;
      return ret;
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
  };
    return impl();
  }

  /// <summary>
  /// Wraps the parent id with ownership true, as the getArrayEntity handler does, then applies the
  /// usual exception mapping.
  /// </summary>
  private void SwigDirectorMethodevaluateOverride(IntPtr parentActionId) {
    try {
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

  /// <summary>
  /// The delegate signatures mirror the native callback parameter lists. Their numbering must match
  /// the connect call order and the swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocTrimSurfaceActionBody_0(IntPtr thisBody, IntPtr dependency, IntPtr original, IntPtr clone);
  public delegate int SwigDelegateOdDbImpAssocTrimSurfaceActionBody_1(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_2(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocTrimSurfaceActionBody_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_4(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocTrimSurfaceActionBody_5(IntPtr thisBody, IntPtr idMap, IntPtr additionalObjectsToClone);
  public delegate IntPtr SwigDelegateOdDbImpAssocTrimSurfaceActionBody_6(IntPtr paramIDToCompare, int filerVersion);
  public delegate IntPtr SwigDelegateOdDbImpAssocTrimSurfaceActionBody_7(IntPtr paramIDToCompare);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_8(IntPtr pObj, int format, int version, IntPtr pAuditInfo);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_9(IntPtr thisBody, OdDbAssocStatus parentActionHandling);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_10(IntPtr thisBody, IntPtr stepIds, IntPtr persSubentIds);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_11(IntPtr thisBody, IntPtr apsmc);
  public delegate IntPtr SwigDelegateOdDbImpAssocTrimSurfaceActionBody_12(IntPtr parentActionId);
  public delegate void SwigDelegateOdDbImpAssocTrimSurfaceActionBody_13(IntPtr parentActionId);

  /// <summary>
  /// The exact parameter lists used by the reflection lookup. A subclass method with different
  /// parameter types is not detected and stays unconnected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocDependency), typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter. A plain type would make GetMethod miss
  /// the by-ref signature.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbIdMapping).MakeByRefType(), typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbImpAssocActionBody), typeof(DwgVersion) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbImpAssocActionBody) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbObject), typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// The by-ref OdDbAssocStatus type matches an out parameter, since reflection treats out and ref
  /// parameters as the same by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocStatus).MakeByRefType() };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbPersStepIdArray), typeof(OdDbPersSubentIdArray) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbAssocActionBody), typeof(OdDbAssocPersSubentManagerCloner) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbObjectId) };
}

}
