/*
 * Wraps a native search-options class instance so managed code can read and set its three boolean
 * flags (show when a derived class is shown, search polymorphically, hidden). It also gives access
 * to the class descriptor, the default class reference, casting and creation. Each public method
 * passes the stored native handle to a TG_Db_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. In the other direction, SwigDirectorConnect registers
 * delegates so native code can call the virtual methods a managed subclass overrides, through the
 * private SwigDirectorMethod adapters. SwigDerivedClassHasMethod and the swigMethodTypes arrays
 * decide by reflection which methods count as overridden, and isA and queryX use the same test to
 * choose between two native entry points.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native memory is released only through Dispose, and only when this wrapper owns it. swigCPtr
/// keeps this type's own pointer, while the base class was given the upcast one.
/// </summary>
public class OdDgSearchOptionsClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Callback signatures for calls from native into managed code: delegate type N pairs with field
  /// swigDelegateN, array swigMethodTypesN and the N-th delegate argument of director_connect, so
  /// the numbering must stay aligned across all four.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_2();
  public delegate void SwigDelegateOdDgSearchOptionsClassInstance_3(IntPtr pSource);

  /// <summary>
  /// Returned strings are marshalled as LPWStr, a null-terminated UTF-16 pointer, so native callers
  /// receive wide characters. Delegates 5 and 6 use the same marshalling.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSearchOptionsClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSearchOptionsClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSearchOptionsClassInstance_6();

  public delegate int SwigDelegateOdDgSearchOptionsClassInstance_7();
  /// <summary>
  /// The index is a signed int here, unlike the uint indexes used by the property-instance
  /// callbacks below.
  /// </summary>
  public delegate void SwigDelegateOdDgSearchOptionsClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_10();
  public delegate ulong SwigDelegateOdDgSearchOptionsClassInstance_11();
  public delegate uint SwigDelegateOdDgSearchOptionsClassInstance_12();
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_14(uint uIndex);

  /// <summary>
  /// The property name arrives from native code as a wide-character pointer and is converted to a
  /// managed string before the adapter runs. Delegate 18 does the same.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSearchOptionsClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_21();
  public delegate void SwigDelegateOdDgSearchOptionsClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_23();
  public delegate void SwigDelegateOdDgSearchOptionsClassInstance_24(bool bValue);
  public delegate bool SwigDelegateOdDgSearchOptionsClassInstance_25();
  public delegate void SwigDelegateOdDgSearchOptionsClassInstance_26(bool bValue);

  /// <summary>
  /// Pointer to the native object as this derived type, paired with this wrapper so the wrapper
  /// stays reachable for the length of each native call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN field keeps its delegate referenced for as long as this wrapper lives. A
  /// delegate handed to native code as a function pointer must not be garbage-collected while
  /// native code may still call it. A field stays null when the runtime type does not override the
  /// matching method.
  /// </summary>
  private SwigDelegateOdDgSearchOptionsClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSearchOptionsClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSearchOptionsClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSearchOptionsClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSearchOptionsClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSearchOptionsClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSearchOptionsClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSearchOptionsClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSearchOptionsClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSearchOptionsClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSearchOptionsClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSearchOptionsClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSearchOptionsClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSearchOptionsClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSearchOptionsClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSearchOptionsClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSearchOptionsClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSearchOptionsClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSearchOptionsClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSearchOptionsClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSearchOptionsClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSearchOptionsClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSearchOptionsClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgSearchOptionsClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgSearchOptionsClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgSearchOptionsClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgSearchOptionsClassInstance_26 swigDelegate26;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by OdDgSearchOptionsClassInstance_SWIGUpcast,
  /// while swigCPtr keeps the unconverted cPtr for calls made on this type. cMemoryOwn decides
  /// whether disposing this wrapper deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSearchOptionsClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null through to native code
  /// without a separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSearchOptionsClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. swigCMemOwn is cleared before the
  /// delete, so a second Dispose finds a zero handle and deletes nothing. The handle is zeroed
  /// whether or not it was owned, and base.Dispose then runs inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSearchOptionsClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's object to this type and wraps the pointer it returns. A null
  /// pObj reaches native code as a zero handle through getCPtr, and native code decides the result
  /// for a failed cast.
  /// </summary>
  public static OdDgSearchOptionsClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgSearchOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSearchOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records errors as pending rather than throwing across the boundary, so each
    // wrapper checks the flag right after its call and throws the retrieved exception before using
    // the result.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the class descriptor without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point by override. For a plain OdDgSearchOptionsClassInstance,
  /// GetMethod("isA") finds the override declared in this class; that type is not a subclass of
  /// itself, so the test is false and OdDgSearchOptionsClassInstance_isA is called. For a subclass
  /// that overrides isA the test is true, and the SwigExplicit entry point is called instead.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_isASwigExplicitOdDgSearchOptionsClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 matching the queryX(OdRxClass)
  /// signature. The protocol class is passed as its handle, or as a zero handle when it is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_queryXSwigExplicitOdDgSearchOptionsClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native side creates the object and this wraps the returned pointer,
  /// without calling the managed constructor directly.
  /// </summary>
  public static OdDgSearchOptionsClassInstance createObject() {
    OdDgSearchOptionsClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSearchOptionsClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag from the native object. A subclass may override this getter, and once
  /// connected, native callers reach that override through
  /// SwigDirectorMethodgetShowWhenDerivedClassIsShownFlag.
  /// </summary>
  public virtual bool getShowWhenDerivedClassIsShownFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_getShowWhenDerivedClassIsShownFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag on the native object; a native error surfaces here as the pending exception.
  /// </summary>
  public virtual void setShowWhenDerivedClassIsShownFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_setShowWhenDerivedClassIsShownFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the show-when-derived flag, for the polymorphic-search flag.
  /// </summary>
  public virtual bool getSearchPolymorphicallyFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_getSearchPolymorphicallyFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSearchPolymorphicallyFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_setSearchPolymorphicallyFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern, for the hidden flag.
  /// </summary>
  public virtual bool getHiddenFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_getHiddenFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHiddenFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_setHiddenFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. The returned OdDgECClassReference is built with cMemoryOwn true, so disposing it
  /// deletes the native reference.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a raw native pointer, so no wrapper instance is needed to get the class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each virtual method, creates a delegate only when the runtime type overrides it, then
  /// hands all 27 delegates to native code in one call whose argument order must match the
  /// numbering. For example, a subclass that overrides only getHiddenFlag gets swigDelegate25 set,
  /// and the other 26 are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSearchOptionsClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSearchOptionsClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSearchOptionsClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSearchOptionsClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSearchOptionsClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSearchOptionsClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSearchOptionsClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSearchOptionsClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSearchOptionsClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSearchOptionsClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSearchOptionsClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSearchOptionsClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSearchOptionsClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSearchOptionsClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) let GetMethod tell them apart, so each overload is tested and connected separately.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSearchOptionsClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSearchOptionsClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSearchOptionsClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSearchOptionsClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance likewise has a string form (18) and a uint form (19), each checked on
    // its own.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSearchOptionsClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSearchOptionsClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSearchOptionsClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getShowWhenDerivedClassIsShownFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSearchOptionsClassInstance_21(SwigDirectorMethodgetShowWhenDerivedClassIsShownFlag);
    if (SwigDerivedClassHasMethod("setShowWhenDerivedClassIsShownFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSearchOptionsClassInstance_22(SwigDirectorMethodsetShowWhenDerivedClassIsShownFlag);
    if (SwigDerivedClassHasMethod("getSearchPolymorphicallyFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSearchOptionsClassInstance_23(SwigDirectorMethodgetSearchPolymorphicallyFlag);
    if (SwigDerivedClassHasMethod("setSearchPolymorphicallyFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSearchOptionsClassInstance_24(SwigDirectorMethodsetSearchPolymorphicallyFlag);
    if (SwigDerivedClassHasMethod("getHiddenFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgSearchOptionsClassInstance_25(SwigDirectorMethodgetHiddenFlag);
    if (SwigDerivedClassHasMethod("setHiddenFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgSearchOptionsClassInstance_26(SwigDirectorMethodsetHiddenFlag);
    // Passes the stored delegates rather than fresh ones, so the references native code keeps stay
    // valid while this wrapper lives.
    TG_Db_GlobalsPINVOKE.OdDgSearchOptionsClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type. It returns true only when that method's declaring type is a strict subclass
  /// of this class; a method declared here or in an ancestor gives false, because IsSubclassOf is
  /// false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSearchOptionsClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code: wraps the incoming class pointer, runs the possibly overridden queryX,
  /// and returns the raw handle of the result, or zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false)));
    return ptr.Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class descriptor the override reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA());
    return ptr.Handle;
  }

  /// <summary>
  /// Same handle conversion, for the object returned by clone.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone());
    return ptr.Handle;
  }

  /// <summary>
  /// Exceptions thrown by copyFrom are caught and handed to native code: OdError-typed ones through
  /// throw_native_OdError, and any other exception as its ToString text. System.Exception comes
  /// last, so it only takes what the earlier clauses did not.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the override's string to native code as a wide string.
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
  /// Returns the override's value directly; plain values need no handle conversion.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception forwarding as the copyFrom adapter, since this void callback has no
  /// result to return.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Each catch forwards the error to native code and then rethrows the managed exception, because
  /// a method that returns a value cannot fall through without one.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      HandleRef ptr = OdDgECClassReference.getCPtr(getECClassReference());
      return ptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Returns the 64-bit schema id unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The attribute is wrapped with cMemoryOwn false, so disposing this temporary wrapper does not
  /// delete the native object it refers to.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload: forwards the exception as the getECClassReference adapter does, otherwise
  /// returns the handle of the found property instance, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      HandleRef ptr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return ptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Name overload: the marshalled name is passed to getPropertyInstance(string), with the same
  /// exception forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    try {
      HandleRef ptr = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return ptr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  /// <summary>
  /// Wraps the incoming property without ownership, as addPropertyInstance's adapter does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index form: the uint index is passed through unchanged beside the non-owning wrapper.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Returns the override's bool result for the named property.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other instance arrives as a raw pointer and is wrapped as OdDgECCustomClassInstance, the
  /// parameter type swigMethodTypes20 names for the lookup.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Flag adapters return the possibly overridden getter's value directly.
  /// </summary>
  private bool SwigDirectorMethodgetShowWhenDerivedClassIsShownFlag() {
    return getShowWhenDerivedClassIsShownFlag();
  }

  /// <summary>
  /// Setter adapters forward exceptions the same way as copyFrom's adapter.
  /// </summary>
  private void SwigDirectorMethodsetShowWhenDerivedClassIsShownFlag(bool bValue) {
    try {
      setShowWhenDerivedClassIsShownFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetSearchPolymorphicallyFlag() {
    return getSearchPolymorphicallyFlag();
  }

  /// <summary>
  /// Same forwarding, for the polymorphic-search setter.
  /// </summary>
  private void SwigDirectorMethodsetSearchPolymorphicallyFlag(bool bValue) {
    try {
      setSearchPolymorphicallyFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetHiddenFlag() {
    return getHiddenFlag();
  }

  /// <summary>
  /// Same forwarding, for the hidden-flag setter.
  /// </summary>
  private void SwigDirectorMethodsetHiddenFlag(bool bValue) {
    try {
      setHiddenFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod passes to GetMethod; array N matches
  /// delegate N, and an empty array selects the parameterless overload.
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
  /// The two setPropertyInstance forms differ only by the leading uint, which is what separates
  /// arrays 16 and 17.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /// <summary>
  /// Must name the exact parameter type of isEqualTo, or GetMethod finds no match for the override.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(bool) };
}

}
