/*
 * Wraps a native EC class instance object in a managed class derived from OdDgECClassInstance,
 * forwarding each call to a TG_Db_GlobalsPINVOKE entry point and then rethrowing any exception the
 * native side left pending. A reflection check, SwigDerivedClassHasMethod, finds which virtual
 * methods a managed subclass overrides. isA and queryX use that check to choose between the
 * virtual and the explicit native entry point. SwigDirectorConnect uses it to give native code one
 * delegate per overridden method, and the private SwigDirectorMethod callbacks translate raw
 * pointers to wrappers and back. The swigCPtr handle is shared by every instance call and is
 * zeroed by Dispose.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgRequiresRefreshClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer of this object as this class sees it, kept apart from the base class pointer
  /// because the base constructor receives the upcast address. Wrapping it in a HandleRef tied to
  /// this object keeps the wrapper from being collected while a P/Invoke call is still using the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRequiresRefreshClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgRequiresRefreshClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass a missing object to native code as
    // a null pointer instead of failing with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls on the same object, for example an
  /// explicit call racing a finalizer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
        // delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRequiresRefreshClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. A non-owning wrapper
        // just drops its pointer, and later calls through this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base class is disposed on every call, even when this handle was already zero, so it
      // can release its own upcast handle.
      base.Dispose(disposing);
    }
  }

  public static OdDgRequiresRefreshClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast runs on pObj's pointer, with a null pObj passed as a zero pointer, and the
    // result is wrapped. The pending-exception check then rethrows on the managed side any error
    // the native call recorded, instead of returning the wrapper.
    OdDgRequiresRefreshClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRequiresRefreshClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor that needs no instance, unlike isA, which asks a
  /// particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, its base.isA() call must reach the explicit native
    // version. The virtual native isA would dispatch back through the director delegate into the
    // managed override and recurse. Without an override, the ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_isASwigExplicitOdDgRequiresRefreshClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_isA(swigCPtr)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, for the same recursion reason. protocolClass goes
    // through getCPtr, so a null argument reaches native code as a zero pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_queryXSwigExplicitOdDgRequiresRefreshClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgRequiresRefreshClassInstance createObject() {
    // Asks native code for a fresh instance and wraps it with the same flags that cast uses.
    OdDgRequiresRefreshClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRequiresRefreshClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned reference wrapper is built with its ownership argument set to true, unlike the
    // non-owning wrappers the director callbacks create.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_getDefaultClassReference(), true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, not a wrapper, so it can report the native class name of an object that
  /// has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_getRealClassName(ptr);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Every delegate passed to native code is stored in a field so the garbage collector keeps it
  /// alive while native code holds its function pointer. A slot stays null when the matching method
  /// is not overridden.
  /// </summary>
  private SwigDelegateOdDgRequiresRefreshClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRequiresRefreshClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRequiresRefreshClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRequiresRefreshClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRequiresRefreshClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRequiresRefreshClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRequiresRefreshClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRequiresRefreshClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRequiresRefreshClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRequiresRefreshClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRequiresRefreshClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRequiresRefreshClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRequiresRefreshClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRequiresRefreshClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRequiresRefreshClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRequiresRefreshClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRequiresRefreshClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRequiresRefreshClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRequiresRefreshClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRequiresRefreshClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRequiresRefreshClassInstance_20 swigDelegate20;

  /// <summary>
  /// Builds a delegate only for each virtual method that a managed subclass actually overrides, and
  /// passes all twenty-one slots to native code in a fixed order. For example, a subclass
  /// overriding only getName gets swigDelegate4 set, and the other twenty slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRequiresRefreshClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRequiresRefreshClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRequiresRefreshClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRequiresRefreshClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRequiresRefreshClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRequiresRefreshClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRequiresRefreshClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRequiresRefreshClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRequiresRefreshClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRequiresRefreshClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRequiresRefreshClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRequiresRefreshClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRequiresRefreshClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRequiresRefreshClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads, so the name alone cannot tell them apart.
    // swigMethodTypes14 (uint) and swigMethodTypes15 (string) select the index and name variants
    // for slots 14 and 15.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRequiresRefreshClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRequiresRefreshClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // As with getPropertyInstance, setPropertyInstance and deletePropertyInstance are each split
    // into two slots by their parameter type arrays.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRequiresRefreshClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRequiresRefreshClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRequiresRefreshClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRequiresRefreshClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRequiresRefreshClassInstance_20(SwigDirectorMethodisEqualTo);
    // The delegates must all be assigned before this call, because native code receives their
    // current values. The argument order must match the slot numbers of the delegate types.
    TG_Db_GlobalsPINVOKE.OdDgRequiresRefreshClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Looks up the method with exactly the given parameter types on the runtime type, including
    // non-public instance methods. The lookup is needed for overloads such as getPropertyInstance,
    // and an empty array selects the parameterless overload.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the most derived class declaring the matched method, and IsSubclassOf is
    // strictly derived. For class Foo that derives from this class and overrides isA,
    // DeclaringType is Foo, so the result is true. For a plain instance the method is declared in
    // OdDgRequiresRefreshClassInstance or above, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRequiresRefreshClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback signatures seen by native code: objects travel as raw IntPtr values and are wrapped
  /// or unwrapped by the SwigDirectorMethod functions below. The delegate number matches the slot
  /// index used in SwigDirectorConnect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_2();
  public delegate void SwigDelegateOdDgRequiresRefreshClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// The string result is marshaled as a UTF-16 wide string pointer for the native caller. The same
  /// applies to delegates 5 and 6.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresRefreshClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresRefreshClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRequiresRefreshClassInstance_6();
  public delegate int SwigDelegateOdDgRequiresRefreshClassInstance_7();
  public delegate void SwigDelegateOdDgRequiresRefreshClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_10();
  public delegate ulong SwigDelegateOdDgRequiresRefreshClassInstance_11();
  public delegate uint SwigDelegateOdDgRequiresRefreshClassInstance_12();
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_14(uint uIndex);
  /// <summary>
  /// Incoming names arrive as wide strings and are converted to managed strings before the callback
  /// runs. Delegate 18 works the same way.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgRequiresRefreshClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRequiresRefreshClassInstance_20(global::System.IntPtr pObj);

  /// <summary>
  /// The incoming class pointer is wrapped for the managed override, and the result is unwrapped to
  /// its raw handle. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr((queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
      // Returns only the raw handle of the descriptor from the managed override. The clone
      // callback below unwraps its result the same way.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Errors from the override are converted through TG_Db_Globals instead of propagating as managed
  /// exceptions into the native caller. OdError-family exceptions go through throw_native_OdError,
  /// and any other exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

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

  private int SwigDirectorMethodgetLocalIndex() {
      return getLocalIndex();
  }

  /// <summary>
  /// A void callback uses the same error conversion as copyFrom. After the catch the method simply
  /// returns.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError native_ex) {
      TG_Db_Globals.throw_native_OdError(native_ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
      return isDefault();
  }

  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
      // The body is wrapped in a Func because the callback must yield a value. Each catch
      // therefore ends with a throw after the error has been handed to TG_Db_Globals, so that
      // every path either returns or throws.
      return ((System.Func<global::System.IntPtr>)(() => {
  try {
    HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
    // A null reference from the override gives a zero handle, which native code receives as a null
    // pointer.
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
)).Invoke();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
      // The schema id and the property count are passed through unchanged, with no exception
      // conversion, unlike the pointer-returning callbacks.
      return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
      return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
      // The attribute is wrapped with ownership false, so disposing this temporary wrapper does
      // not delete the native attribute, which native code still holds.
      return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
      // Uses the same try/convert/throw wrapper as getECClassReference. The index is passed
      // through unchecked, so range handling is left to the override.
      return ((System.Func<global::System.IntPtr>)(() => {
  try {
    HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
)).Invoke();
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      // Name-based variant of the previous callback. A null property instance from the override
      // again maps to IntPtr.Zero.
      return ((System.Func<global::System.IntPtr>)(() => {
  try {
    HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
    return ret.Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError native_ex) {
    TG_Db_Globals.throw_native_OdError(native_ex);
    throw native_ex;
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
}
)).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
      // The property instance is wrapped without ownership, for the same reason as in
      // addPropertyInstance.
      return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
      // Index overload of setPropertyInstance. It keeps the index unchanged and also wraps the
      // property instance without ownership.
      return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
      // Both deletePropertyInstance callbacks pass the name or the index straight to the managed
      // override and return its bool unchanged.
      return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
      return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
      // The pointer is wrapped as OdDgECCustomClassInstance to match the parameter type in
      // swigMethodTypes20, which is how the override lookup finds isEqualTo.
      return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup; array N pairs with delegate N and with the
  /// name checked for slot N in SwigDirectorConnect. A list must match the overridden method's
  /// signature exactly, or GetMethod will not find that override.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The two-element list selects the index-plus-instance overload of setPropertyInstance, as
  /// distinct from the single-argument list in swigMethodTypes16.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
}

} // namespace QUALENIX.Dgn.TG_Db
