/*
 * Exposes a native object to managed code through a pointer held in a HandleRef. Each public
 * method forwards to a matching entry in TG_Db_GlobalsPINVOKE and then rethrows any error the
 * native layer left pending. Instances come from createObject, cast or the pointer constructor,
 * and Dispose frees the native object only while this wrapper owns it. For managed subclasses,
 * reflection finds which virtual methods are overridden, and SwigDirectorConnect gives the native
 * side one delegate per overridden method so native calls can reach the override. The director
 * methods turn incoming native pointers into managed wrappers, turn results back into raw handles,
 * and pass managed exceptions back as native errors.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgECClassInstance. The base class receives the pointer returned by the upcast
/// entry, while this class keeps the pointer exactly as given, and every entry specific to this
/// type is called with that kept pointer.
/// </summary>
public class OdDgHidePropertyClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every instance entry point in this class. Dispose sets it to
  /// IntPtr.Zero, and getCPtr then returns that zeroed handle. As a HandleRef it also keeps this
  /// wrapper reachable for the length of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer and an ownership flag. The flag goes to the base class, and Dispose
  /// reads it through swigCMemOwn to decide whether the native object is deleted. The base gets the
  /// upcast value of cPtr, while swigCPtr stores cPtr unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgHidePropertyClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef around IntPtr.Zero, so callers can pass null to native entry
  /// points without checking first. Otherwise the stored handle is returned, and it is zero once
  /// the wrapper has been disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgHidePropertyClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before the native delete, so a
  /// second pass through Dispose cannot delete the same object twice. The handle is zeroed whether
  /// or not this wrapper owned it. base.Dispose runs in every case, including when the handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgHidePropertyClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sends the pointer of pObj to the native cast entry and wraps whatever comes back with
  /// GetRXObject. It passes true as the second GetRXObject argument, as createObject does, where
  /// desc and isA pass false.
  /// </summary>
  public static OdDgHidePropertyClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgHidePropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgHidePropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check. An error recorded by the native
    // layer during the call is retrieved and thrown here as a managed exception, so the value in
    // ret is never returned in that case.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It asks the native side for this type's class descriptor and
  /// wraps it with false as the second GetRXObject argument.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the call goes to the explicit native entry instead of
  /// the ordinary one. This way a derived override that calls base.isA() reaches the native
  /// implementation rather than being routed back into itself through the director callback.
  /// Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_isASwigExplicitOdDgHidePropertyClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the explicit and the ordinary native entry in the same way as isA, using the
  /// parameter list in swigMethodTypes0. protocolClass is reduced to its native pointer with
  /// OdRxClass.getCPtr before either call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_queryXSwigExplicitOdDgHidePropertyClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. The native side creates the object, and GetRXObject wraps the returned pointer
  /// with the same flag values that cast uses.
  /// </summary>
  public static OdDgHidePropertyClassInstance createObject() {
    OdDgHidePropertyClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgHidePropertyClassInstance>(TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six accessors for the two flags and the string each call a single native entry, and no
  /// explicit variant is chosen. A managed subclass replaces them by overriding, and
  /// SwigDirectorConnect lets native callers reach such an override through delegates 21 to 26.
  /// </summary>
  public virtual bool getIf2DFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_getIf2DFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes bValue straight through. Any native error surfaces as an exception from the pending
  /// check that follows.
  /// </summary>
  public virtual void setIf2DFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_setIf2DFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIf3DFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_getIf3DFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIf3DFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_setIf3DFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the string produced by the native entry, with no further conversion in this method.
  /// </summary>
  public virtual string getIf() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_getIf(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// strValue goes to the native entry unchanged. This wrapper does not validate it first.
  /// </summary>
  public virtual void setIf(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_setIf(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. It wraps the returned pointer with the OdDgECClassReference constructor directly, not
  /// through GetRXObject, and passes true as the second argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it can query a native object's class
  /// name from a pointer alone. Being protected, it is open to derived classes.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures numbered 0 to 26. Each number matches the swigMethodTypes array with the
  /// same number and the argument position in the director_connect call. Adding or reordering one
  /// of them means changing all three together.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_2();
  public delegate void SwigDelegateOdDgHidePropertyClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Strings returned through this callback are marshaled as null-terminated UTF-16 text.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHidePropertyClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHidePropertyClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHidePropertyClassInstance_6();
  public delegate int SwigDelegateOdDgHidePropertyClassInstance_7();
  public delegate void SwigDelegateOdDgHidePropertyClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_10();
  public delegate ulong SwigDelegateOdDgHidePropertyClassInstance_11();
  public delegate uint SwigDelegateOdDgHidePropertyClassInstance_12();
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_14(uint uIndex);
  /// <summary>
  /// The incoming property name is marshaled from a UTF-16 string. The two overloads of
  /// getPropertyInstance differ only in this parameter, by index in 14 and by name in 15.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgHidePropertyClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_20(IntPtr pObj);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_21();
  public delegate void SwigDelegateOdDgHidePropertyClassInstance_22(bool bValue);
  public delegate bool SwigDelegateOdDgHidePropertyClassInstance_23();
  public delegate void SwigDelegateOdDgHidePropertyClassInstance_24(bool bValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgHidePropertyClassInstance_25();
  public delegate void SwigDelegateOdDgHidePropertyClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Each delegate handed to native code is stored in a field so it stays reachable as long as this
  /// wrapper does. If the garbage collector collected it, the native side would hold a dangling
  /// function pointer. Slots for methods that the subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDgHidePropertyClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgHidePropertyClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgHidePropertyClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgHidePropertyClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgHidePropertyClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgHidePropertyClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgHidePropertyClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgHidePropertyClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgHidePropertyClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgHidePropertyClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgHidePropertyClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgHidePropertyClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgHidePropertyClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgHidePropertyClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgHidePropertyClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgHidePropertyClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgHidePropertyClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgHidePropertyClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgHidePropertyClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgHidePropertyClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgHidePropertyClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgHidePropertyClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgHidePropertyClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgHidePropertyClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgHidePropertyClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgHidePropertyClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgHidePropertyClassInstance_26 swigDelegate26;

  /// <summary>
  /// For each of the 27 methods, a delegate is created only when SwigDerivedClassHasMethod reports
  /// an override. All 27 slots, null or not, then go to the native side in one call. For example, a
  /// subclass that overrides only getIf gets swigDelegate25 set and the other 26 left null.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1901:PInvokeDeclarationsShouldBePortable", MessageId = "3", Justification = "Portability of SWIG generated interop code")]
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgHidePropertyClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgHidePropertyClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgHidePropertyClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgHidePropertyClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgHidePropertyClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgHidePropertyClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgHidePropertyClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgHidePropertyClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgHidePropertyClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgHidePropertyClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgHidePropertyClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgHidePropertyClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgHidePropertyClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgHidePropertyClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgHidePropertyClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance each have two overloads.
    // The lookup tells them apart only by the parameter-type arrays: 14 and 15, 16 and 17, 18 and
    // 19.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgHidePropertyClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgHidePropertyClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgHidePropertyClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgHidePropertyClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgHidePropertyClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgHidePropertyClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIf2DFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgHidePropertyClassInstance_21(SwigDirectorMethodgetIf2DFlag);
    if (SwigDerivedClassHasMethod("setIf2DFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgHidePropertyClassInstance_22(SwigDirectorMethodsetIf2DFlag);
    if (SwigDerivedClassHasMethod("getIf3DFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgHidePropertyClassInstance_23(SwigDirectorMethodgetIf3DFlag);
    if (SwigDerivedClassHasMethod("setIf3DFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgHidePropertyClassInstance_24(SwigDirectorMethodsetIf3DFlag);
    if (SwigDerivedClassHasMethod("getIf", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgHidePropertyClassInstance_25(SwigDirectorMethodgetIf);
    if (SwigDerivedClassHasMethod("setIf", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgHidePropertyClassInstance_26(SwigDirectorMethodsetIf);
    // The argument order here must match the native signature position by position, which is why
    // the delegates are passed by number.
    TG_Db_GlobalsPINVOKE.OdDgHidePropertyClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, among public and non-public instance
  /// methods, on the runtime type of this object. It then reports whether the declaring type lies
  /// strictly below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A plain instance asking about isA therefore finds
    // the method declared here and gets false, and a method declared in any base class also counts
    // as not overridden. A subclass of a subclass that overrides getIf in the middle class still
    // gets true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgHidePropertyClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming class pointer, calls the virtual queryX so that
  /// the managed override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA and returns the raw pointer of the class descriptor it yields.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls clone, which is declared outside this class, so the override found by reflection is the
  /// one that runs. The result is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into the native caller. The three Od exception types are forwarded
  /// as objects through throw_native_OdError, and any other exception is reduced to its ToString
  /// text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with false for both GetRXObject flags, the same values
      // queryX uses for its incoming pointer.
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
  /// The name returned by the override is marshaled back to native code as UTF-16.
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
  /// No exception handling here, unlike setLocalIndex. Only the void director methods and those
  /// returning a pointer are wrapped in try blocks.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception routing as copyFrom. iIndex reaches the override unchanged.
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

  /// <summary>
  /// Returns the override's result directly as a bool.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The try block sits inside a Func lambda that is invoked immediately, so this expression-bodied
  /// return can still catch exceptions around the conversion to a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new System.Func<IntPtr>(() => { try {
HandleRef tmp = OdDgECClassReference.getCPtr(getECClassReference());
  return (IntPtr)tmp.Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // The lambda must return or throw on every path, so after the error has been handed to the
      // native layer the exception is thrown again.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      // Exceptions that are not Od types are reduced to their ToString text before being passed
      // on.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } } )();
  }

  /// <summary>
  /// Passes the override's ulong result straight back to native code.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Passes the override's uint count straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer in a new OdDgECPropertyInstance with false as the second argument
  /// before calling the override.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Same immediately invoked lambda pattern as getECClassReference, here choosing the overload by
  /// uint index.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new System.Func<IntPtr>(() => { try {
HandleRef tmp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
  return (IntPtr)tmp.Handle;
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
    } } )();
  }

  /// <summary>
  /// Same pattern as getECClassReference, choosing the overload that takes a property name.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new System.Func<IntPtr>(() => { try {
HandleRef tmp = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
  return (IntPtr)tmp.Handle;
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
    } } )();
  }

  /// <summary>
  /// Wraps the pointer as in addPropertyInstance and calls the overload with one parameter.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index and the wrapped pointer reach the overload with two parameters, matching
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletes by name. The string arrives already converted from UTF-16.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletes by index, the uint overload matching swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other object is wrapped as OdDgECCustomClassInstance with the flags true and false, unlike
  /// the false, false used for queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  private bool SwigDirectorMethodgetIf2DFlag() {
    return getIf2DFlag();
  }

  /// <summary>
  /// Same exception routing as copyFrom, so an override that throws does not unwind through native
  /// frames.
  /// </summary>
  private void SwigDirectorMethodsetIf2DFlag(bool bValue) {
    try {
      setIf2DFlag(bValue);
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

  private bool SwigDirectorMethodgetIf3DFlag() {
    return getIf3DFlag();
  }

  /// <summary>
  /// Mirrors setIf2DFlag for the second flag.
  /// </summary>
  private void SwigDirectorMethodsetIf3DFlag(bool bValue) {
    try {
      setIf3DFlag(bValue);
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
  /// Returns the override's string to native code as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetIf() {
    return getIf();
  }

  /// <summary>
  /// The incoming UTF-16 string is converted before the override runs, and exceptions follow the
  /// same routing as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetIf([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setIf(strValue);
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
  /// Parameter lists for the reflection lookups, static and shared by all instances. An empty array
  /// matches only a parameterless overload, so isA with no arguments cannot be confused with an
  /// overload that takes parameters.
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
  /// Two entries, in order, so that only setPropertyInstance(uint, OdDgECPropertyInstance) matches.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] {  };
  /// <summary>
  /// The string parameter of setIf. Slot 26 ends the numbered sequence that director_connect
  /// expects.
  /// </summary>
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(string) };
}

}
