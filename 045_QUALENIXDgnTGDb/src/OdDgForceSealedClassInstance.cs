/*
 * Wraps a native force-sealed EC class instance for .NET through P/Invoke calls into
 * TG_Db_GlobalsPINVOKE. The native pointer is kept in a HandleRef, and the native object is
 * deleted on Dispose only when this wrapper owns it. Static members create, cast or describe
 * instances, and each native call is followed by a check of the pending-exception slot, so native
 * errors surface as managed exceptions. For managed subclasses, SwigDirectorConnect uses
 * reflection to find which virtual methods the subclass overrides and hands delegates for just
 * those to the native side. Native calls then return through the private SwigDirectorMethod
 * adapters, which turn raw pointers into wrappers and managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDgECClassInstance, whose constructor receives an upcast pointer, so the base wrapper
/// and this one can hold different addresses for the same native object.
/// </summary>
public class OdDgForceSealedClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer exactly as passed to the constructor, not the upcast one given to the base;
  /// Dispose sets it to zero once the object is released, and the native entry points of this class
  /// take it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes cPtr through OdDgForceSealedClassInstance_SWIGUpcast before giving it to the base, so
  /// base-class native calls get a pointer of the base type; cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgForceSealedClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a HandleRef over IntPtr.Zero for a null wrapper, so native entry points receive a null
  /// pointer instead of a NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgForceSealedClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose skips straight to
      // the base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clears the ownership flag before deleting, so no later path through Dispose deletes
          // the same native object again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgForceSealedClassInstance(swigCPtr);
        }
        // Resets the handle even when this wrapper did not own the object, so nothing later uses a
        // pointer whose lifetime belongs to someone else.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in every case, including when the handle was already zero, so the base wrapper always
      // releases its own upcast pointer state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj's pointer to this class, then wraps the result; createObject
  /// passes the same true flag to GetRXObject, while desc, isA and queryX pass false.
  /// </summary>
  public static OdDgForceSealedClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgForceSealedClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceSealedClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    // The native layer records an exception instead of unwinding through the P/Invoke boundary;
    // this check after the call rethrows it in managed code, and every native call in this class
    // repeats it.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static accessor for the class descriptor object, with no instance needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_desc(), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this calls the explicit native entry, so a base.isA() call from
  /// that override reaches the native implementation directly. Otherwise the call would go through
  /// the director back into the override again.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_isASwigExplicitOdDgForceSealedClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_isA(swigCPtr), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as isA, keyed on whether a subclass overrides
  /// queryX(OdRxClass); the protocol class is passed as its raw pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_queryXSwigExplicitOdDgForceSealedClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the true flag, the same as cast.
  /// </summary>
  public static OdDgForceSealedClassInstance createObject() {
    OdDgForceSealedClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgForceSealedClassInstance>(TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_createObject(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the wrapper directly from the returned pointer and passes true as the constructor's
  /// second argument, the flag this class's own constructor treats as ownership.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can report a native object's class name before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures the native side invokes for overridden virtual methods; the number in each
  /// name matches the swigDelegate field and swigMethodTypes array with the same number, and string
  /// parameters and returns are marshalled as null-terminated UTF-16 (LPWStr).
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_10();
  public delegate ulong SwigDelegateOdDgForceSealedClassInstance_11();
  public delegate uint SwigDelegateOdDgForceSealedClassInstance_12();
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgForceSealedClassInstance_2();
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_20(IntPtr pObj);
  public delegate void SwigDelegateOdDgForceSealedClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceSealedClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceSealedClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgForceSealedClassInstance_6();
  public delegate int SwigDelegateOdDgForceSealedClassInstance_7();
  public delegate void SwigDelegateOdDgForceSealedClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgForceSealedClassInstance_9();

  /// <summary>
  /// These delegates are kept in instance fields so they stay reachable while the native side holds
  /// function pointers to them; a delegate that is only local could be collected while native code
  /// still calls it.
  /// </summary>
  SwigDelegateOdDgForceSealedClassInstance_0 swigDelegate0;
  SwigDelegateOdDgForceSealedClassInstance_1 swigDelegate1;
  SwigDelegateOdDgForceSealedClassInstance_2 swigDelegate2;
  SwigDelegateOdDgForceSealedClassInstance_3 swigDelegate3;
  SwigDelegateOdDgForceSealedClassInstance_4 swigDelegate4;
  SwigDelegateOdDgForceSealedClassInstance_5 swigDelegate5;
  SwigDelegateOdDgForceSealedClassInstance_6 swigDelegate6;
  SwigDelegateOdDgForceSealedClassInstance_7 swigDelegate7;
  SwigDelegateOdDgForceSealedClassInstance_8 swigDelegate8;
  SwigDelegateOdDgForceSealedClassInstance_9 swigDelegate9;
  SwigDelegateOdDgForceSealedClassInstance_10 swigDelegate10;
  SwigDelegateOdDgForceSealedClassInstance_11 swigDelegate11;
  SwigDelegateOdDgForceSealedClassInstance_12 swigDelegate12;
  SwigDelegateOdDgForceSealedClassInstance_13 swigDelegate13;
  SwigDelegateOdDgForceSealedClassInstance_14 swigDelegate14;
  SwigDelegateOdDgForceSealedClassInstance_15 swigDelegate15;
  SwigDelegateOdDgForceSealedClassInstance_16 swigDelegate16;
  SwigDelegateOdDgForceSealedClassInstance_17 swigDelegate17;
  SwigDelegateOdDgForceSealedClassInstance_18 swigDelegate18;
  SwigDelegateOdDgForceSealedClassInstance_19 swigDelegate19;
  SwigDelegateOdDgForceSealedClassInstance_20 swigDelegate20;

  /// <summary>
  /// Builds delegates only for methods a subclass overrides; the others stay null and are passed as
  /// null to director_connect, so the native side keeps its own implementation for those.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgForceSealedClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgForceSealedClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgForceSealedClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgForceSealedClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgForceSealedClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgForceSealedClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgForceSealedClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgForceSealedClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgForceSealedClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgForceSealedClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgForceSealedClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgForceSealedClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgForceSealedClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgForceSealedClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgForceSealedClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // getPropertyInstance has two overloads, so swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) tell them apart; setPropertyInstance and deletePropertyInstance are split the same
    // way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgForceSealedClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgForceSealedClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgForceSealedClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgForceSealedClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgForceSealedClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgForceSealedClassInstance_20(SwigDirectorMethodisEqualTo);
    // All 21 delegates are passed in fixed order 0 to 20, so the argument position, not the
    // delegate's name, tells the native side which virtual method each one serves.
    TG_Db_GlobalsPINVOKE.OdDgForceSealedClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up the instance method with exactly the given parameter types, public or not, on the
  /// runtime type, and returns true only when the declaring type is a strict subclass of this
  /// class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass Foo that overrides getName, DeclaringType is Foo and the result is
    // true; for a plain OdDgForceSealedClassInstance, DeclaringType is this class or a base, and
    // IsSubclassOf is false because a type is not its own subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgForceSealedClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer without taking ownership, calls the managed queryX override,
  /// and returns the raw handle of the result to native code.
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
  /// Catches every exception so none unwinds across the native boundary: OdError types are passed
  /// to throw_native_OdError, and any other exception goes out as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned managed string is marshalled back to native code as LPWStr; getClassName and
  /// getSchemaName below do the same.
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
  /// Uses the same exception mapping as copyFrom, since setLocalIndex also returns nothing that
  /// could carry an error back.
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
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The lambda lets the try/catch produce a return value; on success, native code gets the raw
  /// handle of the returned class reference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
    try {
      IntPtr retValue = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      return retValue;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // If throw_native_OdError returns, the original exception is rethrown, so no handle is
      // returned for a failed call.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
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

  /// <summary>
  /// Wraps pAttribute with false as the second argument, the flag this class's constructor treats
  /// as not owning, so the native caller keeps control of the attribute's lifetime.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// The uint overload of getPropertyInstance, used for index lookups; errors are mapped the same
  /// way as in getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
    try {
      IntPtr retValue = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      return retValue;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  })();
  }

  /// <summary>
  /// The string overload, which looks up the property by name; strPropertyName arrives as an LPWStr
  /// from native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
    try {
      IntPtr retValue = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      return retValue;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  })();
  }

  /// <summary>
  /// Like addPropertyInstance, wraps the incoming pointer without taking ownership before calling
  /// the managed override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index-and-instance overload; the index is passed through unchanged together with a
  /// non-owning wrapper.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Overload 18 takes a name and overload 19 an index; each calls the matching managed
  /// deletePropertyInstance overload.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as an OdDgECCustomClassInstance, passing true, false to GetRXObject,
  /// where the other adapters pass false, false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups in SwigDerivedClassHasMethod; an empty array
  /// matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Example: GetMethod("getPropertyInstance", { uint }) finds the index overload and { string }
  /// the name overload, so a subclass that overrides only one of them gets only that delegate.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
}

}
