/*
 * Wraps a native loft-parameters object in a managed class so callers can set continuity and
 * bulge, query array items, item locators and matrices, and so subclasses can override selected
 * virtual methods that native code calls back into. Each constructor creates the native object,
 * rethrows any pending native exception, and only then registers callback delegates through
 * SwigDirectorConnect. Public wrappers pass swigCPtr to DbConstraints_GlobalsPINVOKE and check
 * SWIGPendingException after every call. The SwigDirectorMethod callbacks turn raw pointers back
 * into managed wrappers and call the virtual method. Dispose deletes the native object once, and
 * only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.DbConstraints {
using System;
using System.Runtime.InteropServices;

public class OdDbImpAssocLoftParameters : OdDbImpAssocArrayParameters {
  /// <summary>
  /// Native pointer for this level of the hierarchy. HandleRef keeps this wrapper reachable for the
  /// length of each P/Invoke call that receives it. Dispose resets it to a zero handle, so a later
  /// Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbImpAssocLoftParameters(IntPtr cPtr, bool cMemoryOwn) : base(DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbImpAssocLoftParameters obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before calling delete means a repeated or concurrent Dispose cannot
  /// delete the same native object twice. base.Dispose runs on every call, including when this
  /// level was already cleared, so the base releases its own state independently.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DbConstraints_GlobalsPINVOKE.delete_OdDbImpAssocLoftParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership because the native object is freshly created. The pending-exception
  /// check comes before SwigDirectorConnect, so a failed native construction throws before any
  /// callback delegates are attached.
  /// </summary>
  public OdDbImpAssocLoftParameters(short continuity, double bulge) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocLoftParameters__SWIG_0(continuity, bulge), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same construction sequence as the two-argument constructor, using the native constructor that
  /// takes only continuity.
  /// </summary>
  public OdDbImpAssocLoftParameters(short continuity) : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocLoftParameters__SWIG_1(continuity), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Same construction sequence, using the parameterless native constructor.
  /// </summary>
  public OdDbImpAssocLoftParameters() : this(DbConstraints_GlobalsPINVOKE.new_OdDbImpAssocLoftParameters__SWIG_2(), true) {
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// pErrorMessage is copied into a Unicode CoTaskMem buffer, and native code receives the pointer
  /// by reference. If native code replaces the pointer, the new text is read back into
  /// pErrorMessage. A null pErrorMessage starts as a zero pointer, and it is only replaced if
  /// native code supplies one.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setContinuity(OdDbImpAssocLoftParameters_ProfileType type, short continuity, string expression, string evaluatorId, ref string pErrorMessage) {
	IntPtr intPtrErrorMessage = Marshal.StringToCoTaskMemUni(pErrorMessage);
	IntPtr originalErrorMessage = intPtrErrorMessage;
	try {
		// The profile type enum crosses the boundary as its integer value, and the native int
		// result is cast back to OdResult.
		int returnValue = DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_setContinuity(swigCPtr, (int)type, continuity, expression, evaluatorId, ref intPtrErrorMessage);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
	} finally {
		// An unchanged pointer means native code left the message alone, so the caller's string is
		// kept as passed.
		if (intPtrErrorMessage != originalErrorMessage){
			pErrorMessage = Marshal.PtrToStringUni(intPtrErrorMessage);
		}
		Marshal.FreeCoTaskMem(intPtrErrorMessage);
	}
  }

  /// <summary>
  /// Follows the same error-message round trip as setContinuity, with a double bulge in place of
  /// the short continuity.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setBulge(OdDbImpAssocLoftParameters_ProfileType type, double bulge, string expression, string evaluatorId, ref string pErrorMessage) {
	IntPtr intPtrErrorMessage = Marshal.StringToCoTaskMemUni(pErrorMessage);
	IntPtr originalErrorMessage = intPtrErrorMessage;
	try {
		int returnValue = DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_setBulge(swigCPtr, (int)type, bulge, expression, evaluatorId, ref intPtrErrorMessage);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
	} finally {
		if (intPtrErrorMessage != originalErrorMessage){
			pErrorMessage = Marshal.PtrToStringUni(intPtrErrorMessage);
		}
		Marshal.FreeCoTaskMem(intPtrErrorMessage);
	}
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items, bool bDoCopy) {
    // swigMethodTypes5 matches the (array, bool) overload. When a subclass redeclares it, the
    // explicit native entry point is called, which runs the native implementation directly instead
    // of dispatching back to the managed override. The array is passed by its native pointer, not
    // copied.
    int returnValue = SwigDerivedClassHasMethod("getItems", swigMethodTypes5) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getItemsSwigExplicitOdDbImpAssocLoftParameters__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getItems__SWIG_0(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items), bDoCopy);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult getItems(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator items) {
    // Same dispatch as the two-argument overload, but checked against swigMethodTypes6, so
    // overriding one overload does not change the route taken by the other.
    int returnValue = SwigDerivedClassHasMethod("getItems", swigMethodTypes6) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getItemsSwigExplicitOdDbImpAssocLoftParameters__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getItems__SWIG_1(swigCPtr, OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator.getCPtr(items));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
  }

  public virtual OdDbItemLocator getCanonicalForm(OdDbItemLocator locator) {
    // The returned native locator is wrapped with ownership true, so disposing the returned
    // OdDbItemLocator releases it.
    OdDbItemLocator ret = new OdDbItemLocator(SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes9) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getCanonicalFormSwigExplicitOdDbImpAssocLoftParameters(swigCPtr, OdDbItemLocator.getCPtr(locator)) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_getCanonicalForm(swigCPtr, OdDbItemLocator.getCPtr(locator)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setOwner(OdDbAssocActionBody pOwner) {
    // The owner is passed as its native pointer, and the native status code is returned as
    // OdResult.
    int returnValue = DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_setOwner(swigCPtr, OdDbAssocActionBody.getCPtr(pOwner));
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
  }

  public void setInputVariables(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray sourceEntites, short continuity, double bulge) {
    // The object id array is passed as a raw IntPtr taken from its HandleRef, together with the
    // continuity and bulge values.
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_setInputVariables(swigCPtr, QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbObjectIdArray.getCPtr(sourceEntites).Handle, continuity, bulge);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pItem is in/out. Its current native handle is remembered in portpItem so the finally block can
  /// tell what native code did with it.
  /// </summary>
  protected override QUALENIX.Kernel.TD_RootIntegrated.OdResult GetItemByLocator(OdDbItemLocator locator, ref OdDbAssocArrayItem pItem) {
	var portpItem = OdDbAssocArrayItem.getCPtr(pItem);
	IntPtr intPtrpItem = portpItem.Handle;
	try {
    int returnValue = SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8) ? DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_GetItemByLocatorSwigExplicitOdDbImpAssocLoftParameters(swigCPtr, OdDbItemLocator.getCPtr(locator), ref intPtrpItem) : DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_GetItemByLocator(swigCPtr, OdDbItemLocator.getCPtr(locator), ref intPtrpItem);
		if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)returnValue;
	} finally {
		// This runs in finally, so pItem is updated even when a pending exception is rethrown. A
		// zero result clears pItem. A different handle gets a new wrapper: for example, a start of
		// 0x10 and a result of 0x20 replaces pItem. A result equal to the original keeps the
		// existing wrapper.
		if (intPtrpItem == IntPtr.Zero) {
			pItem = null;
		} else if (intPtrpItem != portpItem.Handle) {
			pItem = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(intPtrpItem, true, true);
		}
	}
}

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d calculateDefaultMatrix(OdDbItemLocator locator) {
    // The native matrix returned by value is wrapped with ownership true, so the new OdGeMatrix3d
    // frees it.
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_calculateDefaultMatrix(swigCPtr, OdDbItemLocator.getCPtr(locator)), true);
    if (DbConstraints_GlobalsPINVOKE.SWIGPendingException.Pending) throw DbConstraints_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created for one of the ten overridable methods only if the runtime type
  /// redeclares that method. The rest stay null when passed to director_connect. The delegates are
  /// stored in fields so the garbage collector does not reclaim them while native code still holds
  /// their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbImpAssocLoftParameters_0(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbImpAssocLoftParameters_1(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbImpAssocLoftParameters_2(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbImpAssocLoftParameters_3(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbImpAssocLoftParameters_4(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbImpAssocLoftParameters_5(SwigDirectorMethodgetItems__SWIG_0);
    if (SwigDerivedClassHasMethod("getItems", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbImpAssocLoftParameters_6(SwigDirectorMethodgetItems__SWIG_1);
    if (SwigDerivedClassHasMethod("getItemPosition", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbImpAssocLoftParameters_7(SwigDirectorMethodgetItemPosition);
    if (SwigDerivedClassHasMethod("GetItemByLocator", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbImpAssocLoftParameters_8(SwigDirectorMethodGetItemByLocator);
    if (SwigDerivedClassHasMethod("getCanonicalForm", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbImpAssocLoftParameters_9(SwigDirectorMethodgetCanonicalForm);
    DbConstraints_GlobalsPINVOKE.OdDbImpAssocLoftParameters_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup uses the exact parameter types, covers public and non-public instance methods,
    // and returns the most-derived declaration for that signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A plain OdDbImpAssocLoftParameters yields false, because a type is not a subclass of itself,
    // and methods declared in base classes also yield false. A class MyLoft that overrides
    // getItems(array, bool) has DeclaringType MyLoft, which gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbImpAssocLoftParameters));
    return hasDerivedMethod;
  }

  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // The native filer pointer is wrapped as an OdDbDwgFiler, and the OdResult from the virtual
    // call goes back to native code as an int.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Exceptions must not leave this callback into the native caller. OdError and its input variants
  /// are rethrown natively as OdError, and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    // Same as the DWG-in callback, but the pointer is wrapped as an OdDbDxfFiler for the DXF-in
    // override.
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Uses the same exception translation as dwgOutFields, applied to the DXF filer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodcomposeForLoad(IntPtr pAssocArrayParam, int format, int version) {
    try {
      // Format and version arrive as ints and are cast back to OdDb_SaveType and DwgVersion before
      // the override is called.
      composeForLoad(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayParameters>(pAssocArrayParam, false, false), (QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DbConstraints_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DbConstraints_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodgetItems__SWIG_0(IntPtr items, bool bDoCopy) {
    // The array wrapper is created without ownership, so disposing it cannot free an array that
    // belongs to the native caller.
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false), bDoCopy);
  }

  private int SwigDirectorMethodgetItems__SWIG_1(IntPtr items) {
    // Non-owning wrapper as in the two-argument callback. It feeds the one-argument getItems
    // overload.
    return (int)getItems(new OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator(items, false));
  }

  private int SwigDirectorMethodgetItemPosition(IntPtr locator, IntPtr position, IntPtr xform) {
    // All three arguments are wrapped without ownership around the caller's native locator, point
    // and matrix objects.
    return (int)getItemPosition(new OdDbItemLocator(locator, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(position, false), new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(xform, false));
  }

  private int SwigDirectorMethodGetItemByLocator(IntPtr locator, IntPtr pItem) {
	IntPtr oldObjectHandle;
	IntPtr oldObjectLockObject;
	// pItem is a packed block, not a bare item pointer. It is split into the current item handle
	// and a lock object, which is later used to report a replacement back to native code.
	QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pItem, out oldObjectHandle, out oldObjectLockObject);
	OdDbAssocArrayItem item = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAssocArrayItem>(oldObjectHandle, true, true);
	try {
			return (int)GetItemByLocator(new OdDbItemLocator(locator, false), ref item);
		}
	finally {
		IntPtr newObjectHandle = OdDbAssocArrayItem.getCPtr(item).Handle;
		// If the override assigned a different item to the ref parameter, the new handle is passed
		// back through the lock object. An unchanged handle needs no update. freeData always runs
		// afterwards to release the packed block.
		if (oldObjectHandle != newObjectHandle) {
			QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(oldObjectLockObject, newObjectHandle);
		}
		QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pItem);
	}
}

  private IntPtr SwigDirectorMethodgetCanonicalForm(IntPtr locator) {
    // The lambda lets each catch branch first report the exception to native code and then
    // rethrow, since the method must otherwise either return a handle or throw.
    return (new Func<IntPtr>(() => {
      try {
        var returnHandle = getCanonicalForm(new OdDbItemLocator(locator, false));
        // Returns the native pointer behind the locator that the override produced.
        return OdDbItemLocator.getCPtr(returnHandle).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DbConstraints_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (global::System.Exception ex) {
        DbConstraints_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    })).Invoke();
  }

  /// <summary>
  /// The delegate signatures mirror the native callback slots: delegate n pairs with swigDelegate
  /// n, swigMethodTypes n, and position n in director_connect. Native object arguments cross the
  /// boundary as IntPtr, and enums and results as int.
  /// </summary>
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_0(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocLoftParameters_1(IntPtr pFiler);
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_2(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocLoftParameters_3(IntPtr pFiler);
  public delegate void SwigDelegateOdDbImpAssocLoftParameters_4(IntPtr pAssocArrayParam, int format, int version);
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_5(IntPtr items, bool bDoCopy);
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_6(IntPtr items);
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_7(IntPtr locator, IntPtr position, IntPtr xform);
  public delegate int SwigDelegateOdDbImpAssocLoftParameters_8(IntPtr locator, IntPtr pItem);
  public delegate IntPtr SwigDelegateOdDbImpAssocLoftParameters_9(IntPtr locator);

  /// <summary>
  /// Null unless SwigDirectorConnect found an override. These references keep the delegates alive
  /// for as long as this wrapper lives.
  /// </summary>
  private SwigDelegateOdDbImpAssocLoftParameters_0 swigDelegate0;
  private SwigDelegateOdDbImpAssocLoftParameters_1 swigDelegate1;
  private SwigDelegateOdDbImpAssocLoftParameters_2 swigDelegate2;
  private SwigDelegateOdDbImpAssocLoftParameters_3 swigDelegate3;
  private SwigDelegateOdDbImpAssocLoftParameters_4 swigDelegate4;
  private SwigDelegateOdDbImpAssocLoftParameters_5 swigDelegate5;
  private SwigDelegateOdDbImpAssocLoftParameters_6 swigDelegate6;
  private SwigDelegateOdDbImpAssocLoftParameters_7 swigDelegate7;
  private SwigDelegateOdDbImpAssocLoftParameters_8 swigDelegate8;
  private SwigDelegateOdDbImpAssocLoftParameters_9 swigDelegate9;
  
  /// <summary>
  /// These are the exact parameter lists used to detect overrides. The indices must stay aligned
  /// with the delegate numbers, and a signature change here must match the virtual method, or
  /// detection will miss the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDwgFiler) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbDxfFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbAssocArrayParameters), typeof(QUALENIX.Drawings.TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator), typeof(bool) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdArray_OdSmartPtr_OdDbAssocArrayItem_OdObjectsAllocator) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbItemLocator), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d) };
  /// <summary>
  /// MakeByRefType is needed so the lookup matches the ref OdDbAssocArrayItem parameter of
  /// GetItemByLocator. A plain type would not match it.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbItemLocator), typeof(OdDbAssocArrayItem).MakeByRefType() };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbItemLocator) };
  private object locker = new object();

}

}
