/*
 * Wraps a native value-map entry object, whose key and value are strings, in a managed class that
 * forwards each call to TG_Db_GlobalsPINVOKE with the stored native handle. After each native call
 * it rethrows any pending native exception. Static members create, cast and describe native
 * objects and wrap the returned pointers through Helpers.GetRXObject. Calls also run the other
 * way: SwigDirectorConnect gives native code a delegate for each virtual method that a subclass
 * overrides, found by reflection against the swigMethodTypes signatures. Each SwigDirectorMethod
 * turns raw pointers into managed objects, calls the virtual method, and reports managed
 * exceptions back as native errors. The swigCPtr handle is the state every instance method shares,
 * and Dispose clears it after deleting the native object once if this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is built on the upcast pointer, while this class keeps the pointer it was given,
/// so the two levels each call native code with their own view of the same object.
/// </summary>
public class OdDgValueMapEntryClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer to this object as this class's type. Every instance method here passes it to
  /// native calls, and it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable virtual, numbered the same as the swigMethodTypes arrays
  /// and the director_connect arguments. A field stays null unless a subclass overrides that
  /// method. Keeping the delegates in fields keeps them reachable for as long as this object lives,
  /// which matters because native code may still call through their function pointers.
  /// </summary>
  private SwigDelegateOdDgValueMapEntryClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgValueMapEntryClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgValueMapEntryClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgValueMapEntryClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgValueMapEntryClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgValueMapEntryClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgValueMapEntryClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgValueMapEntryClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgValueMapEntryClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgValueMapEntryClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgValueMapEntryClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgValueMapEntryClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgValueMapEntryClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgValueMapEntryClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgValueMapEntryClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgValueMapEntryClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgValueMapEntryClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgValueMapEntryClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgValueMapEntryClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgValueMapEntryClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgValueMapEntryClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgValueMapEntryClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgValueMapEntryClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgValueMapEntryClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgValueMapEntryClassInstance_24 swigDelegate24;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgValueMapEntryClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the unconverted cPtr. The base constructor received the result of
    // OdDgValueMapEntryClassInstance_SWIGUpcast instead.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgValueMapEntryClassInstance obj) {
    // A null wrapper yields a HandleRef over IntPtr.Zero, so native code receives a null pointer
    // rather than the caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance, so two threads disposing at once cannot both pass the handle check
    // and delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper that owns its native object deletes it. A non-owning wrapper just drops
        // the handle.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and swigCMemOwn is not declared in this class.
          // The base Dispose, which runs next, therefore sees false for the same object.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgValueMapEntryClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A repeated Dispose then skips
        // this block, and later instance calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's pointer to this type and wraps the result. The first
  /// GetRXObject flag is true here, as in createObject, and false in desc, isA and queryX.
  /// </summary>
  public static OdDgValueMapEntryClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgValueMapEntryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapEntryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors raised during the call are recorded as pending and are only seen by managed
    // code at this check. A pending exception is thrown in place of the return value, and the same
    // check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it returns the class descriptor without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Reflection runs on every call. If a subclass of this class declares isA with no parameters,
    // the SwigExplicit native entry is used; otherwise the plain one is. For a plain
    // OdDgValueMapEntryClassInstance, GetMethod finds this class's own isA, IsSubclassOf returns
    // false, and the plain entry is chosen.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_isASwigExplicitOdDgValueMapEntryClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA, but matched against swigMethodTypes0, so only an override taking one
    // OdRxClass selects the SwigExplicit entry. The protocol class is passed as its own native
    // handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_queryXSwigExplicitOdDgValueMapEntryClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgValueMapEntryClassInstance createObject() {
    // Creates a new native object and wraps it with the same flags as cast.
    OdDgValueMapEntryClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgValueMapEntryClassInstance>(TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may override it. After SwigDirectorConnect, native calls to getKey
  /// reach that override through SwigDirectorMethodgetKey.
  /// </summary>
  public virtual string getKey() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_getKey(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is marshaled to native code by the PINVOKE declaration. Any native
  /// rejection of the value surfaces as the pending exception checked below.
  /// </summary>
  public virtual void setKey(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_setKey(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with setValue. Both cross to native code on every call, and this wrapper keeps no
  /// cached copy.
  /// </summary>
  public virtual string getValue() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_getValue(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValue(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_setValue(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with a direct constructor call instead of GetRXObject. It passes
  /// true in the argument position that this class's constructor names cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be queried without a managed wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods whose override is declared below this class. It then
  /// registers all 25 slots with native code at once, passing the unset ones as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgValueMapEntryClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgValueMapEntryClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgValueMapEntryClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgValueMapEntryClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgValueMapEntryClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgValueMapEntryClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgValueMapEntryClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgValueMapEntryClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgValueMapEntryClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgValueMapEntryClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgValueMapEntryClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgValueMapEntryClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgValueMapEntryClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgValueMapEntryClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgValueMapEntryClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgValueMapEntryClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgValueMapEntryClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgValueMapEntryClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgValueMapEntryClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgValueMapEntryClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgValueMapEntryClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getKey", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgValueMapEntryClassInstance_21(SwigDirectorMethodgetKey);
    if (SwigDerivedClassHasMethod("setKey", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgValueMapEntryClassInstance_22(SwigDirectorMethodsetKey);
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgValueMapEntryClassInstance_23(SwigDirectorMethodgetValue);
    if (SwigDerivedClassHasMethod("setValue", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgValueMapEntryClassInstance_24(SwigDirectorMethodsetValue);
    // Example: a subclass that overrides only setKey(string) gets swigDelegate22 set. The other 24
    // arguments go over as null, so native code has a callback for setKey alone.
    TG_Db_GlobalsPINVOKE.OdDgValueMapEntryClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type. IsSubclassOf is strict, so the result is true only when the declaring type lies
  /// below OdDgValueMapEntryClassInstance. A method declared in this class or an ancestor gives
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an override, GetMethod reports the overriding class as DeclaringType. For a class Sub
    // that overrides getKey, this is Sub, and the check is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgValueMapEntryClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX (which resolves to the
  /// override), and returns the raw handle of the result to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback. Every exception is caught here and handed to native code, and none is
  /// rethrown, so the managed exception stops at this method.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
    }
    catch (Exception __allEx) {
      // Any other exception reaches native code only as text. ToString carries its type, message
      // and stack trace.
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
    }
  }

  /// <summary>
  /// The returned string is marshaled to native code as a null-terminated UTF-16 pointer.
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
  /// No catch here, so an exception from an override is not converted by this method.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch pattern as SwigDirectorMethodcopyFrom: the error is reported to native code and the
  /// method returns normally.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The call is wrapped in a Func so that one try block covers both the override and getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    Func<IntPtr> getECClassReferenceFn = () =>
      OdDgECClassReference.getCPtr(getECClassReference ()).Handle;
    try {
      return getECClassReferenceFn ();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      // After reporting to native code, the exception is thrown again. Every path of a
      // value-returning method has to return or throw.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
      throw __allEx;
    }
  }

  /// <summary>
  /// Returns the 64-bit schema id from the override unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // Wraps the incoming pointer in a new OdDgECPropertyInstance just for this call. It passes
    // false in the argument position that this class's constructor names cMemoryOwn.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The uint overload. swigMethodTypes14 and swigMethodTypes15 let reflection tell it apart from
  /// the string-named overload below.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    Func<IntPtr> getPropertyInstanceFn = () =>
      OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    try {
      return getPropertyInstanceFn ();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
      throw __allEx;
    }
  }

  /// <summary>
  /// The property name arrives from native code as a UTF-16 pointer and is marshaled to a managed
  /// string before the override runs.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    Func<IntPtr> getPropertyInstanceFn = () =>
      OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    try {
      return getPropertyInstanceFn ();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
      throw e;
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
      throw __allEx;
    }
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer with false as the second
  /// argument, like addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index passes through as a uint. Range checking is left to whatever the override does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delete by name. The next method deletes by index; their delegates are 18 and 19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Uses GetRXObject&lt;OdDgECCustomClassInstance&gt; with flags true and false, while the other
  /// incoming pointers here are wrapped with false and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Lets native code read the key from a managed override as a UTF-16 string.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetKey() {
    return getKey();
  }

  /// <summary>
  /// Errors from a setKey override are reported to native code and not rethrown, matching the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetKey([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setKey(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
    }
  }

  /// <summary>
  /// Lets native code read the value from a managed override. The marshaling and exception
  /// behaviour match SwigDirectorMethodgetKey.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetValue() {
    return getValue();
  }

  /// <summary>
  /// Same pattern as SwigDirectorMethodsetKey, applied to setValue.
  /// </summary>
  private void SwigDirectorMethodsetValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setValue(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError (e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError (e);
    }
    catch (Exception __allEx) {
      TG_Db_Globals.throw_native_exception_string (__allEx.ToString ());
    }
  }

// Managed Types
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Arrays 0 through 24 give the exact parameter lists that SwigDerivedClassHasMethod matches, in
  /// the same order as the delegate fields. Example: arrays 14 {uint} and 15 {string} select the
  /// two getPropertyInstance overloads separately.
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two types in this order, so only an override taking (uint, OdDgECPropertyInstance) counts for
  /// delegate 17.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Matches isEqualTo overrides whose parameter is typed OdDgECCustomClassInstance, not this
  /// class.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };

// C# Interface
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_0(IntPtr protocolClass);
  /// <summary>
  /// Each delegate type is the native-facing signature of one callback, with pointers as IntPtr and
  /// matching numbers throughout. Delegates 1 and 2 share a signature but remain separate types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_2();
  public delegate void SwigDelegateOdDgValueMapEntryClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String returns and parameters marked LPWStr cross as null-terminated UTF-16 pointers. Those
  /// without the attribute use default marshaling.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapEntryClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapEntryClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapEntryClassInstance_6();
  public delegate int SwigDelegateOdDgValueMapEntryClassInstance_7();
  public delegate void SwigDelegateOdDgValueMapEntryClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_10();
  /// <summary>
  /// The schema id crosses as an unsigned 64-bit value, matching the return type of
  /// SwigDirectorMethodgetECSchemaId.
  /// </summary>
  public delegate ulong SwigDelegateOdDgValueMapEntryClassInstance_11();
  public delegate uint SwigDelegateOdDgValueMapEntryClassInstance_12();
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgValueMapEntryClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_16(IntPtr pPropertyInstance);
  /// <summary>
  /// Index first, then the property pointer, in the same order as swigMethodTypes17.
  /// </summary>
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgValueMapEntryClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapEntryClassInstance_21();
  /// <summary>
  /// Used by setKey. Delegate 24 carries the same string signature for setValue.
  /// </summary>
  public delegate void SwigDelegateOdDgValueMapEntryClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgValueMapEntryClassInstance_23();
  public delegate void SwigDelegateOdDgValueMapEntryClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
}

}
