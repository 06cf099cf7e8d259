/*
 * Wraps a native associative-array modify-parameters object so managed code can call its methods
 * and a managed subclass can override ten of its virtual methods, which native code then calls
 * back. The constructor creates the native object, then SwigDirectorConnect uses reflection to
 * find which of those methods the runtime type overrides and hands the native side a delegate for
 * each one. The public getItems, CalculateDefaultMatrix and GetItemByLocator bodies call the
 * "SwigExplicit" native entry when a subclass overrides the method, and the plain virtual entry
 * otherwise. After every native call the pending-exception slot is checked and any stored error is
 * rethrown as a managed exception. Dispose deletes the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX.Drawings.DbConstraints {
  public class OdDbImpAssocArrayModifyParameters : OdDbImpAssocArrayParameters {
    /// <summary>
    /// The constructor gives the base wrapper an upcast pointer and keeps the raw pointer for this
    /// class's own native calls, with cMemoryOwn deciding whether Dispose deletes it. getCPtr
    /// returns a zero handle for a null wrapper, so a null argument reaches native code as a null
    /// pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public OdDbImpAssocArrayModifyParameters(System.IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_SWIGUpcast(cPtr), cMemoryOwn) {    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);  }[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbImpAssocArrayModifyParameters obj) {    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;  }
  

  
  
  /// <summary>
  /// Delegates are stored in fields so they stay reachable while native code holds function
  /// pointers to them. A field stays null when the runtime type does not override the matching
  /// method.
  /// </summary>
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_0 swigDelegate0;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_1 swigDelegate1;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_2 swigDelegate2;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_3 swigDelegate3;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_4 swigDelegate4;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_5 swigDelegate5;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_6 swigDelegate6;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_7 swigDelegate7;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_8 swigDelegate8;
  private OdDbImpAssocArrayModifyParameters.SwigDelegateOdDbImpAssocArrayModifyParameters_9 swigDelegate9;
  private object locker = new object();

  
  /// <summary>
  /// Runs under a lock on the instance. The handle is zeroed even when the object is not owned, and
  /// base.Dispose always runs, so the base wrapper releases its own state too.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != System.IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          // The ownership flag is cleared before the delete, so a second Dispose finds either a
          // zero handle or a false flag and never deletes the native object twice.
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocArrayModifyParameters(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Objects built this way own their native instance (true). Order matters: the native object must
  /// exist before SwigDirectorConnect passes swigCPtr to the connect call, and a native
  /// construction error is thrown before any delegates are wired.
  /// </summary>
  public OdDbImpAssocArrayModifyParameters() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocArrayModifyParameters(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// In a subclass that overrides getItems, this body runs through a base call, so the explicit
  /// entry runs the native implementation directly instead of dispatching back into the override.
  /// The items array is passed by handle, and native code fills it.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items, bool bDoCopy) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getItems", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_getItemsSwigExplicitOdDbImpAssocArrayModifyParameters__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_getItems__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without bDoCopy is matched through swigMethodTypes6, so an override of only one
  /// getItems overload selects the explicit entry only for that overload.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("getItems", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_getItemsSwigExplicitOdDbImpAssocArrayModifyParameters__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_getItems__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items)));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native matrix is wrapped with ownership true, so disposing the returned OdGeMatrix3d
  /// deletes the native copy.
  /// </summary>
  protected override QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d CalculateDefaultMatrix(OdDbItemLocator arg0) { global::System.IntPtr cPtr = SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_CalculateDefaultMatrixSwigExplicitOdDbImpAssocArrayModifyParameters(swigCPtr, OdDbItemLocator.getCPtr(arg0)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_CalculateDefaultMatrix(swigCPtr, OdDbItemLocator.getCPtr(arg0));
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(cPtr, true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret; }

  /// <summary>
  /// The item's current native pointer (zero for null) is passed by reference, and cPtrI keeps the
  /// incoming value so the finally block can tell whether native code replaced it.
  /// </summary>
  protected override QUALENIX.Kernel.TD_RootIntegrated.OdResult GetItemByLocator(OdDbItemLocator locator, ref OdDbAssocArrayItem pItem) { global::System.IntPtr cPtr = (pItem == null) ? global::System.IntPtr.Zero : OdDbAssocArrayItem.getCPtr(pItem).Handle; global::System.IntPtr cPtrI = cPtr;
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_GetItemByLocatorSwigExplicitOdDbImpAssocArrayModifyParameters(swigCPtr, OdDbItemLocator.getCPtr(locator), ref cPtr) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_GetItemByLocator(swigCPtr, OdDbItemLocator.getCPtr(locator), ref cPtr));
      if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // This also runs when an exception is thrown. A zero pointer sets pItem to null. A new
      // pointer gets a fresh wrapper from GetRXObject. An unchanged pointer leaves the caller's
      // object in place. For example, null going in and a pointer coming back out produces a new
      // wrapper.
      if(cPtr == global::System.IntPtr.Zero)
        pItem = null;
      else if(cPtr != cPtrI)
        pItem = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(cPtr, true, true);
    } }

  /// <summary>
  /// Each check uses the same type array as the matching public or director method, so overloads
  /// such as the two getItems are told apart. All ten slots are passed in a fixed order, and those
  /// for methods that are not overridden stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocArrayModifyParameters_0(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocArrayModifyParameters_1(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocArrayModifyParameters_2(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocArrayModifyParameters_3(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocArrayModifyParameters_4(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocArrayModifyParameters_5(SwigDirectorMethodgetItems__SWIG_0);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocArrayModifyParameters_6(SwigDirectorMethodgetItems__SWIG_1);
    if (SwigDerivedClassHasMethod("getItemPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocArrayModifyParameters_7(SwigDirectorMethodgetItemPosition);
    if (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocArrayModifyParameters_8(SwigDirectorMethodGetItemByLocator);
    if (SwigDerivedClassHasMethod("CalculateDefaultMatrix", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocArrayModifyParameters_9(SwigDirectorMethodCalculateDefaultMatrix);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocArrayModifyParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods of the runtime type. The result is true only when the declaring type is a strict
  /// subclass. On a plain instance of this class the declaring type is this class itself,
  /// IsSubclassOf returns false, and the native implementation is used.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocArrayModifyParameters));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback: the filer pointer is wrapped without ownership, and the override's OdResult
  /// is returned as an int. Unlike the void callbacks, this one catches no exceptions.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Exceptions from the override are not allowed to propagate into native code. The three
  /// OdError-family types are handed to throw_native_OdError, and any other exception is passed as
  /// its text through throw_native_exception_string.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as the DWG input callback, applied to a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Same exception translation as dwgOutFields, applied to the DXF output override.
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
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The format and version arrive as ints and are cast back to OdDb_SaveType and DwgVersion before
  /// the override runs. The parameters pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(global::System.IntPtr pAssocArrayParam, int format, int version) {
    try {
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayParameters>(pAssocArrayParam, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DbConstraints_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DbConstraints_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The items array is wrapped without ownership, so the override fills the caller's native array
  /// and disposing the wrapper leaves that array alone.
  /// </summary>
  private int SwigDirectorMethodgetItems__SWIG_0(global::System.IntPtr items, bool bDoCopy) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false), bDoCopy);
  }

  private int SwigDirectorMethodgetItems__SWIG_1(global::System.IntPtr items) {
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false));
  }

  /// <summary>
  /// The locator, point and matrix are all non-owning wrappers, so anything the override writes
  /// into position or xform goes straight into the caller's native objects.
  /// </summary>
  private int SwigDirectorMethodgetItemPosition(global::System.IntPtr locator, global::System.IntPtr position, global::System.IntPtr xform) {
    return (int)getItemPosition(new OdDbItemLocator(locator, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(xform, false));
  }

  /// <summary>
  /// pItem is a packed reference. director_UnpackData splits it into the current item pointer
  /// (cPtr) and a value (cj) that is later passed to the update call.
  /// </summary>
  private int SwigDirectorMethodGetItemByLocator(global::System.IntPtr locator, global::System.IntPtr pItem) {
    global::System.IntPtr cPtr;
    global::System.IntPtr cj;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pItem, out cPtr, out cj);
    // Wrapped through GetRXObject with the same flags that the managed GetItemByLocator uses for a
    // returned item.
    OdDbAssocArrayItem pItemRefTmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(cPtr, true, true);
    OdDbAssocArrayItem pItemRef = pItemRefTmp;
    try {
      return (int)GetItemByLocator(new OdDbItemLocator(locator, false), ref pItemRef);
    }
    finally {
      // A null pItemRef gives a zero handle here, so an override that clears a non-null item is
      // reported through the update call with a zero pointer.
      global::System.IntPtr cjRef = OdDbAssocArrayItem.getCPtr(pItemRef).Handle;
      if (cPtr != cjRef) {
        // Called only when the override changed the reference, passing the new native pointer back
        // through cj. The packed data is freed in every case, including when the override throws.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cj, cjRef);
      }
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pItem);
    }
  }

  /// <summary>
  /// The body runs inside a lambda that returns a pointer, so each catch must end in a throw after
  /// signalling the native error, because every path has to return or throw. The returned value is
  /// the raw handle of the override's managed matrix.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodCalculateDefaultMatrix(global::System.IntPtr arg0) {
    return new System.Func<System.IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __ref = QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(CalculateDefaultMatrix(new OdDbItemLocator(arg0, false)));
        return __ref.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DbConstraints_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DbConstraints_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// These parameter signatures drive the reflection lookups. Entries 0 and 1, and 2 and 3, are
  /// identical because the matching methods differ only by name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(OdDbAssocArrayParameters), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator), typeof(bool) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDbItemLocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  /// <summary>
  /// MakeByRefType matches the ref parameter of GetItemByLocator. A plain OdDbAssocArrayItem type
  /// would fail to match it.
  /// </summary>
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDbItemLocator), typeof(OdDbAssocArrayItem).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(OdDbItemLocator) };
  /// <summary>
  /// The delegate signatures mirror the director methods: native objects travel as IntPtr, enums as
  /// int, and OdResult values as int.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_0(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyParameters_1(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_2(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyParameters_3(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocArrayModifyParameters_4(global::System.IntPtr pAssocArrayParam, int format, int version);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_5(global::System.IntPtr items, bool bDoCopy);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_6(global::System.IntPtr items);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_7(global::System.IntPtr locator, global::System.IntPtr position, global::System.IntPtr xform);
  public delegate int SwigDelegateOdDbImpAssocArrayModifyParameters_8(global::System.IntPtr locator, global::System.IntPtr pItem);
  public delegate global::System.IntPtr SwigDelegateOdDbImpAssocArrayModifyParameters_9(global::System.IntPtr arg0);
}
}
