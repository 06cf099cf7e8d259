/*
 * Wraps a native previous-name class-instance object for managed callers: each instance method
 * forwards to an entry point on TG_Db_GlobalsPINVOKE using the native pointer kept in swigCPtr,
 * then rethrows any exception the native side left pending. Accessors read and write the old name,
 * schema full-name key, date and is-new flag held on the native object, while cast, desc,
 * createObject and getDefaultClassReference are static entry points that wrap native results. The
 * reverse direction runs through SwigDirectorConnect: for each virtual method a derived managed
 * class overrides, it builds a delegate to a private bridge method and passes all twenty-nine
 * delegate slots to the native side, so native code can call back into the override. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends the EC class-instance wrapper with the previous-name fields, and adds reflection-driven
/// callback bridging so that overrides in managed subclasses are visible to the native side.
/// </summary>
public class OdDgPreviousNameClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object exactly as passed to the constructor; every instance call in this
  /// class sends it to native code, and Dispose resets it to zero once released.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgPreviousNameClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor receives the pointer converted by the upcast entry point, while this
    // field keeps the unconverted one, so calls declared in this class use the derived-class
    // pointer and inherited calls use the base-class pointer. cMemoryOwn goes to the base, and
    // Dispose later reads it through swigCMemOwn to decide whether to delete.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgPreviousNameClassInstance obj) {
    // A null wrapper yields a zero handle instead of throwing, so callers can pass null to native
    // entry points and the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Repeated calls are harmless: the first call that finds a non-zero handle deletes the native
  /// object (if owned) and zeroes the handle, and any later call finds the handle zero and goes
  /// straight to base.Dispose. For example, calling Dispose twice on an owning wrapper deletes the
  /// native object once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {    
      // A zero handle means the object was already released or never held a pointer, so neither
      // deletion nor reset is attempted.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a re-entrant or repeated
          // Dispose cannot reach the delete a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgPreviousNameClassInstance(swigCPtr);
        }
        // After release, getCPtr returns a zero handle for this wrapper, so a later native call
        // receives a null pointer rather than a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level released anything, so the base class always gets to clean
      // up its own state.
      base.Dispose(disposing);
    }
  }

  public
  static OdDgPreviousNameClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast receives the pointer of the given object and returns a pointer typed as this
    // class; GetRXObject turns that pointer into a managed wrapper. This call passes true for both
    // flags, whereas desc, isA and queryX pass false for the first.
    OdDgPreviousNameClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native entry points report failures by leaving a pending exception rather than throwing
    // across the boundary; this check rethrows it in managed code before the result is used. The
    // same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so it describes the type itself; isA, by contrast, is virtual and reports the
    // runtime class of a particular instance.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a derived managed class overrides isA, the call goes to the explicit native entry
    // point, and otherwise to the ordinary one. This choice is re-evaluated on every call through
    // reflection in SwigDerivedClassHasMethod.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_isASwigExplicitOdDgPreviousNameClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 selecting the overload that takes
    // an OdRxClass; protocolClass may be null, in which case getCPtr passes a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_queryXSwigExplicitOdDgPreviousNameClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  static OdDgPreviousNameClassInstance createObject() {
    // Native code creates the object, and the wrapper is built with both GetRXObject flags true,
    // the same flags that cast uses.
    OdDgPreviousNameClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgPreviousNameClassInstance>(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOldName() {
    // The string is marshalled back from native code on every call; no copy is cached on the
    // managed side, so a later setOldName is visible immediately.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getOldName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed straight to native storage; a native rejection surfaces through the
  /// pending-exception check that follows.
  /// </summary>
  public virtual void setOldName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_setOldName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getOldName, each call reads the current native value.
  /// </summary>
  public virtual string getSchemaFullNameKey() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getSchemaFullNameKey(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSchemaFullNameKey(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_setSchemaFullNameKey(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp getDate() {
    // A new OdTimeStamp wrapper is built around the returned pointer with true as its second
    // argument, whereas SwigDirectorMethodsetDate passes false when it wraps an incoming pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp ret = new QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getDate(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDate(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp timeValue) {
    // A null timeValue becomes a zero handle through OdTimeStamp.getCPtr, so the native setter
    // receives a null pointer.
    TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_setDate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(timeValue));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on every call, so the managed side holds no copy of the flag.
  /// </summary>
  public virtual bool getIsNewInThisVersionFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getIsNewInThisVersionFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsNewInThisVersionFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_setIsNewInThisVersionFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public
  static OdDgECClassReference getDefaultClassReference() {
    // Static, so no instance pointer is involved. The returned OdDgECClassReference wrapper is
    // constructed with true as its second argument.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected
  static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so subclasses can name the native class of an
    // object before any managed wrapper exists for it.
    string ret = TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate types describe the native callback signatures in the same order as the
  /// swigDelegate fields and the swigMethodTypes arrays; index N of each set refers to the same
  /// virtual method.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_1();

  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_2();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_3(IntPtr pSource);

  /// <summary>
  /// String results cross the boundary as null-terminated UTF-16 strings because of the LPWStr
  /// marshalling on the return value.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPreviousNameClassInstance_4();

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPreviousNameClassInstance_5();

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPreviousNameClassInstance_6();

  public delegate int SwigDelegateOdDgPreviousNameClassInstance_7();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_8(int iIndex);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_9();

  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_10();

  public delegate ulong SwigDelegateOdDgPreviousNameClassInstance_11();

  public delegate uint SwigDelegateOdDgPreviousNameClassInstance_12();

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_13(IntPtr pAttribute);

  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_14(uint uIndex);

  /// <summary>
  /// The property name arrives from native code as a UTF-16 string and is marshalled to a managed
  /// string before the bridge runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_16(IntPtr pPropertyInstance);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_19(uint uIndex);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_20(IntPtr pObj);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPreviousNameClassInstance_21();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgPreviousNameClassInstance_23();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  public delegate IntPtr SwigDelegateOdDgPreviousNameClassInstance_25();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_26(IntPtr timeValue);

  public delegate bool SwigDelegateOdDgPreviousNameClassInstance_27();

  public delegate void SwigDelegateOdDgPreviousNameClassInstance_28(bool bValue);

  /// <summary>
  /// The delegates are stored in fields so they stay reachable for as long as this wrapper lives; a
  /// delegate that is passed to native code but not otherwise referenced could be collected while
  /// the native side still holds its function pointer.
  /// </summary>
  private SwigDelegateOdDgPreviousNameClassInstance_0 swigDelegate0;

  private SwigDelegateOdDgPreviousNameClassInstance_1 swigDelegate1;

  private SwigDelegateOdDgPreviousNameClassInstance_2 swigDelegate2;

  private SwigDelegateOdDgPreviousNameClassInstance_3 swigDelegate3;

  private SwigDelegateOdDgPreviousNameClassInstance_4 swigDelegate4;

  private SwigDelegateOdDgPreviousNameClassInstance_5 swigDelegate5;

  private SwigDelegateOdDgPreviousNameClassInstance_6 swigDelegate6;

  private SwigDelegateOdDgPreviousNameClassInstance_7 swigDelegate7;

  private SwigDelegateOdDgPreviousNameClassInstance_8 swigDelegate8;

  private SwigDelegateOdDgPreviousNameClassInstance_9 swigDelegate9;

  private SwigDelegateOdDgPreviousNameClassInstance_10 swigDelegate10;

  private SwigDelegateOdDgPreviousNameClassInstance_11 swigDelegate11;

  private SwigDelegateOdDgPreviousNameClassInstance_12 swigDelegate12;

  private SwigDelegateOdDgPreviousNameClassInstance_13 swigDelegate13;

  private SwigDelegateOdDgPreviousNameClassInstance_14 swigDelegate14;

  private SwigDelegateOdDgPreviousNameClassInstance_15 swigDelegate15;

  private SwigDelegateOdDgPreviousNameClassInstance_16 swigDelegate16;

  private SwigDelegateOdDgPreviousNameClassInstance_17 swigDelegate17;

  private SwigDelegateOdDgPreviousNameClassInstance_18 swigDelegate18;

  private SwigDelegateOdDgPreviousNameClassInstance_19 swigDelegate19;

  private SwigDelegateOdDgPreviousNameClassInstance_20 swigDelegate20;

  private SwigDelegateOdDgPreviousNameClassInstance_21 swigDelegate21;

  private SwigDelegateOdDgPreviousNameClassInstance_22 swigDelegate22;

  private SwigDelegateOdDgPreviousNameClassInstance_23 swigDelegate23;

  private SwigDelegateOdDgPreviousNameClassInstance_24 swigDelegate24;

  private SwigDelegateOdDgPreviousNameClassInstance_25 swigDelegate25;

  private SwigDelegateOdDgPreviousNameClassInstance_26 swigDelegate26;

  private SwigDelegateOdDgPreviousNameClassInstance_27 swigDelegate27;

  private SwigDelegateOdDgPreviousNameClassInstance_28 swigDelegate28;

  /// <summary>
  /// Each slot is filled only when the runtime type overrides the matching method, so for a plain
  /// instance of this class every delegate stays null. The order of arguments in the final call
  /// must match the native callback table, and the slot numbers must agree with the delegate types
  /// and swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    // Overloads such as getPropertyInstance and setPropertyInstance appear twice with different
    // type arrays, so each overload gets its own slot and bridge method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgPreviousNameClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgPreviousNameClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgPreviousNameClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgPreviousNameClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgPreviousNameClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgPreviousNameClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgPreviousNameClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgPreviousNameClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgPreviousNameClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgPreviousNameClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgPreviousNameClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgPreviousNameClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgPreviousNameClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgPreviousNameClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgPreviousNameClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgPreviousNameClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgPreviousNameClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgPreviousNameClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgPreviousNameClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgPreviousNameClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgPreviousNameClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getOldName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgPreviousNameClassInstance_21(SwigDirectorMethodgetOldName);
    if (SwigDerivedClassHasMethod("setOldName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgPreviousNameClassInstance_22(SwigDirectorMethodsetOldName);
    if (SwigDerivedClassHasMethod("getSchemaFullNameKey", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgPreviousNameClassInstance_23(SwigDirectorMethodgetSchemaFullNameKey);
    if (SwigDerivedClassHasMethod("setSchemaFullNameKey", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgPreviousNameClassInstance_24(SwigDirectorMethodsetSchemaFullNameKey);
    if (SwigDerivedClassHasMethod("getDate", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgPreviousNameClassInstance_25(SwigDirectorMethodgetDate);
    if (SwigDerivedClassHasMethod("setDate", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgPreviousNameClassInstance_26(SwigDirectorMethodsetDate);
    if (SwigDerivedClassHasMethod("getIsNewInThisVersionFlag", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgPreviousNameClassInstance_27(SwigDirectorMethodgetIsNewInThisVersionFlag);
    if (SwigDerivedClassHasMethod("setIsNewInThisVersionFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgPreviousNameClassInstance_28(SwigDirectorMethodsetIsNewInThisVersionFlag);
    // All twenty-nine fields are passed, null or not, so the native side receives one argument per
    // slot in a fixed order.
    TG_Db_GlobalsPINVOKE.OdDgPreviousNameClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose parameter types exactly match methodTypes, and
  /// reports whether it is declared in a subclass. For a class Foo deriving from this one that
  /// overrides getOldName, DeclaringType is Foo and the result is true; without the override,
  /// DeclaringType is this class and IsSubclassOf returns false, because a type is not a subclass
  /// of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact type array is what picks one overload out of several with the same name; the two
    // getPropertyInstance overloads differ only in this respect.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgPreviousNameClassInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Turns the incoming native pointer into an OdRxClass wrapper, calls the virtual queryX so the
    // derived override runs, and hands back the raw pointer of the result; a null result becomes a
    // zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the raw handle of the class the override reports; no wrapper crosses back to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone is not declared in this class, so the virtual call resolves to the nearest override,
  /// which the connect step has already found in a derived type.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The void bridges catch every exception and hand it to the native helpers instead of letting it
  /// escape into the native caller. OdEdEmptyInput, OdEdOtherInput and OdError errors are all
  /// forwarded as native OdErrors, and any other exception is forwarded only as its string form.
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
  /// The value bridges such as this one have no catch blocks, unlike the setters, so an exception
  /// thrown by the override is not passed to the native error helpers here.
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
  /// The int comes back as is, with no range check on the managed side.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Follows the same error forwarding as SwigDirectorMethodcopyFrom, with the index passed
  /// unchanged to the override.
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
  /// Pointer-returning bridges run inside an immediately invoked Func so that each catch can first
  /// report the error to native code and then rethrow. The rethrow is what lets every path through
  /// the lambda end in either a return or a throw, since the helper calls return normally as far as
  /// the compiler knows.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new System.Func<IntPtr>(() => { try { HandleRef tmp_handle = OdDgECClassReference.getCPtr(getECClassReference()); return tmp_handle.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }))();
  }

  /// <summary>
  /// The 64-bit id from the override passes back unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with false as the second argument, the position this class's
  /// constructor uses for cMemoryOwn, and the wrapper is passed to the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Selected by swigMethodTypes14, which contains uint; the index reaches the override unchanged
  /// and its result goes back as a raw handle, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new System.Func<IntPtr>(() => { try { HandleRef tmp_handle = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return tmp_handle.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }))();
  }

  /// <summary>
  /// Selected by swigMethodTypes15, which contains string, and shares the same catch-then-rethrow
  /// pattern as the index overload.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new System.Func<IntPtr>(() => { try { HandleRef tmp_handle = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return tmp_handle.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }))();
  }

  /// <summary>
  /// Like addPropertyInstance, this wraps the pointer with false before calling the override that
  /// takes one argument.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two-argument overload is selected by swigMethodTypes17, in the order uint then
  /// OdDgECPropertyInstance, matching the order of the native callback parameters.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The name overload and the index overload of deletePropertyInstance are told apart only by
  /// swigMethodTypes18 and swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // The other object is obtained as an OdDgECCustomClassInstance with the flags true and false,
    // whereas the queryX and copyFrom bridges pass false and false.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Returns whatever string the override gives back, marshalled to native code as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetOldName() {
    return getOldName();
  }

  /// <summary>
  /// Any exception from the setter override goes to the native error helpers instead of
  /// propagating.
  /// </summary>
  private void SwigDirectorMethodsetOldName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setOldName(strValue);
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
  /// No catch here either: only the setter bridges translate exceptions.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaFullNameKey() {
    return getSchemaFullNameKey();
  }

  /// <summary>
  /// Handled like SwigDirectorMethodsetOldName: all three Od error types are forwarded as OdErrors,
  /// and everything else is forwarded as a string.
  /// </summary>
  private void SwigDirectorMethodsetSchemaFullNameKey([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSchemaFullNameKey(strValue);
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
  /// Returns the raw handle of the OdTimeStamp the override produces; a null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDate() {
    return (new System.Func<IntPtr>(() => { try { HandleRef tmp_handle = QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(getDate()); return tmp_handle.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e;} catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e;} }))();
  }

  private void SwigDirectorMethodsetDate(IntPtr timeValue) {
    try {
      // The incoming timestamp is wrapped with false as its second argument, the opposite of
      // getDate, which passes true.
      setDate(new QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp(timeValue, false));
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
  /// Passes the override's bool straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodgetIsNewInThisVersionFlag() {
    return getIsNewInThisVersionFlag();
  }

  /// <summary>
  /// Same catch structure as the other void bridges, so a failing override reports to native code
  /// instead of throwing across the boundary.
  /// </summary>
  private void SwigDirectorMethodsetIsNewInThisVersionFlag(bool bValue) {
    try {
      setIsNewInThisVersionFlag(bValue);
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
  /// Static parameter-type arrays shared by all instances; array N tells SwigDerivedClassHasMethod
  /// which overload slot N refers to, and an empty array selects the parameterless overload.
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
  /// Both this array and swigMethodTypes16 contain one OdDgECPropertyInstance; they are told apart
  /// because they are looked up under different method names.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Paired with swigMethodTypes15: the same method name with uint instead of string, which
  /// separates the two getPropertyInstance overloads.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The order of types must match the declared parameter order of the setPropertyInstance
  /// override, or GetMethod will not find it.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// The parameter is the custom class-instance type, so only an isEqualTo override that takes
  /// exactly that type counts as overriding.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  /// <summary>
  /// This is the last slot. Adding a virtual method would need a new delegate type, field, bridge,
  /// array and director_connect argument, all at the same index.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { typeof(bool) };
}
}
