/*
 * Wraps a native class-instance object so managed code can call it through a held native pointer,
 * including reading and writing its show-at-top-level flag. Each public call forwards to a
 * TG_Db_GlobalsPINVOKE entry, then throws any exception the native side left pending. In the other
 * direction, SwigDirectorConnect gives the native object one delegate for each virtual method that
 * a managed subclass overrides. Each of those callbacks turns raw pointers into wrapper objects,
 * calls the managed method and returns a raw handle or plain value. Dispose deletes the native
 * object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Dgn.TG_Db {

/// <summary>
/// Holds its own pointer to the native object alongside the base class's, which is built from the
/// upcast form of the same pointer.
/// </summary>
public class OdDgItemsBrowserTreePresentationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// The pointer passed to every TG_Db_GlobalsPINVOKE call on this class; Dispose sets it to a zero
  /// handle once released.
  /// </summary>
  private HandleRef swigCPtr;

/// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgItemsBrowserTreePresentationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already stored the upcast pointer and the ownership flag; this
    // keeps the pointer as given, for the entry points that expect this class's own type.
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgItemsBrowserTreePresentationClassInstance obj) {
    // A null wrapper maps to a zero handle rather than throwing, so callers can pass null through
    // to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can run more than once: after the first pass the handle is zero, so the native delete is
  /// skipped and only base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, such as one made around a pointer the native side
        // still holds, never deletes the native object here.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot reach the native
          // delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgItemsBrowserTreePresentationClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later calls on this wrapper pass a zero pointer rather than a
        // freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class released anything, so the base wrapper can release its own
      // part too.
      base.Dispose(disposing);
    }
  }

/// <exclude/>
  public static OdDgItemsBrowserTreePresentationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to cast pObj to this class and wraps the result; a null pObj is passed
    // as a zero handle by OdRxObject.getCPtr.
    OdDgItemsBrowserTreePresentationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemsBrowserTreePresentationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded rather than thrown across the boundary; this check turns a
    // recorded one into a managed exception before the result is used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <exclude/>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the native class descriptor shared by all instances of this type, with no instance
    // pointer needed.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry is used, so the native call
    // runs this class's own implementation instead of dispatching through the callback back into
    // the managed override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_isASwigExplicitOdDgItemsBrowserTreePresentationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: the explicit entry is taken only when a subclass overrides queryX, so
    // the native call does not loop back into that override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_queryXSwigExplicitOdDgItemsBrowserTreePresentationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgItemsBrowserTreePresentationClassInstance createObject() {
    // Creates a fresh native instance and wraps it, passing the same flags that cast passes.
    OdDgItemsBrowserTreePresentationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgItemsBrowserTreePresentationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getShowAtTopLevelFlag() {
    // Reads the flag from the native object through swigCPtr; after Dispose that pointer is zero.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_getShowAtTopLevelFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setShowAtTopLevelFlag(bool bValue) {
    // Writes the flag on the native object; the pending-exception check follows because the method
    // has no return value to inspect.
    TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_setShowAtTopLevelFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned reference is wrapped with ownership set to true, so disposing it releases the
    // native reference object.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be asked about a native object before
    // any managed wrapper exists for it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the 23 virtual methods gets a delegate only if the runtime type overrides it; the
  /// others stay null, and the native side gets all 23 slots in a fixed order matching the delegate
  /// types.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a plain instance of this class nothing is overridden, so every delegate stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getShowAtTopLevelFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_21(SwigDirectorMethodgetShowAtTopLevelFlag);
    if (SwigDerivedClassHasMethod("setShowAtTopLevelFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_22(SwigDirectorMethodsetShowAtTopLevelFlag);
    // The delegates are held in fields as well as passed here, so they stay reachable for as long
    // as this wrapper does while native code holds them.
    TG_Db_GlobalsPINVOKE.OdDgItemsBrowserTreePresentationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// Reports whether the method with this exact name and parameter list is declared below this
  /// class in the runtime type's hierarchy.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The parameter-type array picks one overload, so getPropertyInstance(uint) and
    // getPropertyInstance(string) are tested separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here counts as not
    // overridden; an override of getName in a subclass has that subclass as its declaring type and
    // gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgItemsBrowserTreePresentationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The incoming class pointer is wrapped only for the call; the managed override's result goes
  /// back as its raw handle, which is zero when queryX returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the managed isA returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Passes back the raw handle of the object the managed clone returns; a null result gives a zero
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback, so any exception is handed to the native side instead of leaving this method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
      // The more specific error types are tried before OdError, and each is passed on as a native
      // error object.
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (Exception e) {
      // Any other managed exception reaches the native side only as its ToString text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings cross the boundary as null-terminated UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Plain values pass through unchanged, with no wrapping needed.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception handling as SwigDirectorMethodcopyFrom, because this callback also returns
  /// nothing.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed result as is.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside a lambda returning IntPtr, so each catch must end in a throw to
  /// satisfy the compiler after the error has been passed to the native side.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    Func<IntPtr> __catchretval = new Func<IntPtr>(() => { 
      try {
        // The managed reference is reduced to its raw handle; a null result becomes a zero handle
        // through getCPtr.
        HandleRef __resultobj = OdDgECClassReference.getCPtr(getECClassReference());
        return __resultobj.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        // This throw only closes the path for the compiler once throw_native_OdError has been
        // called with the same exception.
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } });
    // Runs the lambda at once; it exists only to hold the try/catch around a value-returning call.
    return __catchretval();
  }

  /// <summary>
  /// The schema id crosses as an unsigned 64-bit value, with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The property pointer is wrapped without ownership, so disposing this temporary wrapper does
  /// not delete the native property, which the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Backs the index overload; the handle of the returned property is passed back, zero when the
  /// managed method returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<IntPtr> __catchretval = new Func<IntPtr>(() => { 
      try {
        HandleRef __resultobj = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return __resultobj.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } });
    return __catchretval();
  }

  /// <summary>
  /// Backs the name overload, with the name arriving as UTF-16 text; otherwise it works like the
  /// index overload above.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    Func<IntPtr> __catchretval = new Func<IntPtr>(() => { 
      try {
        HandleRef __resultobj = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return __resultobj.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
        TG_Db_Globals.throw_native_OdError(__candidate___e);
        throw __candidate___e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      } });
    return __catchretval();
  }

  /// <summary>
  /// As in addPropertyInstance, the wrapper built here does not own the native property.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is passed through as is; any range check is left to the managed override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name and index overloads of deletePropertyInstance have separate delegates, numbered 18 and
  /// 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other instance is wrapped with flags different from the property wrappers above; only the
  /// boolean result returns to native code.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns the managed override's flag to the native side.
  /// </summary>
  private bool SwigDirectorMethodgetShowAtTopLevelFlag() {
    return getShowAtTopLevelFlag();
  }

  /// <summary>
  /// Void like setLocalIndex, so errors are handed to the native side in the same order of catch
  /// clauses.
  /// </summary>
  private void SwigDirectorMethodsetShowAtTopLevelFlag(bool bValue) {
    try {
      setShowAtTopLevelFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __candidate___e) {
      TG_Db_Globals.throw_native_OdError(__candidate___e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The delegate types are numbered to match the slot order given to the native connect call;
  /// object arguments and results are raw pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_2();
  public delegate void SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return attribute makes string results cross as UTF-16 text, matching the callbacks that
  /// implement these delegates.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_6();
  public delegate int SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_7();
  public delegate void SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_10();
  public delegate ulong SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_11();
  public delegate uint SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_12();
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_21();
  public delegate void SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_22(bool bValue);

  /// <summary>
  /// Set only by SwigDirectorConnect and only for overridden methods; a null field tells the native
  /// side to use its own implementation for that slot.
  /// </summary>
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgItemsBrowserTreePresentationClassInstance_22 swigDelegate22;

  /// <summary>
  /// Each array is the parameter-type list used to find one method by reflection, index-matched to
  /// the delegate of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Arrays 14 and 15 differ only in uint versus string, which is what tells the two
  /// getPropertyInstance overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, since this setPropertyInstance overload takes an index and a property, in that
  /// order.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
    private object locker = new object();
}
}
