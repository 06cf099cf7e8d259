/*
 * Wraps a native custom-property class instance as a managed object, and lets C# subclasses
 * override its virtual methods so that native code calls them. Each public call goes to a native
 * entry point in TG_Db_GlobalsPINVOKE and then checks SWIGPendingException, so a native error is
 * rethrown as a managed exception. SwigDirectorConnect uses reflection to find which methods a
 * subclass really overrides, builds a delegate for each one and hands the whole set to native
 * code. Each SwigDirectorMethod bridge turns raw pointers into wrappers, calls the managed
 * override and turns the result back into a raw value.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgUndisplayedCustomPropertyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer of this object at its own type level; the base class gets the upcast pointer
  /// instead, which may differ under multiple inheritance. It is reset to IntPtr.Zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect; each one stays null unless a subclass
  /// overrides the matching method. Keeping them in fields keeps them reachable for as long as this
  /// object lives, so they are not collected while native code may still call through them.
  /// </summary>
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_20 swigDelegate20;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgUndisplayedCustomPropertyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the upcast pointer, while this class keeps the raw pointer for its own native
    // calls; cMemoryOwn decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgUndisplayedCustomPropertyClassInstance obj) {
    // A null wrapper maps to a zero handle, so passing null to native code passes a null pointer
    // rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls run one at a time, so the native delete cannot happen
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose, or the base
          // class Dispose, skips deleting the same object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgUndisplayedCustomPropertyClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, so later calls see a
        // zero pointer instead of one that may dangle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so base cleanup still happens
      // on a repeated Dispose.
      base.Dispose(disposing);
    }
  }

  public static OdDgUndisplayedCustomPropertyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast takes the given object's pointer, and GetRXObject wraps the result as this
    // type. The pending-exception check comes right after the native call, so a failure recorded
    // natively surfaces as a managed throw here and not later.
    OdDgUndisplayedCustomPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUndisplayedCustomPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor shared by all instances of this type; it is wrapped with false
    // as its first flag, where cast and createObject pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this base version calls the explicit native entry, which runs
    // the native implementation directly. The plain virtual entry would dispatch back through the
    // director into the managed override and could loop forever.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_isASwigExplicitOdDgUndisplayedCustomPropertyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as in isA: the explicit native entry is used only when a subclass overrides
    // queryX, and protocolClass is passed as its native handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_queryXSwigExplicitOdDgUndisplayedCustomPropertyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgUndisplayedCustomPropertyClassInstance createObject() {
    // Creates a new native instance and wraps it with true as its first flag, the same as cast.
    OdDgUndisplayedCustomPropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgUndisplayedCustomPropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The wrapper is built with ownership true, so disposing it deletes the native class reference
    // that the native call returned.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer, not a wrapper, so it can be called before any managed wrapper for
    // that pointer exists.
    string ret = TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each check pairs a method name with a parameter-type array, so overloads such as the two
    // getPropertyInstance forms are told apart by type (uint or string). A delegate is built only
    // for methods a subclass actually overrides.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_20(SwigDirectorMethodisEqualTo);
    // Every delegate, including the null ones, goes to native code in one fixed order, 0 to 20,
    // which must match the native side. A null slot leaves that virtual call to the native
    // implementation.
    TG_Db_GlobalsPINVOKE.OdDgUndisplayedCustomPropertyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup asks for exact parameter types across public and non-public instance methods,
    // starting from the runtime type, so it finds the most derived declaration with that
    // signature.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method counts as overridden only if it is declared in a class below this one. For an
    // instance of exactly this class, isA is declared here or in a base, so the result is false.
    // For a subclass that overrides getName, the declaring type is that subclass, so the result is
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgUndisplayedCustomPropertyClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native class pointer is wrapped with false as its first flag, so this temporary wrapper
    // does not delete the native object. The managed result is handed back as a raw handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw native pointer of the OdRxClass chosen by the managed isA override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // Hands native code the raw pointer of the object made by the managed clone override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not unwind into native callers, so each one is caught and rethrown natively.
  /// The three Od error types go through throw_native_OdError, and any other exception goes as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // pSource is wrapped with false as its first flag, so the temporary wrapper does not delete
      // the native source object.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Same translation as in copyFrom: any exception from the managed setLocalIndex is turned into a
  /// native error instead of escaping.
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

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body is wrapped in an immediately invoked Func so that try/catch can sit around an
    // expression that returns a value. Each catch reports the error natively and then rethrows
    // with throw e, because the C# compiler requires every path to return or throw.
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tempHandleRef = OdDgECClassReference.getCPtr(getECClassReference());
      return tempHandleRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
      } }) ();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // The 64-bit schema id from the managed override is returned unchanged.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native property instance is wrapped with ownership false, so the managed wrapper does
    // not delete an object that the native caller still holds.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    // Index overload: the same error translation as getECClassReference, returning the raw handle
    // of the property instance that the managed override found.
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tempHandleRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return tempHandleRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
      } }) ();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Name overload: the name arrives as a wide string and is resolved by the managed override,
    // with the same error translation.
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef tempHandleRef = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return tempHandleRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;
      } }) ();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // The non-owning wrapper leaves the native property instance alive after the managed setter
    // returns.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // Index and property instance are forwarded together, and the property instance is wrapped
    // without ownership.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Forwards the wide-string name to the managed delete; its bool result goes back to native
    // code unchanged.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The compared object is wrapped as OdDgECCustomClassInstance with flags (true, false), unlike
    // the (false, false) used for the other raw inputs.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. Entry n describes the method bound to
  /// swigDelegateN, so the indexes must stay in step with the delegates and with the argument order
  /// of director_connect.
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

  /// <summary>
  /// Delegate types whose signatures match the native callbacks: pointers travel as IntPtr and
  /// strings as LPWStr wide strings. Entry n is the type of swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_2();
  public delegate void SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_6();
  public delegate int SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_7();
  public delegate void SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_10();
  public delegate ulong SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_11();
  public delegate uint SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_12();
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgUndisplayedCustomPropertyClassInstance_20(IntPtr pObj);

}

}
