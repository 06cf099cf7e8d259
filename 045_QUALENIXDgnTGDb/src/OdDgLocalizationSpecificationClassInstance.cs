/*
 * Wraps a native localization specification object so managed code can read and edit it; the
 * object holds a locale string and an indexed list of localization data items. Each public method
 * passes its handle to a native entry point in TG_Db_GlobalsPINVOKE, then checks the
 * pending-exception slot and rethrows anything the native call recorded. Calls also run the other
 * way. SwigDirectorConnect uses reflection to find the virtual methods a subclass overrides and
 * registers delegates for them. Native code then reaches those overrides through the private
 * SwigDirectorMethod wrappers, which turn raw pointers into wrapper objects and report managed
 * exceptions back as native errors. The native object is deleted in Dispose only when this wrapper
 * owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
 using System;
 using System.Runtime.InteropServices;

/// <summary>
/// The base class gets its own upcast view of the same native object, while this class keeps the
/// pointer typed for its own entry points; both must describe one object or the forwarded calls
/// would act on different data.
/// </summary>
public class OdDgLocalizationSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer viewed as this class. HandleRef keeps this wrapper reachable for the length of
  /// each native call, so the finalizer cannot run mid-call. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by the upcast entry point, because the
  /// base view of a native object can sit at a different address than the derived view. cMemoryOwn
  /// decides whether Dispose later deletes the native object or only drops the reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgLocalizationSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native entry points take a possibly null wrapper: null becomes a HandleRef with
  /// IntPtr.Zero, so native code receives a null pointer instead of the call throwing
  /// NullReferenceException in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgLocalizationSpecificationClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or never had an object, so the whole
      // release step is skipped and only the base class cleans up.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose call cannot free
          // the same object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgLocalizationSpecificationClassInstance(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so a disposed wrapper
        // stops passing a stale pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called last so the base class can release its own upcast view after this class is done
      // with its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code performs the type check on the pointer behind pObj, and the result is then wrapped
  /// as this class. A null pObj reaches native code as a null pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgLocalizationSpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgLocalizationSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLocalizationSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the interop boundary, so it stores an error in the pending
    // slot. Checking the slot right after the call turns that error into a managed exception
    // before the possibly invalid result is returned. Every forwarding method below repeats this
    // check.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the static runtime class descriptor for this type without needing an instance, unlike
  /// isA, which asks a live object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native implementation
  /// directly. Calling the virtual native method from base.isA() inside such an override would
  /// dispatch back through the registered callback into the override and recurse without end.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_isASwigExplicitOdDgLocalizationSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA. If a subclass overrides queryX, a base call from that override must use
  /// the explicit native entry point so it does not loop back through the callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_queryXSwigExplicitOdDgLocalizationSpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and wraps it, passing true as the second flag to GetRXObject
  /// where desc and isA pass false.
  /// </summary>
  public static OdDgLocalizationSpecificationClassInstance createObject() {
    OdDgLocalizationSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLocalizationSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the locale string stored on the native object. Any error recorded by native code
  /// surfaces as a managed exception, not as a return value.
  /// </summary>
  public virtual string getLocale() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_getLocale(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards strValue unchanged to native code. Managed code neither validates nor normalizes the
  /// locale.
  /// </summary>
  public virtual void setLocale(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_setLocale(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upper bound for the indices accepted by getResourceItem, setResourceItem and
  /// deleteResourceItem; valid indices run from 0 to count minus 1.
  /// </summary>
  public virtual uint getResourceItemCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_getResourceItemCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uIndex goes straight to native code with no managed range check. Out-of-range handling, if
  /// any, happens natively and shows up through the pending-exception check.
  /// </summary>
  public virtual OdDgLocalizationDataClassInstance getResourceItem(uint uIndex) {
    OdDgLocalizationDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLocalizationDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_getResourceItem(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Places value at position uIndex in the native item list. The index is not checked in managed
  /// code.
  /// </summary>
  public virtual void setResourceItem(uint uIndex, OdDgLocalizationDataClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_setResourceItem(swigCPtr, uIndex, OdDgLocalizationDataClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends an item. The new item's index is the count that getResourceItemCount returned just
  /// before the call.
  /// </summary>
  public virtual void addResourceItem(OdDgLocalizationDataClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_addResourceItem(swigCPtr, OdDgLocalizationDataClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the item at uIndex by native call. Read getResourceItemCount again before indexing,
  /// because the count seen before the delete may no longer hold.
  /// </summary>
  public virtual void deleteResourceItem(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_deleteResourceItem(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with the plain constructor and ownership true, not through GetRXObject like the other
  /// getters. The caller's wrapper therefore owns the returned reference object.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 28 overridable virtual methods, a delegate is created only when the runtime
  /// type overrides that method; the remaining delegate fields stay null and are passed to native
  /// code as null. The two getPropertyInstance, setPropertyInstance and deletePropertyInstance
  /// overloads are told apart by their parameter-type arrays, so each overload gets its own slot.
  /// Storing the delegates in instance fields keeps them from being garbage-collected while native
  /// code holds pointers to them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getLocale", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_21(SwigDirectorMethodgetLocale);
    if (SwigDerivedClassHasMethod("setLocale", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_22(SwigDirectorMethodsetLocale);
    if (SwigDerivedClassHasMethod("getResourceItemCount", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_23(SwigDirectorMethodgetResourceItemCount);
    if (SwigDerivedClassHasMethod("getResourceItem", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_24(SwigDirectorMethodgetResourceItem);
    if (SwigDerivedClassHasMethod("setResourceItem", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_25(SwigDirectorMethodsetResourceItem);
    if (SwigDerivedClassHasMethod("addResourceItem", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_26(SwigDirectorMethodaddResourceItem);
    if (SwigDerivedClassHasMethod("deleteResourceItem", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgLocalizationSpecificationClassInstance_27(SwigDirectorMethoddeleteResourceItem);
    // The order of arguments must match the native connect function's slot order exactly. Swapping
    // two delegates would route native calls to the wrong managed method.
    TG_Db_GlobalsPINVOKE.OdDgLocalizationSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  /// <summary>
  /// Looks up the method on the runtime type, public or not, with exactly the given parameter
  /// types, and reports whether the declaring type is a strict subclass of this class. Example: a
  /// subclass MySpec that overrides getLocale makes GetMethod return MySpec.getLocale, and MySpec
  /// is a subclass, so the result is true. For a plain instance, the declaring type is this class
  /// or its base, and IsSubclassOf returns false for both.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgLocalizationSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for an overridden queryX. The raw class pointer is wrapped, the virtual
  /// method is called, and the result is handed back as a bare pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, /*is_out*/false, /*is_value*/false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the handle of the clone, so the native caller receives the pointer held by the new
  /// managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not cross into native code. Each exception is caught here, trying the
  /// listed types from most specific to Exception, and reported: OdError types through
  /// throw_native_OdError, anything else as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, /*is_out*/false, /*is_value*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The return string is marshalled as a wide-character string, to match the native callback
  /// signature declared by the delegate type.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Passes the override's int result back unchanged; no exception translation is wrapped around
  /// this getter.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same error translation as the copyFrom callback, so a failing setLocalIndex override is
  /// reported to native code instead of unwinding through it.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result directly; native code sees only the bool.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try/catch sits inside a Func so the callback can still return a handle. Each catch reports
  /// the error to native code and then throws again, because C# requires every path to return a
  /// value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((global::System.Func<IntPtr>)(() => {try {return OdDgECClassReference.getCPtr(getECClassReference()).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
  }

  /// <summary>
  /// The schema id crosses as a 64-bit unsigned value, matching delegate type 11.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the override's property count as a 32-bit unsigned value, matching delegate type 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native pointer is wrapped in a new OdDgECPropertyInstance with false as the second
  /// argument before the override sees it.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance. Errors are translated in the same way as the
  /// getECClassReference callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((global::System.Func<IntPtr>)(() => {try {return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
  }

  /// <summary>
  /// Name overload. The name arrives as a wide-character string and selects the string version of
  /// getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return ((global::System.Func<IntPtr>)(() => {try {return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e);throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
  }

  /// <summary>
  /// Single-argument overload. The pointer is wrapped in the same way as in the addPropertyInstance
  /// callback.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index-plus-instance overload. It matches parameter-type array 17 and delegate slot 17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name overload of deletePropertyInstance. The bool result from the override is returned
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Index overload of deletePropertyInstance, kept apart from the name overload by its uint
  /// parameter-type array.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance with is_out true before the
  /// comparison runs.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, /*is_out*/true, /*is_value*/false));
  }

  /// <summary>
  /// Returns the overridden locale to native code as a wide-character string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetLocale() {
    return getLocale();
  }

  /// <summary>
  /// Errors from a setLocale override are translated in the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetLocale([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setLocale(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code gets its item count from the override, so an override of getResourceItem should
  /// agree with it on valid indices.
  /// </summary>
  private uint SwigDirectorMethodgetResourceItemCount() {
    return getResourceItemCount();
  }

  /// <summary>
  /// Returns only the handle of the item the override produced. No exception translation wraps this
  /// call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetResourceItem(uint uIndex) {
    return OdDgLocalizationDataClassInstance.getCPtr(getResourceItem(uIndex)).Handle;
  }

  /// <summary>
  /// The incoming item pointer is wrapped with is_out true. Any exception from the override is
  /// reported to native code instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsetResourceItem(uint uIndex, IntPtr value) {
    try {
      setResourceItem(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLocalizationDataClassInstance>(value, /*is_out*/true, /*is_value*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping and error translation as the setResourceItem callback, applied to
  /// addResourceItem.
  /// </summary>
  private void SwigDirectorMethodaddResourceItem(IntPtr value) {
    try {
      addResourceItem(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLocalizationDataClassInstance>(value, /*is_out*/true, /*is_value*/false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Translates errors from a deleteResourceItem override in the same way as the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethoddeleteResourceItem(uint uIndex) {
    try {
      deleteResourceItem(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private Object locker = new Object();
  /// <summary>
  /// Parameter-type signatures for the reflection lookup in SwigDerivedClassHasMethod. Array n
  /// belongs to delegate n and callback n, so the overloads sharing a name resolve to different
  /// slots. An empty array matches only the parameterless overload.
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
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(uint), typeof(OdDgLocalizationDataClassInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDgLocalizationDataClassInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(uint) };
  /// <summary>
  /// One field per callback slot, set only when the matching method is overridden. The fields hold
  /// the delegates for as long as the wrapper lives, so native code never calls a collected
  /// delegate.
  /// </summary>
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgLocalizationSpecificationClassInstance_27 swigDelegate27;

  /// <summary>
  /// Native-side signatures of the 28 callbacks. Objects cross as IntPtr, and strings are
  /// marshalled as wide-character strings wherever the MarshalAs attribute says so.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_2();
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_3(IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationSpecificationClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationSpecificationClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgLocalizationSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgLocalizationSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgLocalizationSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgLocalizationSpecificationClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgLocalizationSpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate uint SwigDelegateOdDgLocalizationSpecificationClassInstance_23();
  public delegate IntPtr SwigDelegateOdDgLocalizationSpecificationClassInstance_24(uint uIndex);
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_25(uint uIndex, IntPtr value);
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_26(IntPtr value);
  public delegate void SwigDelegateOdDgLocalizationSpecificationClassInstance_27(uint uIndex);
}
}
