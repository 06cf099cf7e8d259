/*
 * Exposes a native object to managed code: each instance holds a raw native pointer and forwards
 * calls through TG_Db_GlobalsPINVOKE. After every native call it rethrows any exception the native
 * side left pending. Static members create, cast and describe instances, and isA and queryX each
 * choose between two native entries depending on whether a managed subclass redeclares them.
 * SwigDirectorConnect uses a reflection check to hand native code one delegate for each virtual
 * method the runtime type redeclares, so native calls can reach managed overrides. The callbacks
 * behind those delegates wrap native pointers, call the virtual method and return a raw handle,
 * and some turn managed exceptions into native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper whose lifetime is tied to a native pointer; the base class receives an upcast
/// pointer while this class keeps the pointer it was constructed with.
/// </summary>
public class OdDgResolvePropertyNameConflictsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer passed to every native entry of this class; HandleRef keeps this wrapper reachable for
  /// the duration of each P/Invoke call that uses it, and Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();


  /// <summary>
  /// The base gets the pointer returned by the native upcast function, while swigCPtr keeps cPtr
  /// unchanged; cMemoryOwn is forwarded to the base, where Dispose reads it as swigCMemOwn to
  /// decide whether to delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgResolvePropertyNameConflictsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a HandleRef to IntPtr.Zero, so native entries receive a null pointer
  /// instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgResolvePropertyNameConflictsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads cannot both see a non-zero handle and delete
  /// the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so any later pass through this
          // method cannot reach the delete again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgResolvePropertyNameConflictsClassInstance(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native block, whether or not this
        // wrapper owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs on every call, including repeats where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The argument's pointer goes to the native cast function and the result is wrapped through
  /// Helpers.GetRXObject; the first flag is true here and in createObject, but false in desc, isA
  /// and queryX.
  /// </summary>
  public static OdDgResolvePropertyNameConflictsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgResolvePropertyNameConflictsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgResolvePropertyNameConflictsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw across the P/Invoke boundary, so it records an exception and this
    // check rethrows it here; the same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and no native pointer, unlike isA, which goes through
  /// swigCPtr.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type redeclares isA with no parameters, the call goes to the separate
  /// explicit native entry; otherwise it goes to the plain isA entry. Either way the result is
  /// wrapped as an OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_isASwigExplicitOdDgResolvePropertyNameConflictsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, keyed on a redeclared queryX(OdRxClass); a null protocolClass reaches
  /// native code as a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_queryXSwigExplicitOdDgResolvePropertyNameConflictsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same flags as cast.
  /// </summary>
  public static OdDgResolvePropertyNameConflictsClassInstance createObject() {
    OdDgResolvePropertyNameConflictsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgResolvePropertyNameConflictsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped directly in a new OdDgECClassReference, with true as the
  /// second constructor argument, rather than passing through Helpers.GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can be called before any wrapper exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures of the callbacks handed to native code; each number matches a swigDelegate field
  /// and a swigMethodTypes array with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_2();
  public delegate void SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated UTF-16 wide strings.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_6();
  public delegate int SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_7();
  public delegate void SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_10();
  public delegate ulong SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_11();
  public delegate uint SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_12();
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_20(IntPtr pObj);

  /// <summary>
  /// These fields keep each delegate reachable for as long as this wrapper is, which a function
  /// pointer held by native code requires; fields for methods the runtime type does not redeclare
  /// stay null.
  /// </summary>
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_0 swigDelegate0;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_1 swigDelegate1;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_2 swigDelegate2;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_3 swigDelegate3;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_4 swigDelegate4;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_5 swigDelegate5;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_6 swigDelegate6;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_7 swigDelegate7;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_8 swigDelegate8;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_9 swigDelegate9;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_10 swigDelegate10;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_11 swigDelegate11;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_12 swigDelegate12;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_13 swigDelegate13;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_14 swigDelegate14;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_15 swigDelegate15;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_16 swigDelegate16;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_17 swigDelegate17;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_18 swigDelegate18;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_19 swigDelegate19;
  SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_20 swigDelegate20;

  /// <summary>
  /// For each of the 21 virtual methods, a delegate is created only when the runtime type declares
  /// its own version with the matching parameter types, and then all 21 fields, null or not, are
  /// passed to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is checked twice, once with the uint signature and once with the string
    // one, so each overload gets its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgResolvePropertyNameConflictsClassInstance_20(SwigDirectorMethodisEqualTo);
    // Argument order must match the delegate numbering, since the native side receives the
    // delegates by position, not by name.
    TG_Db_GlobalsPINVOKE.OdDgResolvePropertyNameConflictsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
  /// type, and reports whether the class declaring it is a strict subclass of this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // Example: for a plain instance, isA is declared here and IsSubclassOf of the same type is
    // false; for a subclass that redeclares getName, the declaring type is that subclass, giving
    // true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgResolvePropertyNameConflictsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the native class pointer, calls the virtual queryX so an override runs, and returns only
  /// the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The clone result is returned as a raw handle taken from its HandleRef.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here so none propagates into the native caller; the three framework
  /// error types are rethrown natively as errors, and any other exception is passed on as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with both GetRXObject flags false before the virtual
      // copyFrom is called.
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
  /// Returns the override's string straight to native code with no exception translation, unlike
  /// copyFrom.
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
  /// The int is returned unchanged; the same holds for isDefault, getECSchemaId and
  /// getPropertyInstanceCount below.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same four-way exception translation as copyFrom, since a failing override would
  /// otherwise leave a managed exception in a native call.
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

  /// <summary>
  /// The try block sits inside an immediately invoked Func so each catch can end in a throw; a
  /// catch that only called the native thrower would leave the lambda with no value to return,
  /// which does not compile.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    IntPtr swig_r = (new Func<IntPtr>(() => {
      try {
      HandleRef result = QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference());
      return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // After the native error has been raised, the managed exception is rethrown as well, which
        // ends the lambda without a return value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return swig_r;
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped in a new OdDgECPropertyInstance, with false as the
  /// second argument, before the virtual addPropertyInstance is called.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, wrapped in the same Func pattern as
  /// getECClassReference; the property wrapper's handle is returned to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    IntPtr swig_r = (new Func<IntPtr>(() => {
      try {
      HandleRef result = QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return swig_r;
  }

  /// <summary>
  /// Name overload: the wide string from native code arrives as a managed string and is passed to
  /// the string overload of getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    IntPtr swig_r = (new Func<IntPtr>(() => {
      try {
      HandleRef result = QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
    return swig_r;
  }

  /// <summary>
  /// Single-argument setPropertyInstance callback; the pointer is wrapped the same way as in
  /// addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Two-argument overload: the index is passed through unchanged alongside the wrapped property
  /// instance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Delegate 18 takes a name and delegate 19 an index; each calls the matching
  /// deletePropertyInstance overload.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks that wrap native objects, this one passes true as the first
  /// GetRXObject flag, and it wraps the pointer as OdDgECCustomClassInstance.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod; empty arrays select parameterless
  /// overloads. The arrays are static, so all instances share them.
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
  /// Arrays 14 and 15 separate the getPropertyInstance overloads by uint versus string, and 16 and
  /// 17 separate setPropertyInstance by one parameter versus two.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Arrays 18 and 19 separate the two deletePropertyInstance overloads, by string versus uint.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is matched on OdDgECCustomClassInstance, the same type its callback wraps the native
  /// pointer as.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}
}
