/*
 * Wraps a native object that holds a true string and a false string for displaying boolean values,
 * and lets managed subclasses override its virtual methods so that native code calls back into
 * them. Each managed call passes the stored native handle to a TG_Db_GlobalsPINVOKE entry point,
 * then rethrows any native error that was left pending. The static members cast, createObject,
 * desc and getDefaultClassReference wrap pointers that the native library returns. For callbacks,
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides, builds a
 * delegate for each of those, and hands the full set to native code. Each callback turns native
 * pointers into wrappers, calls the managed method and returns a raw handle. The delegate types,
 * the delegate fields and the swigMethodTypes arrays share the indexes 0 to 24, in the order the
 * connect call expects.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native object next to the handle held by the base class, so calls
/// made at this level reach entry points meant for this type.
/// </summary>
public class OdDgBooleanDisplayClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this level of the hierarchy. Dispose sets it to IntPtr.Zero, and that zero
  /// value is what stops a second delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgBooleanDisplayClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the pointer after the native upcast, and this field keeps the original
    // pointer. The two may differ, so each level must use the pointer stored at its own level.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgBooleanDisplayClassInstance obj) {
    // A null wrapper gives a zero handle, so native entry points receive a null pointer instead of
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from deleting the same native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base class. It is cleared before the delete, so a
        // later Dispose at this level or in the base cannot delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgBooleanDisplayClassInstance(swigCPtr);
        }
        // The handle is reset even when this wrapper did not own the object, so the stale pointer
        // can no longer be used.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own handle after this level is done, which keeps teardown
      // ordered from the derived class to the base.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject into this type through the native cast, using the flags true, true.
  /// The desc and isA calls use false, true.
  /// </summary>
  public new static OdDgBooleanDisplayClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgBooleanDisplayClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgBooleanDisplayClassInstance>(TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
// A native failure does not come back as a return value. It is stored as pending and thrown here,
// so the caller sees a managed exception before getting a result that may be invalid.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type itself. isA returns the descriptor of the
  /// object's actual type.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the call goes to the explicit native entry, which runs the
    // native class's own isA. Going through the ordinary virtual entry would send the call back
    // into the managed override, which could loop.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_isASwigExplicitOdDgBooleanDisplayClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_isA(swigCPtr)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The entry point is chosen the same way as in isA: the explicit native version is used when a
    // subclass overrides queryX, and the ordinary virtual version otherwise.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_queryXSwigExplicitOdDgBooleanDisplayClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgBooleanDisplayClassInstance createObject() {
    // Builds a new native instance and wraps it with the same flags that cast uses.
    OdDgBooleanDisplayClassInstance ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgBooleanDisplayClassInstance>(TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_createObject(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTrueString() {
    // The value comes from native code on every call. The wrapper holds no copy of the true
    // string.
    string ret = TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_getTrueString(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrueString(string strValue) {
    // Sends the managed string to native code. Reading it back through getTrueString gives
    // whatever the native side stored.
    TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_setTrueString(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getFalseString() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_getFalseString(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFalseString(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_setFalseString(swigCPtr, strValue);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // The returned OdDgECClassReference is built with ownership set to true, so disposing it
    // releases the native reference.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_getDefaultClassReference(), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer and not on a wrapper, so the native class name can be found before any
  /// managed wrapper for that pointer exists.
  /// </summary>
  static protected string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches the signature of one native callback slot. The number in its name
  /// is the slot index used by SwigDirectorConnect and swigMethodTypes.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_2();
  public delegate void SwigDelegateOdDgBooleanDisplayClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings are marshalled as wide null-terminated strings on both return values and parameters,
  /// so native code receives UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgBooleanDisplayClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgBooleanDisplayClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgBooleanDisplayClassInstance_6();
  public delegate int SwigDelegateOdDgBooleanDisplayClassInstance_7();
  public delegate void SwigDelegateOdDgBooleanDisplayClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_10();
  public delegate ulong SwigDelegateOdDgBooleanDisplayClassInstance_11();
  public delegate uint SwigDelegateOdDgBooleanDisplayClassInstance_12();
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgBooleanDisplayClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgBooleanDisplayClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgBooleanDisplayClassInstance_21();
  public delegate void SwigDelegateOdDgBooleanDisplayClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgBooleanDisplayClassInstance_23();
  public delegate void SwigDelegateOdDgBooleanDisplayClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// The delegates are kept in instance fields so the garbage collector does not collect them while
  /// native code still holds function pointers to them. A field stays null when no subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateOdDgBooleanDisplayClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgBooleanDisplayClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgBooleanDisplayClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgBooleanDisplayClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgBooleanDisplayClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgBooleanDisplayClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgBooleanDisplayClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgBooleanDisplayClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgBooleanDisplayClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgBooleanDisplayClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgBooleanDisplayClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgBooleanDisplayClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgBooleanDisplayClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgBooleanDisplayClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgBooleanDisplayClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgBooleanDisplayClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgBooleanDisplayClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgBooleanDisplayClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgBooleanDisplayClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgBooleanDisplayClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgBooleanDisplayClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgBooleanDisplayClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgBooleanDisplayClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgBooleanDisplayClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgBooleanDisplayClassInstance_24 swigDelegate24;

  /// <summary>
  /// A delegate is built only for a method that a subclass overrides. The other fields stay null,
  /// and the native connect call receives them as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgBooleanDisplayClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgBooleanDisplayClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgBooleanDisplayClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgBooleanDisplayClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgBooleanDisplayClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgBooleanDisplayClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgBooleanDisplayClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgBooleanDisplayClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgBooleanDisplayClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgBooleanDisplayClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgBooleanDisplayClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgBooleanDisplayClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgBooleanDisplayClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgBooleanDisplayClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgBooleanDisplayClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgBooleanDisplayClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgBooleanDisplayClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgBooleanDisplayClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgBooleanDisplayClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgBooleanDisplayClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgBooleanDisplayClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getTrueString", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgBooleanDisplayClassInstance_21(SwigDirectorMethodgetTrueString);
    if (SwigDerivedClassHasMethod("setTrueString", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgBooleanDisplayClassInstance_22(SwigDirectorMethodsetTrueString);
    if (SwigDerivedClassHasMethod("getFalseString", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgBooleanDisplayClassInstance_23(SwigDirectorMethodgetFalseString);
    if (SwigDerivedClassHasMethod("setFalseString", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgBooleanDisplayClassInstance_24(SwigDirectorMethodsetFalseString);
    // The argument order must match the slot order the native side expects. If two delegates are
    // swapped, native code calls a method with the wrong signature.
    TG_Db_GlobalsPINVOKE.OdDgBooleanDisplayClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Returns true only when the most derived declaration of the method lives in a class below this
  /// one. Example: if a subclass overrides getTrueString, the lookup finds the subclass method, and
  /// its declaring type is a subclass, so the result is true. With no override, the declaring type
  /// is this class or an ancestor, IsSubclassOf returns false, and no delegate is made.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The search uses the exact parameter types, covers public and non-public instance members,
    // and includes inherited ones, so only the intended overload matches.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, 
        null, methodTypes, null);
    // DeclaringType is read without a null check, so each name and type array passed in must match
    // an existing method.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgBooleanDisplayClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer, calls the virtual queryX so a managed override
    // runs, then returns the raw handle of the result. A null result gives a zero handle through
    // getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Callbacks that return a pointer hand back only the handle. The managed result object is not
    // kept alive by this method.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are caught here and passed to native code with throw_native_OdError or
    // throw_native_exception_string, so no managed exception unwinds through native stack frames.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e_) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The string getters have no exception handling. Their results are marshalled as wide strings
    // by the return attribute.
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

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e_) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The call runs inside a Func so that every catch clause can end with a throw. The compiler
    // requires each path of a value-returning lambda to return or throw, and the throw after each
    // forwarding call satisfies that.
    System.Func<IntPtr> wrappedCall = delegate() {
      try {
        return global::QUALENIX.Dgn.TG_Db.OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        // This throw runs only if throw_native_OdError returns. It rethrows with throw e, which
        // resets the stack trace.
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e_outer) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_outer.ToString());
        throw e_outer;
      }
    };
    return wrappedCall();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // The schema id is passed to native code unchanged as a 64-bit unsigned value.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The wrapper is created with ownership set to false, so disposing or finalizing it never
    // deletes the native property instance, which stays with the native caller.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    System.Func<IntPtr> wrappedCall = delegate() {
      try {
        // The uint index is passed through unchanged. Any range check on it happens in
        // getPropertyInstance.
        return global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e_outer) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_outer.ToString());
        throw e_outer;
      }
    };
    return wrappedCall();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    System.Func<IntPtr> wrappedCall = delegate() {
      try {
        // Same handling as the index overload, but the lookup is by property name.
        return global::QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e_outer) {
        global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_outer.ToString());
        throw e_outer;
      }
    };
    return wrappedCall();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // Non-owning wrapper, as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The index and the non-owning wrapper go to the two-argument setPropertyInstance overload.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Passes the name to the string overload of deletePropertyInstance. The uint overload in the
    // next callback takes an index.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Unlike the other callbacks, this one wraps the incoming pointer with the flags true, false
    // before calling isEqualTo.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTrueString() {
    // Lets native code read the true string from a managed override of getTrueString.
    return getTrueString();
  }

  private void SwigDirectorMethodsetTrueString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // A managed override can throw, and the exception is forwarded to native code the same way
      // as in the copyFrom callback.
      setTrueString(strValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e_) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFalseString() {
    // Lets native code read the false string from a managed override of getFalseString.
    return getFalseString();
  }

  private void SwigDirectorMethodsetFalseString([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Exceptions from a managed setFalseString override are forwarded to native code, following
      // the same catch order as the other void callbacks.
      setFalseString(strValue);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e_) {
      global::QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(e_.ToString());
    }
  }

  /// <summary>
  /// Each array lists the parameter types of the method in the slot with the same number, and
  /// reflection uses it to find the override. An empty array selects the overload that takes no
  /// parameters.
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
  /// <summary>
  /// Slot 17 needs both parameter types in order, so it matches setPropertyInstance(uint,
  /// OdDgECPropertyInstance) and not the one-argument overload in slot 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// isEqualTo is looked up with an OdDgECCustomClassInstance parameter, so an override must take
  /// exactly that type to be detected.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
}

}
