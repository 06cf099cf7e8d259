/*
 * Wraps a native class-instance object in a managed class derived from OdDgECClassInstance and
 * keeps the native pointer in swigCPtr. Static members call native factory, cast and
 * class-description entry points, and instance overrides forward to native code. After each native
 * call, any exception the native layer left pending is rethrown in managed code.
 * SwigDirectorConnect uses reflection to find methods a subclass overrides and hands native code
 * one delegate per callback slot, so native calls can reach those overrides. Dispose deletes the
 * native object only while this wrapper still owns it.
 */
using global::System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgDgnElementFillColorClassInstance : OdDgECClassInstance {
  /// <summary>
  /// The native pointer is held in a HandleRef together with this wrapper, so the wrapper stays
  /// reachable while a native call that receives it is running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDgnElementFillColorClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDgnElementFillColorClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes release and reset happen once even if two threads dispose together. The
    // second thread finds a zero handle and only reaches base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose on this
          // wrapper can never delete the same native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnElementFillColorClassInstance(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later use passes
        // a zero pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including repeated ones, and runs after this class has
      // released its own pointer.
      base.Dispose(disposing);
    }
  }

  public new static OdDgDgnElementFillColorClassInstance cast(OdRxObject pObj) {
    OdDgDgnElementFillColorClassInstance ret = Helpers.GetRXObject<OdDgDgnElementFillColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // A native failure is recorded instead of being thrown across the boundary. This check turns
    // it into a managed exception before the result reaches the caller, and the same check follows
    // every native call below.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a subclass declares its own isA, the native entry with the explicit suffix is called.
    // Otherwise the plain native entry is called. Either way, the result comes back wrapped as an
    // OdRxClass.
    OdRxClass ret = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_isASwigExplicitOdDgDgnElementFillColorClassInstance(swigCPtr), false, true) : Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same override test as isA, keyed on swigMethodTypes0, so only an override taking exactly one
    // OdRxClass counts. The protocol class crosses as its native handle.
    OdRxObject ret = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? Helpers.GetRXObject<OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_queryXSwigExplicitOdDgDgnElementFillColorClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true) : Helpers.GetRXObject<OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDgDgnElementFillColorClassInstance createObject() {
    OdDgDgnElementFillColorClassInstance ret = Helpers.GetRXObject<OdDgDgnElementFillColorClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than a wrapper, so it needs no instance. It is static and
  /// hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only methods that a subclass overrides get a delegate; every other slot stays null when handed
  /// to native code. The delegates are stored in fields because native code holds only function
  /// pointers, and unreferenced delegates could be collected while native code still uses them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnElementFillColorClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnElementFillColorClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnElementFillColorClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnElementFillColorClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnElementFillColorClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnElementFillColorClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnElementFillColorClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnElementFillColorClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnElementFillColorClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnElementFillColorClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnElementFillColorClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnElementFillColorClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnElementFillColorClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnElementFillColorClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // The two getPropertyInstance overloads are told apart by their type arrays: swigMethodTypes14
    // matches the uint index form and swigMethodTypes15 the string name form. setPropertyInstance
    // and deletePropertyInstance below are split the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnElementFillColorClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnElementFillColorClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnElementFillColorClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnElementFillColorClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnElementFillColorClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnElementFillColorClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnElementFillColorClassInstance_20(SwigDirectorMethodisEqualTo);
    // The argument order decides which delegate fills which native slot, so it must follow the
    // numbering shared by the delegate types, fields and type arrays.
    TG_Db_GlobalsPINVOKE.OdDgDgnElementFillColorClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup matches the name and the exact parameter types across public and non-public
    // instance methods of the runtime type, not of this class.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so the result is true only when the matched
    // method is declared in a derived type. For example, a plain instance's isA is declared here
    // or above, so it gives false, while a subclass declaring isA() gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnElementFillColorClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each director callback wraps the native arguments as managed objects, calls the possibly
  /// overridden managed method and hands back a raw handle or value.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Managed exceptions must not unwind into native code. Each one is reported through
    // throw_native_OdError, and any other exception type is passed on as its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 buffer.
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

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom, since this callback also returns nothing to
  /// native code.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The Func wrapper lets the try block return a value. Each catch reports the error and then
    // rethrows, because a lambda returning IntPtr may not leave a catch block without returning or
    // throwing.
    return new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // This rethrow runs only if the reporting call returns, and it gives the catch a path that
      // ends without a value.
      throw e;
      } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native attribute pointer is wrapped in a new OdDgECPropertyInstance, with false as its
    // second argument, before the managed method sees it.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same value-returning translation as getECClassReference. uIndex is passed through
  /// unchecked, so any range handling belongs to getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  /// <summary>
  /// The name arrives from native code as a UTF-16 string and selects the string overload of
  /// getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
      } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index and property pointer arrive in that order, matching the uint-then-property layout of
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other callbacks, the argument is resolved with GetRXObject flags true and false
    // and typed as OdDgECCustomClassInstance, matching swigMethodTypes20.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The delegate shapes mirror the native callback slots: object arguments and results cross as
  /// IntPtr, while numbers and bools cross as themselves.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_2();
  public delegate void SwigDelegateOdDgDgnElementFillColorClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String results from these three slots are marshalled to native code as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnElementFillColorClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnElementFillColorClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnElementFillColorClassInstance_6();
  public delegate int SwigDelegateOdDgDgnElementFillColorClassInstance_7();
  public delegate void SwigDelegateOdDgDgnElementFillColorClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnElementFillColorClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnElementFillColorClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_14(uint uIndex);
  /// <summary>
  /// The property name parameter is marshalled from native UTF-16, as in delegate 18.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnElementFillColorClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnElementFillColorClassInstance_20(IntPtr pObj);

  private object locker = new object();
  /// <summary>
  /// These fields keep the callbacks referenced for as long as this wrapper lives. A field left
  /// null means the matching method was not overridden.
  /// </summary>
  private SwigDelegateOdDgDgnElementFillColorClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgDgnElementFillColorClassInstance_20 swigDelegate20;

  /// <summary>
  /// These are the exact parameter lists for the reflection lookup, indexed like the delegates. An
  /// empty array selects the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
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
}

}
