/*
 * Wraps a native schema-finalization class instance, adding a finalization timestamp and a schema
 * full-name key to the EC class-instance base, and lets managed subclasses override its virtual
 * methods so that native code calls back into them. Each public method passes swigCPtr to a
 * TG_Db_GlobalsPINVOKE entry point and then rethrows any exception the native side left pending
 * before it returns. SwigDirectorConnect builds one delegate for each method a subclass overrides
 * and hands all twenty-five slots to native code. The SwigDirectorMethod callbacks turn raw
 * pointers into wrappers and turn managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgSchemaFinalizationInfoClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer of this object, held in a HandleRef so this wrapper stays reachable while a
  /// P/Invoke call uses it. Dispose resets it to a zero handle, and getCPtr hands it to other
  /// wrappers' calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each of these delegate fields stays null unless a subclass overrides the matching method. Its
  /// index N pairs with swigMethodTypesN and with delegate type _N. Storing them in fields keeps
  /// the delegates handed to native code reachable for as long as this object lives.
  /// </summary>
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgSchemaFinalizationInfoClassInstance_24 swigDelegate24;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSchemaFinalizationInfoClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSchemaFinalizationInfoClassInstance obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The check, the native delete and the handle reset run as one unit under the lock, so two
    // overlapping Dispose calls cannot both reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. Clearing swigCMemOwn before
        // the delete means a repeated Dispose skips deletion even though the handle check comes
        // first.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSchemaFinalizationInfoClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so any later call through this
        // wrapper passes a null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs its own cleanup in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static new OdDgSchemaFinalizationInfoClassInstance cast(OdRxObject pObj) {
    // The native cast returns a pointer that Helpers.GetRXObject wraps as this type. Pass null and
    // OdRxObject.getCPtr sends a zero pointer to the cast.
    OdDgSchemaFinalizationInfoClassInstance ret = Helpers.GetRXObject<OdDgSchemaFinalizationInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native entry points record an exception rather than throwing it across the boundary. This
    // check rethrows it in managed code, so a failure never comes back as an ordinary return
    // value. Every wrapper below repeats the same step.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    // Static, and hides the base desc with new, so the class descriptor returned depends on the
    // static type used at the call site.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass declares its own isA, this calls the entry point suffixed
    // SwigExplicitOdDgSchemaFinalizationInfoClassInstance; otherwise it calls the plain one. For
    // example, a subclass overriding isA makes SwigDerivedClassHasMethod("isA", no parameters)
    // true and selects the explicit entry.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_isASwigExplicitOdDgSchemaFinalizationInfoClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The same choice as isA, keyed on a queryX overload that takes one OdRxClass. protocolClass
    // may be null and then goes native as a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_queryXSwigExplicitOdDgSchemaFinalizationInfoClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDgSchemaFinalizationInfoClassInstance createObject() {
    // Creates a new native instance and wraps it, using the same GetRXObject flags as cast.
    OdDgSchemaFinalizationInfoClassInstance ret = Helpers.GetRXObject<OdDgSchemaFinalizationInfoClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTimeStamp getFinalizationDate() {
    // The native getter returns a timestamp pointer that a new OdTimeStamp wraps, with true as its
    // second argument. The setter callback below passes false when wrapping a pointer that native
    // code supplies.
    OdTimeStamp ret = new OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_getFinalizationDate(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFinalizationDate(OdTimeStamp timeValue) {
    // A null timeValue goes through OdTimeStamp.getCPtr as a zero pointer.
    TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_setFinalizationDate(swigCPtr, OdTimeStamp.getCPtr(timeValue));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getSchemaFullNameKey() {
    // The key returns from native code as a managed string. The callback below marshals it back
    // out as a wide string.
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_getSchemaFullNameKey(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSchemaFullNameKey(string strValue) {
    // strValue is passed straight through. Null handling depends entirely on the native setter.
    TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_setSchemaFullNameKey(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static OdDgECClassReference getDefaultClassReference() {
    // Static and hidden with new, so calling it through the base type reaches the base version,
    // not this one.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and working on a raw pointer, so it needs no wrapper instance.
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type mirrors one native callback slot. Object arguments and results cross as
  /// IntPtr, and strings cross as LPWStr wide strings. The numbering matches the swigDelegate
  /// fields and the argument order in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_2();
  public delegate void SwigDelegateOdDgSchemaFinalizationInfoClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The string result marshals back to native code as a null-terminated wide string, and the same
  /// holds for the other string delegates.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaFinalizationInfoClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaFinalizationInfoClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaFinalizationInfoClassInstance_6();
  public delegate int SwigDelegateOdDgSchemaFinalizationInfoClassInstance_7();
  public delegate void SwigDelegateOdDgSchemaFinalizationInfoClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_10();
  public delegate ulong SwigDelegateOdDgSchemaFinalizationInfoClassInstance_11();
  public delegate uint SwigDelegateOdDgSchemaFinalizationInfoClassInstance_12();
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSchemaFinalizationInfoClassInstance_20(IntPtr pObj);
  public delegate IntPtr SwigDelegateOdDgSchemaFinalizationInfoClassInstance_21();
  public delegate void SwigDelegateOdDgSchemaFinalizationInfoClassInstance_22(IntPtr timeValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaFinalizationInfoClassInstance_23();
  public delegate void SwigDelegateOdDgSchemaFinalizationInfoClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);


  /// <summary>
  /// Only overridden methods get a delegate, and every other slot goes to native code as null. For
  /// example, a subclass that overrides only getSchemaFullNameKey and setSchemaFullNameKey produces
  /// non-null swigDelegate23 and swigDelegate24 and twenty-three nulls. The argument order in the
  /// connect call must stay 0 to 24 to line up with the native slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Two overloads share the name getPropertyInstance. swigMethodTypes14 (uint) and
    // swigMethodTypes15 (string) decide which one is checked, so each overload is detected
    // separately.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getFinalizationDate", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_21(SwigDirectorMethodgetFinalizationDate);
    if (SwigDerivedClassHasMethod("setFinalizationDate", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_22(SwigDirectorMethodsetFinalizationDate);
    if (SwigDerivedClassHasMethod("getSchemaFullNameKey", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_23(SwigDirectorMethodgetSchemaFullNameKey);
    if (SwigDerivedClassHasMethod("setSchemaFullNameKey", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSchemaFinalizationInfoClassInstance_24(SwigDirectorMethodsetSchemaFullNameKey);
    // This call hands every delegate slot to native code at once, including the null ones.
    TG_Db_GlobalsPINVOKE.OdDgSchemaFinalizationInfoClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The runtime type is searched for an instance method with exactly these parameter types,
    // public or not. DeclaringType is the class that actually declares the method found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class itself or in a base class gives
    // false. Only a declaration in a class derived from this one gives true. For example, an isA
    // found only in this class reports no override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSchemaFinalizationInfoClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped as OdRxClass and dispatched through the virtual queryX. A
    // null result becomes a zero pointer through getCPtr.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor that the overriding isA produces.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    // The handle of the clone result is returned to native code, and a null clone gives a zero
    // pointer.
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // No exception may escape into the native caller. The two specific input errors and OdError
    // each become a native OdError through TG_Db_Globals, and anything else is sent as its
    // ToString text. The more specific catches are listed first.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e1) {
      TG_Db_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      TG_Db_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      TG_Db_Globals.throw_native_OdError(e3);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // A plain pass-through that marshals the result as a wide string, as the other string getters
    // below also do.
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
    // Pass-through with no exception handling, unlike the setter that follows.
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    // Uses the same exception translation as copyFrom, so a failure inside an overriding
    // setLocalIndex reaches native code as a native error.
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput e1) {
      TG_Db_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      TG_Db_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      TG_Db_Globals.throw_native_OdError(e3);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The body runs inside an immediately invoked Func. After each native error is signalled,
    // throw rethrows the original exception, so no catch falls through without a value. That rule
    // is required in a body that returns IntPtr.
    return new Func<IntPtr>(() => {
      try {
        return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
      } catch (OdEdEmptyInput e1) {
        TG_Db_Globals.throw_native_OdError(e1);
        throw;
      } catch (OdEdOtherInput e2) {
        TG_Db_Globals.throw_native_OdError(e2);
        throw;
      } catch (OdError e3) {
        TG_Db_Globals.throw_native_OdError(e3);
        throw;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    // Returns the overriding getECSchemaId value unchanged as a 64-bit id.
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    // Returns the override's count unchanged as an unsigned value.
    return getPropertyInstanceCount();
  }

  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    // The native property pointer is wrapped with false as the second argument before it reaches
    // the managed override.
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        // Looks up a property by position and returns its handle. A null result becomes a zero
        // pointer, and failures follow the same signal-and-rethrow path as getECClassReference.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
      } catch (OdEdEmptyInput e1) {
        TG_Db_Globals.throw_native_OdError(e1);
        throw;
      } catch (OdEdOtherInput e2) {
        TG_Db_Globals.throw_native_OdError(e2);
        throw;
      } catch (OdError e3) {
        TG_Db_Globals.throw_native_OdError(e3);
        throw;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        // The overload that looks up a property by name, with the same handle conversion and error
        // path as the index version.
        return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
      } catch (OdEdEmptyInput e1) {
        TG_Db_Globals.throw_native_OdError(e1);
        throw;
      } catch (OdEdOtherInput e2) {
        TG_Db_Globals.throw_native_OdError(e2);
        throw;
      } catch (OdError e3) {
        TG_Db_Globals.throw_native_OdError(e3);
        throw;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    // The overload without an index, matched by swigMethodTypes16.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    // The indexed overload, matched by swigMethodTypes17 with a uint followed by the property.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    // Deletion by name, bound to swigDelegate18.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Deletion by position, bound to swigDelegate19.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The argument is wrapped as OdDgECCustomClassInstance, the exact type that swigMethodTypes20
    // uses to detect the override.
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private IntPtr SwigDirectorMethodgetFinalizationDate() {
    return new Func<IntPtr>(() => {
      try {
        // Returns the handle of the OdTimeStamp that the override produces, with the same
        // signal-and-rethrow handling as the other value-returning callbacks.
        return OdTimeStamp.getCPtr(getFinalizationDate()).Handle;
      } catch (OdEdEmptyInput e1) {
        TG_Db_Globals.throw_native_OdError(e1);
        throw;
      } catch (OdEdOtherInput e2) {
        TG_Db_Globals.throw_native_OdError(e2);
        throw;
      } catch (OdError e3) {
        TG_Db_Globals.throw_native_OdError(e3);
        throw;
      } catch (global::System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  private void SwigDirectorMethodsetFinalizationDate(IntPtr timeValue) {
    try {
      // The native timestamp pointer is wrapped with false before the managed setter receives it.
      // Any exception is translated, never rethrown, because the callback returns nothing.
      setFinalizationDate(new OdTimeStamp(timeValue, false));
    } catch (OdEdEmptyInput e1) {
      TG_Db_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      TG_Db_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      TG_Db_Globals.throw_native_OdError(e3);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaFullNameKey() {
    // Marshals the override's key back to native code as a wide string.
    return getSchemaFullNameKey();
  }

  private void SwigDirectorMethodsetSchemaFullNameKey([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      // Exceptions from an overriding key setter are translated the same way as in
      // setFinalizationDate.
      setSchemaFullNameKey(strValue);
    } catch (OdEdEmptyInput e1) {
      TG_Db_Globals.throw_native_OdError(e1);
    } catch (OdEdOtherInput e2) {
      TG_Db_Globals.throw_native_OdError(e2);
    } catch (OdError e3) {
      TG_Db_Globals.throw_native_OdError(e3);
    } catch (global::System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These arrays are the exact parameter lists that SwigDerivedClassHasMethod passes to GetMethod,
  /// and array N pairs with delegate N. An empty array matches only a parameterless overload. The
  /// pairs 14 and 15, 16 and 17, and 18 and 19 differ only in parameter types, and those types are
  /// what tell the overloads apart.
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
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdTimeStamp) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
}

}
