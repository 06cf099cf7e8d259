/*
 * Wraps one native object held through a HandleRef, forwarding static factory, cast and descriptor
 * calls and the virtual isA and queryX to TG_Db_GlobalsPINVOKE, then raising any exception the
 * native call left pending. SwigDirectorConnect lets native code call back into a managed
 * subclass. It uses reflection to find which of 21 virtual methods the runtime type declares,
 * builds delegates only for those, and passes all 21 fields to the native connect call. Each
 * delegate targets a SwigDirectorMethod adapter that turns raw pointers into wrappers, calls the
 * managed method and turns the result back into a pointer or plain value.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed instances come from createObject or cast, both built by Helpers.GetRXObject from a
/// pointer the native layer returns, or from the public constructor when a pointer is already in
/// hand.
/// </summary>
public class OdDgIgnoreZClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the base class
  /// pointer, which the constructor passes through an upcast conversion. Dispose zeroes it, after
  /// which getCPtr hands native code a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate types 0 to 20 mirror the adapter methods below, with IntPtr for object arguments and
  /// results and wide-string marshalling for strings. Their numbers match the swigDelegate fields
  /// and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_2();
  public delegate void SwigDelegateOdDgIgnoreZClassInstance_3(IntPtr pSource);
  /// <summary>
  /// With LPWStr marshalling, string results cross to native code as null-terminated UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreZClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreZClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIgnoreZClassInstance_6();
  public delegate int SwigDelegateOdDgIgnoreZClassInstance_7();
  public delegate void SwigDelegateOdDgIgnoreZClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_10();
  public delegate ulong SwigDelegateOdDgIgnoreZClassInstance_11();
  public delegate uint SwigDelegateOdDgIgnoreZClassInstance_12();
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_14(uint uIndex);
  /// <summary>
  /// Overloads 14 and 15 both serve getPropertyInstance, one keyed by index and one by property
  /// name; the same split applies to 16/17 and 18/19.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIgnoreZClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIgnoreZClassInstance_20(IntPtr pObj);
  /// <summary>
  /// Each delegate is stored in a field rather than a local, so it stays reachable for as long as
  /// this wrapper does. After SwigDirectorConnect runs, a null field means the runtime type does
  /// not declare that method.
  /// </summary>
  private SwigDelegateOdDgIgnoreZClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIgnoreZClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIgnoreZClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIgnoreZClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIgnoreZClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIgnoreZClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIgnoreZClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIgnoreZClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIgnoreZClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIgnoreZClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIgnoreZClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIgnoreZClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIgnoreZClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIgnoreZClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIgnoreZClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIgnoreZClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIgnoreZClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIgnoreZClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIgnoreZClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIgnoreZClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIgnoreZClassInstance_20 swigDelegate20;

  private Object locker = new object();
  /// <summary>
  /// cMemoryOwn goes to the base constructor, and Dispose deletes the native object only while
  /// swigCMemOwn is true. The base receives the pointer converted by
  /// OdDgIgnoreZClassInstance_SWIGUpcast, while swigCPtr keeps cPtr unchanged for calls this class
  /// makes.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIgnoreZClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing object reaches native code as a null pointer. The
  /// new modifier hides the base version, so callers get this class's unconverted pointer rather
  /// than the upcast one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(OdDgIgnoreZClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. swigCMemOwn is cleared before the delete call, and
  /// swigCPtr is zeroed whether or not this wrapper owned the object. A second call therefore skips
  /// both steps and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIgnoreZClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, so the base does its own cleanup only after this class has
      // cleared its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null pObj becomes a zero handle through OdRxObject.getCPtr before the native cast call. The
  /// result is wrapped by GetRXObject with the same flags as createObject.
  /// </summary>
  public static OdDgIgnoreZClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgIgnoreZClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIgnoreZClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Each native call in this class is followed by this check. An error the native side recorded
    // during the call surfaces here as a managed exception before any result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance, unlike isA. The descriptor is wrapped with false as the
  /// second flag, as isA and queryX also do.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point by the managed runtime type. If a subclass declares its own
  /// isA(), SwigDerivedClassHasMethod returns true and the SwigExplicit entry point is called. For
  /// a plain OdDgIgnoreZClassInstance, or a subclass without its own isA, the plain entry point is
  /// called. The reflection lookup repeats on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_isASwigExplicitOdDgIgnoreZClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same entry-point choice as isA, keyed on a queryX override that takes one OdRxClass.
  /// A null protocolClass reaches native code as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_queryXSwigExplicitOdDgIgnoreZClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native factory through GetRXObject with the same flags as
  /// cast. The pending-exception check follows, as for the other native calls.
  /// </summary>
  public static OdDgIgnoreZClassInstance createObject() {
    OdDgIgnoreZClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIgnoreZClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the wrapper directly with true as cMemoryOwn, unlike the adapters below, which pass
  /// false when wrapping native arguments.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it takes a raw native pointer rather than a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs a live swigCPtr, since it is passed to the native connect call. All 21 fields go over in
  /// delegate order 0 to 20, nulls included, so that order must match the native side's parameters.
  /// Overloads are told apart only by their type arrays; for example, getPropertyInstance is
  /// checked once with (uint) and once with (string).
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIgnoreZClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIgnoreZClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIgnoreZClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIgnoreZClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIgnoreZClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIgnoreZClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIgnoreZClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIgnoreZClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIgnoreZClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIgnoreZClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIgnoreZClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIgnoreZClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIgnoreZClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIgnoreZClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIgnoreZClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIgnoreZClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIgnoreZClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIgnoreZClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIgnoreZClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIgnoreZClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIgnoreZClassInstance_20(SwigDirectorMethodisEqualTo);
    TG_Db_GlobalsPINVOKE.OdDgIgnoreZClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Finds the instance method with exactly the given parameter types, public or not, on the
  /// runtime type; for an overridden virtual method GetMethod returns the most derived declaration.
  /// IsSubclassOf is strict, so a method declared on OdDgIgnoreZClassInstance itself or an ancestor
  /// gives false. Example: if Foo derives from this class and overrides getName, DeclaringType is
  /// Foo and the result is true. If Foo does not override it, DeclaringType is this class or an
  /// ancestor and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIgnoreZClassInstance));
  }

  /// <summary>
  /// Native-to-managed adapter. It wraps the incoming protocolClass pointer, calls queryX, which
  /// virtual dispatch sends to the subclass override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Called from native code only when a delegate was built for isA; the managed result leaves as a
  /// bare pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to escape a callback into native code, so each one is caught and
  /// handed to a TG_Db_Globals helper. The three Od error types go to throw_native_OdError;
  /// anything else goes, as its ToString text, to throw_native_exception_string.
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
  /// The managed string goes back to native code through the LPWStr return marshalling on this
  /// adapter.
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
  /// Adapters returning plain values pass the result straight through, with no try block around the
  /// managed call.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// The index reaches the managed override unchanged; exceptions it throws are converted as in
  /// copyFrom.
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
  /// Unlike the void adapters, this one returns a value, so each catch ends with a throw after
  /// handing the exception on. Because of those throws, every path either returns or throws, as C#
  /// requires of a non-void method.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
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
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native argument with false as cMemoryOwn, so this temporary wrapper does not take
  /// ownership of the native property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Uses the same catch-then-throw pattern as getECClassReference. The index reaches the managed
  /// method unchanged, so range handling belongs to the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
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
  }

  /// <summary>
  /// Name-keyed counterpart of the index adapter above; the name arrives as a wide string and is
  /// passed on unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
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
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is passed through as is; only the pointer is wrapped, again without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Plain pass-through for the name overload; adapter 19 handles the index overload.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the argument as OdDgECCustomClassInstance with flags true, false, unlike the false,
  /// false used for the queryX and copyFrom arguments.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter lists that let SwigDerivedClassHasMethod pick the exact overload. Array N belongs to
  /// delegate N and adapter N, so adding or reordering one means changing all three. Empty arrays
  /// select the parameterless overload.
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
  /// <summary>
  /// Arrays 13 and 16 hold the same single type but are matched against different method names,
  /// addPropertyInstance and setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The only two-parameter list, matching setPropertyInstance(uint, OdDgECPropertyInstance); array
  /// 16 selects the one-parameter overload instead.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}

}
