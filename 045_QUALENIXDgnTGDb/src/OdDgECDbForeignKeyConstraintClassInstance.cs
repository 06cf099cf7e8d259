/*
 * Wraps a native foreign-key-constraint class instance so managed code can read and set its
 * referential-integrity flag and its on-delete, on-update and match-type strings. It also lets a
 * managed subclass override the virtual methods for native callers. Each public method forwards
 * swigCPtr to a TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native side left
 * pending before returning. In the other direction, SwigDirectorConnect registers a delegate for
 * each method a subclass overrides. Native code then calls the matching SwigDirectorMethod, which
 * turns raw pointers into wrappers, runs the managed override and hands back a handle or an error.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own native pointer beside the base class's upcast one, and one delegate field per
/// overridable method so the native-to-managed call path can be wired up per instance.
/// </summary>
public class OdDgECDbForeignKeyConstraintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this derived type; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate field N pairs with swigMethodTypesN and with delegate type
  /// SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_N, and stays null unless a subclass
  /// overrides that method. Holding these delegates in fields keeps them reachable for as long as
  /// this wrapper is, while native code may call through function pointers marshaled from them.
  /// </summary>
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Hands the upcast pointer to the base class and keeps the original pointer here, so base
  /// methods and this class's methods each use a pointer of their own native type. cMemoryOwn goes
  /// to the base, and Dispose below checks the resulting swigCMemOwn flag before deleting.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECDbForeignKeyConstraintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a HandleRef with no wrapper and IntPtr.Zero, so callers can pass a missing object
  /// to native code without a null check of their own.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbForeignKeyConstraintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete: the second sees a zeroed handle. The native object is deleted only when the
  /// pointer is non-zero and this wrapper owns it. For a non-owning wrapper, only the managed
  /// handle is dropped.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so swigCMemOwn already reads false once
          // the object is gone.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECDbForeignKeyConstraintClassInstance(swigCPtr);
        }
        // Zeroed even for a non-owning wrapper, so getCPtr afterwards reports IntPtr.Zero for this
        // object and a second Dispose skips straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and on every path, including when this level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type; a null pObj is sent as IntPtr.Zero through
  /// getCPtr. The result goes through Helpers.GetRXObject with true as its first flag, as in
  /// createObject, while desc, isA and queryX pass false there.
  /// </summary>
  public static OdDgECDbForeignKeyConstraintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECDbForeignKeyConstraintClassInstance ret = (OdDgECDbForeignKeyConstraintClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbForeignKeyConstraintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are held as pending rather than thrown across the boundary. This check turns
    // one into a managed exception after the call and before any result is returned, and every
    // wrapper below repeats it in the same position.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor for this type; it needs no instance, unlike isA, which
  /// is asked of a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection decides the entry point. If a subclass overrides isA, the explicit native entry
  /// runs the native implementation directly; otherwise the ordinary virtual entry is used. This
  /// keeps a subclass override that calls base.isA() from looping back into itself through the
  /// director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_isASwigExplicitOdDgECDbForeignKeyConstraintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA, made through swigMethodTypes0, which matches an override taking one
  /// OdRxClass; a null protocolClass is passed as IntPtr.Zero.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_queryXSwigExplicitOdDgECDbForeignKeyConstraintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance through the native factory and wraps it, so managed code needs
  /// no constructor call or raw pointer.
  /// </summary>
  public static OdDgECDbForeignKeyConstraintClassInstance createObject() {
    OdDgECDbForeignKeyConstraintClassInstance ret = (OdDgECDbForeignKeyConstraintClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbForeignKeyConstraintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The get/set pairs below are thin forwards: nothing is checked or cached on the managed side,
  /// so any validation of the flag or strings happens natively. They are virtual so a subclass can
  /// override them, and the director methods further down call those overrides.
  /// </summary>
  public virtual bool getEnforceReferentialIntegrityCheckFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getEnforceReferentialIntegrityCheckFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is stored here, so the getter above always asks native code again rather than echoing
  /// this value.
  /// </summary>
  public virtual void setEnforceReferentialIntegrityCheckFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_setEnforceReferentialIntegrityCheckFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever string native code currently holds; setOnDeleteAction forwards strValue
  /// unchanged, and a null string is marshaled as a null pointer.
  /// </summary>
  public virtual string getOnDeleteAction() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getOnDeleteAction(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOnDeleteAction(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_setOnDeleteAction(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of the on-delete pair for updates, with the same forwarding and pending-exception
  /// check.
  /// </summary>
  public virtual string getOnUpdateAction() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getOnUpdateAction(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOnUpdateAction(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_setOnUpdateAction(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Match type is a plain string in both directions, with no set of allowed values enforced in
  /// managed code.
  /// </summary>
  public virtual string getMatchType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getMatchType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMatchType(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_setMatchType(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and instance-free; passes true as the ownership flag to the new OdDgECClassReference,
  /// and each call builds a separate wrapper around the returned pointer.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper and needs no instance, so a subclass can call it
  /// with any native pointer it holds.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods that reflection shows a subclass overrides, and leaves the
  /// rest null. For a plain OdDgECDbForeignKeyConstraintClassInstance every check is false and all
  /// 29 arguments to director_connect are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) tell GetMethod which one to test, so each overload is detected on its own;
    // setPropertyInstance and deletePropertyInstance are handled the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getEnforceReferentialIntegrityCheckFlag", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_21(SwigDirectorMethodgetEnforceReferentialIntegrityCheckFlag);
    if (SwigDerivedClassHasMethod("setEnforceReferentialIntegrityCheckFlag", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_22(SwigDirectorMethodsetEnforceReferentialIntegrityCheckFlag);
    if (SwigDerivedClassHasMethod("getOnDeleteAction", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_23(SwigDirectorMethodgetOnDeleteAction);
    if (SwigDerivedClassHasMethod("setOnDeleteAction", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_24(SwigDirectorMethodsetOnDeleteAction);
    if (SwigDerivedClassHasMethod("getOnUpdateAction", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_25(SwigDirectorMethodgetOnUpdateAction);
    if (SwigDerivedClassHasMethod("setOnUpdateAction", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_26(SwigDirectorMethodsetOnUpdateAction);
    if (SwigDerivedClassHasMethod("getMatchType", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_27(SwigDirectorMethodgetMatchType);
    if (SwigDerivedClassHasMethod("setMatchType", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_28(SwigDirectorMethodsetMatchType);
    // Argument position N must match delegate type N and swigMethodTypesN. Adding a method means
    // shifting every later index in the fields, type arrays, delegate types and this argument list
    // together.
    TG_Db_GlobalsPINVOKE.OdDgECDbForeignKeyConstraintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method, public or not, with this name and exact parameter types on the
  /// runtime type, then asks whether its declaring class is a strict subclass of this one. For
  /// example, a subclass overriding getMatchType() makes GetMethod return that override, whose
  /// DeclaringType is the subclass, so the result is true. On this class itself, DeclaringType is
  /// OdDgECDbForeignKeyConstraintClassInstance, and IsSubclassOf returns false for the same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a method inherited unchanged from a base such as OdDgECClassInstance, DeclaringType is
    // that base, which is not a subclass of this type, so the answer is false as well.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbForeignKeyConstraintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Reached from native code through delegate 0: it wraps the raw protocol-class pointer, calls
  /// the virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Hands the native handle of the override's clone back to the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// The override's exceptions are caught here and handed to native code through TG_Db_Globals
  /// instead of leaving this method. OdEdEmptyInput and OdEdOtherInput are caught before OdError,
  /// and each goes to throw_native_OdError. Any other exception reaches
  /// throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// String results go back to native code as null-terminated UTF-16 (LPWStr). The same applies to
  /// getClassName, getSchemaName and the three constraint getters below.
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
  /// Numeric results pass straight through: int here, UInt64 for getECSchemaId and uint for
  /// getPropertyInstanceCount, matching delegates 7, 11 and 12.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch-and-forward pattern as SwigDirectorMethodcopyFrom; iIndex reaches the override
  /// unchecked.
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
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Pointer-returning director methods wrap their body in an immediately invoked Func so each
  /// catch can forward the error natively and then rethrow. Every path therefore either returns a
  /// handle or throws, which a method with a return value requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        // Rethrown after forwarding because this path must still end in a value or an exception;
        // the three catches below do the same for their types.
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;             
      }
      }).Invoke();
  }

  private UInt64 SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the memory-ownership flag, so this wrapper is not
  /// marked as the owner of the caller's object. Both setPropertyInstance paths below do the same.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex comes straight from native code and reaches the override unchecked; any range rule for
  /// it belongs to that override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;             
      }
      }).Invoke();
  }

  /// <summary>
  /// Selected over the uint overload by its string parameter, matching swigMethodTypes15;
  /// strPropertyName arrives already converted from a wide native string.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;        
      } catch (Exception ex) {
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;             
      }
      }).Invoke();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index overload: uIndex and the wrapped pointer are passed in the order swigMethodTypes17 lists
  /// them.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name and by index use delegates 18 and 19; during detection, only the parameter
  /// type, string or uint, tells them apart.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance, with true as the first GetRXObject flag unlike the
  /// queryX and copyFrom paths, and returns the override's comparison result.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo((OdDgECCustomClassInstance)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// From here on, the director methods cover the constraint-specific members, delegates 21 to 28.
  /// Each getter passes the override's value through, and each setter uses the catch-and-forward
  /// pattern.
  /// </summary>
  private bool SwigDirectorMethodgetEnforceReferentialIntegrityCheckFlag() {
    return getEnforceReferentialIntegrityCheckFlag();
  }

  private void SwigDirectorMethodsetEnforceReferentialIntegrityCheckFlag(bool bValue) {
    try {
      setEnforceReferentialIntegrityCheckFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
private string SwigDirectorMethodgetOnDeleteAction() {
    return getOnDeleteAction();
  }

  /// <summary>
  /// strValue is converted from a wide native string before the override sees it; a null native
  /// pointer arrives as null.
  /// </summary>
  private void SwigDirectorMethodsetOnDeleteAction([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setOnDeleteAction(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
private string SwigDirectorMethodgetOnUpdateAction() {
    return getOnUpdateAction();
  }

  private void SwigDirectorMethodsetOnUpdateAction([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setOnUpdateAction(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
private string SwigDirectorMethodgetMatchType() {
    return getMatchType();
  }

  /// <summary>
  /// Last director method; its delegate, number 28, is the final argument to director_connect.
  /// </summary>
  private void SwigDirectorMethodsetMatchType([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMatchType(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter-type list for detecting a queryX override. It must list the managed parameter types,
  /// OdRxClass here, not the IntPtr the delegate receives.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /*
   * Return type: IntPtr (TD_RootIntegrated.OdRxObject *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_0(IntPtr protocolClass);

  /// <summary>
  /// An empty array makes GetMethod match only a parameterless isA, so an overload that takes
  /// parameters does not count as an override.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  /*
   * Return type: IntPtr (TD_RootIntegrated.OdRxClass *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_1();

  private static Type[] swigMethodTypes2 = new Type[] {  };
  /*
   * Return type: IntPtr (TD_RootIntegrated.OdRxObject *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_2();

  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_3(IntPtr pSource);

  private static Type[] swigMethodTypes4 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_4();

  private static Type[] swigMethodTypes5 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_5();

  private static Type[] swigMethodTypes6 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_6();

  private static Type[] swigMethodTypes7 = new Type[] {  };
  /*
   * Return type: int
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate int SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_7();

  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_8(int iIndex);

  private static Type[] swigMethodTypes9 = new Type[] {  };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_9();

  private static Type[] swigMethodTypes10 = new Type[] {  };
  /*
   * Return type: IntPtr (TG_Db.OdDgECClassReference *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_10();

  private static Type[] swigMethodTypes11 = new Type[] {  };
  /*
   * Return type: UInt64
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate UInt64 SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_11();

  private static Type[] swigMethodTypes12 = new Type[] {  };
  /*
   * Return type: uint
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_12();

  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_13(IntPtr pAttribute);

  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  /*
   * Return type: IntPtr (TG_Db.OdDgECPropertyInstance *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_14(uint uIndex);

  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  /*
   * Return type: IntPtr (TG_Db.OdDgECPropertyInstance *)
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate IntPtr SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_16(IntPtr pPropertyInstance);

  /// <summary>
  /// Two entries, uint then OdDgECPropertyInstance, matching setPropertyInstance(uIndex, instance)
  /// exactly; the reverse order would find no method.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);

  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);

  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_19(uint uIndex);

  /// <summary>
  /// isEqualTo is detected by its OdDgECCustomClassInstance parameter, not by this class's own
  /// type.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_20(IntPtr pObj);

  private static Type[] swigMethodTypes21 = new Type[] {  };
  /*
   * Return type: bool
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_21();

  /// <summary>
  /// Every delegate here uses StdCall, which must agree with how native code invokes the function
  /// pointers passed to director_connect.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_22(bool bValue);

  private static Type[] swigMethodTypes23 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_23();

  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  private static Type[] swigMethodTypes25 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_25();

  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  private static Type[] swigMethodTypes27 = new Type[] {  };
  /*
   * Return type: string
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_27();

  /// <summary>
  /// Final type list, for setMatchType(string), paired with swigDelegate28.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  /*
   * Return type: void
   */
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void SwigDelegateOdDgECDbForeignKeyConstraintClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);

}
}
