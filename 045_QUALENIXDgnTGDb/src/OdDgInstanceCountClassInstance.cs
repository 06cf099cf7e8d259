/*
 * Wraps a native instance-count EC class instance in a managed class. A HandleRef holds the native
 * pointer, and each public method forwards to a TG_Db_GlobalsPINVOKE entry point, then rethrows
 * any exception the native side left pending. Dispose deletes the native object only when this
 * wrapper owns it. For calls in the other direction, SwigDirectorConnect uses reflection to find
 * which virtual methods a managed subclass overrides, and hands native code one delegate per
 * overridden method, leaving the rest null. Each SwigDirectorMethod callback turns native pointers
 * into managed wrappers, calls the virtual method, and hands back a native handle or plain value.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDgECClassInstance. The base class is built from the upcast pointer, while this class
/// keeps the pointer it was given in swigCPtr, so each level addresses the native object through
/// its own pointer.
/// </summary>
public class OdDgInstanceCountClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the native pointer for calls made through this type. It is IntPtr.Zero after Dispose.
  /// HandleRef keeps this wrapper from being collected while a platform invoke call that uses it is
  /// still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is null unless SwigDirectorConnect found a subclass override of the
  /// matching method. Keeping the delegates in instance fields keeps them reachable for as long as
  /// this object lives, while native code holds the function pointers made from them.
  /// </summary>
  private SwigDelegateOdDgInstanceCountClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgInstanceCountClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgInstanceCountClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgInstanceCountClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgInstanceCountClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgInstanceCountClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgInstanceCountClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgInstanceCountClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgInstanceCountClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgInstanceCountClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgInstanceCountClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgInstanceCountClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgInstanceCountClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgInstanceCountClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgInstanceCountClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgInstanceCountClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgInstanceCountClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgInstanceCountClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgInstanceCountClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgInstanceCountClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgInstanceCountClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgInstanceCountClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgInstanceCountClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgInstanceCountClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgInstanceCountClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgInstanceCountClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgInstanceCountClassInstance_26 swigDelegate26;

  private object locker = new object();

  /// <summary>
  /// Hidden from IntelliSense because callers normally receive instances from cast or createObject.
  /// cMemoryOwn is passed to the base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgInstanceCountClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle that native entry points take. A null wrapper becomes a
  /// HandleRef with IntPtr.Zero, so null reaches native code as a null pointer instead of throwing
  /// here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgInstanceCountClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under lock(this), so two threads disposing the same wrapper cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, not declared here. Clearing it before the delete means a
        // repeated Dispose, and the base Dispose called below, see the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgInstanceCountClassInstance(swigCPtr);
        }
        // The handle is cleared even when the wrapper never owned the object. Later calls then
        // pass a null pointer, and a second Dispose skips this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs in every case, including when the handle was already zero, and it runs
      // while the lock is still held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pObj's native pointer to the native cast and wraps whatever pointer comes back. A null
  /// pObj is sent as a zero pointer through OdRxObject.getCPtr. The second GetRXObject argument is
  /// true here and in createObject, but false in desc, isA and queryX.
  /// </summary>
  public static OdDgInstanceCountClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgInstanceCountClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgInstanceCountClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // After each native call, a pending exception recorded by the native side is retrieved and
    // thrown here, before the result is returned or used.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor object for this type from
  /// native code.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // The native entry point is chosen per call. If a subclass overrides isA with no parameters,
    // the ...SwigExplicitOdDgInstanceCountClassInstance variant is called; otherwise the plain isA
    // entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_isASwigExplicitOdDgInstanceCountClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, this time with swigMethodTypes0, so only an override that
  /// takes one OdRxClass counts. A null protocolClass is sent as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_queryXSwigExplicitOdDgInstanceCountClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it. Like cast, it passes true as the second GetRXObject
  /// argument.
  /// </summary>
  public static OdDgInstanceCountClassInstance createObject() {
    OdDgInstanceCountClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgInstanceCountClassInstance>(TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the schema name as a managed string. The text is owned by the native object, and
  /// setECSchemaName replaces it.
  /// </summary>
  public virtual string getECSchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_getECSchemaName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue on the native object. A native failure surfaces here as the pending exception
  /// thrown just after the call.
  /// </summary>
  public virtual void setECSchemaName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_setECSchemaName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getECClassName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_getECClassName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setECClassName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_setECClassName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is a signed int on both sides, so the native side decides how negative values are
  /// treated.
  /// </summary>
  public virtual int getCount() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_getCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCount(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_setCount(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other factories, this builds the wrapper directly with true as its second
  /// constructor argument instead of going through GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw IntPtr, so it can be asked about any native pointer without first
  /// creating a wrapper for it.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests each of the 27 virtual methods against the runtime type. A delegate is created only for
  /// those the subclass overrides, and every other slot is left null. Overloads such as
  /// getPropertyInstance and deletePropertyInstance are told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgInstanceCountClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgInstanceCountClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgInstanceCountClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgInstanceCountClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgInstanceCountClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgInstanceCountClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgInstanceCountClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgInstanceCountClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgInstanceCountClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgInstanceCountClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgInstanceCountClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgInstanceCountClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgInstanceCountClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgInstanceCountClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgInstanceCountClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgInstanceCountClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgInstanceCountClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgInstanceCountClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgInstanceCountClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgInstanceCountClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgInstanceCountClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getECSchemaName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgInstanceCountClassInstance_21(SwigDirectorMethodgetECSchemaName);
    if (SwigDerivedClassHasMethod("setECSchemaName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgInstanceCountClassInstance_22(SwigDirectorMethodsetECSchemaName);
    if (SwigDerivedClassHasMethod("getECClassName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgInstanceCountClassInstance_23(SwigDirectorMethodgetECClassName);
    if (SwigDerivedClassHasMethod("setECClassName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgInstanceCountClassInstance_24(SwigDirectorMethodsetECClassName);
    if (SwigDerivedClassHasMethod("getCount", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgInstanceCountClassInstance_25(SwigDirectorMethodgetCount);
    if (SwigDerivedClassHasMethod("setCount", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgInstanceCountClassInstance_26(SwigDirectorMethodsetCount);
    // Passes all 27 delegates in a fixed order: the number in each delegate's name is its
    // position. Null entries are passed as they are, for methods that have no override.
    TG_Db_GlobalsPINVOKE.OdDgInstanceCountClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Example: for a subclass that overrides getCount(), GetMethod finds the subclass's method. Its
  /// DeclaringType is that subclass, so the result is true. Without the override, DeclaringType is
  /// this class or one of its bases, and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Matching on the exact parameter-type array picks a single overload. For example,
    // swigMethodTypes14 (uint) and swigMethodTypes15 (string) select different getPropertyInstance
    // methods. Non-public instance methods are searched as well.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false when the type is OdDgInstanceCountClassInstance itself, so only a
    // method declared in a derived class counts as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgInstanceCountClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the possibly overridden queryX, and returns the
  /// raw handle of the result. A null result maps to IntPtr.Zero through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxClass chosen by the virtual isA. No try block is here, so
  /// exceptions from the override are not converted.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the inherited virtual clone and passes back its native handle. A null clone becomes a
  /// zero pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The wrapped source is passed to copyFrom. Each exception is caught here and forwarded through
  /// TG_Db_Globals, and nothing is rethrown afterwards.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // The catch clauses run from the specific input errors to OdError, then to any Exception.
    // Non-OdError exceptions are passed on only as their ToString() text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string to native code as a null-terminated UTF-16 string, and the
  /// same applies to the other string callbacks.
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
  /// Plain value pass-through. This callback and the other unwrapped getters have no try block, so
  /// an exception from an override is not converted to a native error.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch-and-forward pattern as copyFrom. The index is passed through unchanged, with no
  /// range check here.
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
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly to native code through the delegate's return marshaling.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body runs inside an immediately invoked Func so that it can return an IntPtr. After each
  /// error is forwarded, "throw e" ends that path, because every path in a value-returning lambda
  /// must return or throw. "throw e" also starts the stack trace again from here.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {
    return ((global::System.Func<global::System.IntPtr>)(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  /// <summary>
  /// The schema id is passed back as an unsigned 64-bit value, unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// The uint count from the virtual method is returned directly, with no conversion.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped with false as the second constructor argument before
  /// it reaches addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Looks up a property instance by index. The returned wrapper's handle is passed back, and a
  /// null result becomes IntPtr.Zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((global::System.Func<global::System.IntPtr>)(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  /// <summary>
  /// Overload that looks up a property instance by name. The name arrives as a UTF-16 string and
  /// the call is wrapped in the same try and rethrow pattern.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return ((global::System.Func<global::System.IntPtr>)(() => {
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
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    ))();
  }

  /// <summary>
  /// Wraps the native property pointer with false as the second argument and returns the override's
  /// success flag.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Indexed variant: uIndex is passed through unchanged together with the wrapped property
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes a property instance by name. The override's bool result is returned directly, with no
  /// exception handling here.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes a property instance by index, the second of the two deletePropertyInstance overloads.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps the incoming pointer as OdDgECCustomClassInstance
  /// with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true));
  }

  /// <summary>
  /// Connects native reads of the schema name to a subclass override of getECSchemaName.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECSchemaName() {
    return getECSchemaName();
  }

  /// <summary>
  /// Catches every exception from the setter and forwards it as a native error, so none is left to
  /// propagate out of the callback.
  /// </summary>
  private void SwigDirectorMethodsetECSchemaName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setECSchemaName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Connects native reads of the class name to a subclass override of getECClassName.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECClassName() {
    return getECClassName();
  }

  /// <summary>
  /// Mirrors the schema-name setter: the string arrives as UTF-16 and any failure is forwarded
  /// through TG_Db_Globals.
  /// </summary>
  private void SwigDirectorMethodsetECClassName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setECClassName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the int count back unchanged.
  /// </summary>
  private int SwigDirectorMethodgetCount() {
    return getCount();
  }

  /// <summary>
  /// Catch-and-forward wrapper around setCount. The value itself is not checked here.
  /// </summary>
  private void SwigDirectorMethodsetCount(int iValue) {
    try {
      setCount(iValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each delegate signature, including its LPWStr attributes, defines how native code calls back
  /// into the matching SwigDirectorMethod. The delegates are numbered in the same order that
  /// director_connect expects.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_2();
  public delegate void SwigDelegateOdDgInstanceCountClassInstance_3(global::System.IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceCountClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceCountClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceCountClassInstance_6();
  public delegate int SwigDelegateOdDgInstanceCountClassInstance_7();
  public delegate void SwigDelegateOdDgInstanceCountClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_10();
  public delegate ulong SwigDelegateOdDgInstanceCountClassInstance_11();
  public delegate uint SwigDelegateOdDgInstanceCountClassInstance_12();
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_14(uint uIndex);
  public delegate global::System.IntPtr SwigDelegateOdDgInstanceCountClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgInstanceCountClassInstance_20(global::System.IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceCountClassInstance_21();
  public delegate void SwigDelegateOdDgInstanceCountClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgInstanceCountClassInstance_23();
  public delegate void SwigDelegateOdDgInstanceCountClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgInstanceCountClassInstance_25();
  public delegate void SwigDelegateOdDgInstanceCountClassInstance_26(int iValue);

  /// <summary>
  /// Each array lists the parameter types of the method with the same number.
  /// SwigDerivedClassHasMethod matches on these exact types, so an override with a different
  /// signature is not detected.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// The only two-parameter entry, matching setPropertyInstance(uint, OdDgECPropertyInstance) and
  /// not the single-argument overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  /// <summary>
  /// Uses OdDgECCustomClassInstance, the type the isEqualTo callback wraps its argument as.
  /// </summary>
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(int) };
}

}
