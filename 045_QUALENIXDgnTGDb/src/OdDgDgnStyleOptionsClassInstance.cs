/*
 * Wraps a native style-options class instance so managed code can read and set its allow-none
 * value and its none display string, and can reach the inherited class-instance operations. Most
 * public methods pass the native handle held in swigCPtr to a native entry point and then rethrow
 * any exception the native side left pending. For subclasses, SwigDirectorConnect checks which
 * virtual methods the runtime type overrides and hands native code one delegate slot per method,
 * null where there is no override. Native code then calls back into the SwigDirectorMethod
 * handlers, which wrap raw pointers, call the virtual method and turn managed exceptions into
 * native errors.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDgDgnStyleOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this wrapper; the instance methods here pass it to their native calls, and
  /// Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method; slot N pairs with swigMethodTypesN and
  /// SwigDelegateOdDgDgnStyleOptionsClassInstance_N. Keeping them in fields keeps each delegate
  /// reachable as long as this object lives, which interop needs while native code holds function
  /// pointers to them.
  /// </summary>
  SwigDelegateOdDgDgnStyleOptionsClassInstance_0 swigDelegate0;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_1 swigDelegate1;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_2 swigDelegate2;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_3 swigDelegate3;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_4 swigDelegate4;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_5 swigDelegate5;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_6 swigDelegate6;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_7 swigDelegate7;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_8 swigDelegate8;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_9 swigDelegate9;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_10 swigDelegate10;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_11 swigDelegate11;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_12 swigDelegate12;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_13 swigDelegate13;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_14 swigDelegate14;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_15 swigDelegate15;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_16 swigDelegate16;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_17 swigDelegate17;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_18 swigDelegate18;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_19 swigDelegate19;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_20 swigDelegate20;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_21 swigDelegate21;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_22 swigDelegate22;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_23 swigDelegate23;
  SwigDelegateOdDgDgnStyleOptionsClassInstance_24 swigDelegate24;

  private object locker = new object();
  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while swigCPtr keeps cPtr as
  /// passed in, so this class's own native calls use the unconverted pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDgnStyleOptionsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDgnStyleOptionsClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holding the lock on this makes concurrent Dispose calls run one after the other, so the native
  /// delete can happen at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier call already released or detached this wrapper, so a second
      // Dispose skips straight to base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only a wrapper whose ownership flag is set deletes the native object; the flag is
        // cleared before the delete so nothing can try it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnStyleOptionsClassInstance(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so no later call
        // uses a pointer the wrapper no longer answers for.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its own cleanup under the same lock, after this class has dropped its
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert a general object to this type and wraps the result with both flags
  /// true, the same flags createObject uses. desc and isA pass false as the first flag instead.
  /// </summary>
  public static OdDgDgnStyleOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDgnStyleOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnStyleOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors cannot cross the call boundary as managed exceptions, so each call checks for
    // a queued one afterwards and throws it here.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the runtime class descriptor for this type; it needs no instance, unlike isA.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the runtime type declares its own isA, the Explicit native entry is used instead of the
  /// ordinary one, so a call made for a subclass does not route back into the managed override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_isASwigExplicitOdDgDgnStyleOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice as isA: a subclass that overrides queryX gets the Explicit native entry,
  /// otherwise the ordinary one. The protocol class goes in as its native handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_queryXSwigExplicitOdDgDgnStyleOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with the same flags that cast uses.
  /// </summary>
  public static OdDgDgnStyleOptionsClassInstance createObject() {
    OdDgDgnStyleOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDgnStyleOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# accepts any int in that cast, so a value with
  /// no named member comes back as a bare number.
  /// </summary>
  public virtual OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType getAllowNone() {
    OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType ret = (OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType)TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_getAllowNone(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes to native code as its int value, the reverse of getAllowNone.
  /// </summary>
  public virtual void setAllowNone(OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType iValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_setAllowNone(swigCPtr, (int)iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getNoneDisplayString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_getNoneDisplayString(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed straight through, and any native error is thrown once the call returns.
  /// </summary>
  public virtual void setNoneDisplayString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_setNoneDisplayString(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other getters, the result is built with the constructor and true as its second
  /// argument, not through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of a wrapper, so it can name the native class before any
  /// managed wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers callbacks only for methods the runtime type overrides; a slot whose method is not
  /// overridden stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check passes that slot's parameter-type array, so the two getPropertyInstance overloads
    // in slots 14 and 15 are tested apart.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getAllowNone", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_21(SwigDirectorMethodgetAllowNone);
    if (SwigDerivedClassHasMethod("setAllowNone", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_22(SwigDirectorMethodsetAllowNone);
    if (SwigDerivedClassHasMethod("getNoneDisplayString", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_23(SwigDirectorMethodgetNoneDisplayString);
    if (SwigDerivedClassHasMethod("setNoneDisplayString", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDgnStyleOptionsClassInstance_24(SwigDirectorMethodsetNoneDisplayString);
    // Hands all 25 slots to native code in slot order; the order must match the native connect
    // function's parameters.
    TG_Db_GlobalsPINVOKE.OdDgDgnStyleOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of the method with exactly these
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Reflection searches public and non-public instance methods of the runtime type, matching the
    // exact parameter types. For example, getPropertyInstance with {uint} and with {string} find
    // different overloads.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so this is true only when the method is declared
    // in a derived type. For example, a class Foo overriding getAllowNone gives DeclaringType Foo,
    // which is true; for a plain instance it is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnStyleOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer, calls the virtual queryX so the override runs, and returns
  /// the result's raw handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw handle; a null result becomes IntPtr.Zero
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and report it to native code, since a managed
  /// exception cannot unwind through native frames.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings go back to native code as null-terminated UTF-16 text.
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
  /// Plain value callbacks have no try block here, so they only relay the override's result.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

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
  /// The bool result goes to native code without conversion.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Wraps the call in an immediately invoked Func so that the try and catch can sit inside a
  /// method that must return a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    // Each catch reports the error to native code and then throws again, so every path either
    // returns or throws, as a value-returning lambda requires.
    return new Func<IntPtr>(() =>
    { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }
    )();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native property pointer with false as the second argument before passing it to the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same pattern as getECClassReference, selecting the override that takes an index.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() =>
    { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }
    )();
  }

  /// <summary>
  /// Uses the same pattern for the overload that looks a property up by name; the name arrives as
  /// UTF-16 text.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() =>
    { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {TG_Db_Globals.throw_native_OdError(e); throw e;} catch (Exception e) {TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }
    )();
  }

  /// <summary>
  /// Wraps the native property pointer with false as the second argument before passing it to the
  /// override.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index plus property overload; the index is passed through unchanged and the pointer is wrapped
  /// as in the single-argument form.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name; slot 19 below handles deletion by index.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The argument is wrapped as OdDgECCustomClassInstance with flags true and false, whereas the
  /// other pointer callbacks pass false and false.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The enum crosses back to native code as an int, matching delegate 21.
  /// </summary>
  private int SwigDirectorMethodgetAllowNone() {
    return (int)getAllowNone();
  }

  /// <summary>
  /// The int from native code is cast to the enum without a range check, and any exception from the
  /// override is reported the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetAllowNone(int iValue) {
    try {
      setAllowNone((OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType)iValue);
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
  /// Returns the override's display string to native code as UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetNoneDisplayString() {
    return getNoneDisplayString();
  }

  /// <summary>
  /// Receives UTF-16 text from native code and reports errors from the override the same way as
  /// setAllowNone.
  /// </summary>
  private void SwigDirectorMethodsetNoneDisplayString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setNoneDisplayString(strValue);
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
  /// Parameter-type arrays for SwigDerivedClassHasMethod; array N describes the managed signature
  /// behind delegate N, so they must change together.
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
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries select setPropertyInstance(uint, OdDgECPropertyInstance) and not the one-argument
  /// overload in slot 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Uses the managed enum type, because reflection matches the override's declared signature and
  /// not the int that crosses to native code.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDgDgnStyleOptionsClassInstance_OdDgDgnStyleOptionsAllowNoneType) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };

  /// <summary>
  /// Callback signatures as native code sees them: wrapper objects are raw IntPtr values and enums
  /// are int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgDgnStyleOptionsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return marshaling on string delegates must match the native side's wide-character type.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnStyleOptionsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnStyleOptionsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnStyleOptionsClassInstance_6();
  public delegate int SwigDelegateOdDgDgnStyleOptionsClassInstance_7();
  public delegate void SwigDelegateOdDgDgnStyleOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgDgnStyleOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgDgnStyleOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_14(uint uIndex);
  /// <summary>
  /// Input strings are marshaled as UTF-16 too, so names with non-ASCII characters keep their text
  /// across the boundary.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnStyleOptionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgDgnStyleOptionsClassInstance_20(IntPtr pObj);
  /// <summary>
  /// Slots 21 and 22 carry the allow-none enum as a plain int in both directions.
  /// </summary>
  public delegate int SwigDelegateOdDgDgnStyleOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgDgnStyleOptionsClassInstance_22(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnStyleOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgDgnStyleOptionsClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
}

}
