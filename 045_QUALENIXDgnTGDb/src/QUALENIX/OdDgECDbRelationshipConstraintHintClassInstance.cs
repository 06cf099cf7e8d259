/*
 * Wraps a native relationship-constraint-hint class instance so managed code can read and set its
 * ECClassId column, ECId column, default-index flag and foreign-key constraint. Each call passes
 * the stored native handle to a P/Invoke entry point, then throws any exception the native side
 * left pending. Static members create, cast and describe instances and return the default class
 * reference. Subclasses may override the virtual members; SwigDirectorConnect then gives the
 * native object delegates for just the overridden ones, and each callback turns native pointers
 * into managed wrappers, runs the override and hands the result or error back. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own typed handle next to the base class's handle. Both refer to the same native
/// object, but the base receives the upcast pointer while this class keeps the pointer as given for
/// its type-specific calls.
/// </summary>
public class OdDgECDbRelationshipConstraintHintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this type. It is held in a HandleRef so the wrapper stays reachable for the
  /// length of each native call, and Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the upcast pointer together with cMemoryOwn, and the pointer as
  /// given is stored here. With cMemoryOwn false, Dispose clears the handle without deleting the
  /// native object, which is how the callbacks below wrap objects they only borrow.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgECDbRelationshipConstraintHintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object to native code without
  /// checking for null themselves. Otherwise it returns the stored handle, which is zero once the
  /// object is disposed.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbRelationshipConstraintHintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on this instance, deletes the native object only when a live handle exists and
  /// this wrapper owns it. The ownership flag is cleared before the delete so a repeated Dispose
  /// cannot delete twice, and the handle is zeroed whether or not it was owned. base.Dispose runs
  /// on every call, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECDbRelationshipConstraintHintClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj's handle to this type and wraps the result. A null pObj is sent
  /// as a zero handle by OdRxObject.getCPtr. Like every native call in this class, it checks the
  /// pending-exception slot afterwards and throws the stored exception instead of returning.
  /// </summary>
  public static OdDgECDbRelationshipConstraintHintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECDbRelationshipConstraintHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbRelationshipConstraintHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Gets the runtime class descriptor for this type from native code, with no instance needed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_desc(), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that declares its own isA, this body is reached only
  /// through base.isA from that override. The explicit entry point then runs the native class's own
  /// implementation, not a virtual call that could be routed back to the managed override.
  /// Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_isASwigExplicitOdDgECDbRelationshipConstraintHintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_isA(swigCPtr)), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Chooses its native entry point the way isA does. swigMethodTypes0 makes sure that only an
  /// override taking one OdRxClass counts. protocolClass is sent as a handle, which is zero when it
  /// is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_queryXSwigExplicitOdDgECDbRelationshipConstraintHintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and wraps it, with the same GetRXObject flags that cast uses.
  /// </summary>
  public static OdDgECDbRelationshipConstraintHintClassInstance createObject() {
    OdDgECDbRelationshipConstraintHintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbRelationshipConstraintHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_createObject(), true, true);if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it. After SwigDirectorConnect, native callers reach that
  /// override through swigDelegate21.
  /// </summary>
  public virtual string getECClassIdColumn() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getECClassIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the string to native code, which stores it. A native failure comes back as the pending
  /// exception thrown on the next line, not as a return value.
  /// </summary>
  public virtual void setECClassIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_setECClassIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read side of setECIdColumn; a subclass override is reached from native code through
  /// swigDelegate23.
  /// </summary>
  public virtual string getECIdColumn() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getECIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native failure comes back as the pending exception thrown on the next line.
  /// </summary>
  public virtual void setECIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_setECIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag from native state on every call. Nothing is cached on the managed side, so a
  /// value set through native code is seen at once.
  /// </summary>
  public virtual bool getGenerateDefaultIndexFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getGenerateDefaultIndexFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag natively. A subclass that overrides only the getter will report its own value
  /// to native callers no matter what is set here.
  /// </summary>
  public virtual void setGenerateDefaultIndexFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_setGenerateDefaultIndexFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native constraint pointer with the same GetRXObject flags that cast and createObject
  /// use. The result is a new wrapper and not an object cached by this instance.
  /// </summary>
  public virtual OdDgECDbForeignKeyConstraintClassInstance getForeignKeyConstraint() {
    OdDgECDbForeignKeyConstraintClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbForeignKeyConstraintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getForeignKeyConstraint(swigCPtr), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value is sent as a zero handle by getCPtr. Native code decides what a zero handle means
  /// here.
  /// </summary>
  public virtual void setForeignKeyConstraint(OdDgECDbForeignKeyConstraintClassInstance value) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_setForeignKeyConstraint(swigCPtr, OdDgECDbForeignKeyConstraintClassInstance.getCPtr(value));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance is needed. The wrapper is constructed with its ownership flag set to
  /// true for the native class reference it receives.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called on a native object that has no
  /// managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Signatures of the native callback slots. Each is numbered as SwigDirectorConnect passes it and
  /// pairs with the swigMethodTypes array and SwigDirectorMethod of the same index. Pointer
  /// parameters and results are raw native handles, and strings cross as wide-character text
  /// through LPWStr marshalling.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_2();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_6();
  public delegate int SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_7();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_10();
  public delegate ulong SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_11();
  public delegate uint SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_12();
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_21();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_23();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_24([MarshalAs(UnmanagedType.LPWStr)]string strValue);
  public delegate bool SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_25();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_26(bool bValue);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_27();
  public delegate void SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_28(IntPtr value);

  /// <summary>
  /// The delegates are held in instance fields so the garbage collector cannot reclaim them while
  /// native code may still call them. A field stays null, and is passed to native code as null, for
  /// any method the runtime type does not override.
  /// </summary>
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 virtual methods, checks whether the runtime type overrides it and creates a
  /// delegate only for those, then registers all 29 slots with the native object in one call.
  /// swigCPtr must already be set, because the registration is made against that handle. Example: a
  /// subclass overriding only getECIdColumn gets swigDelegate23 set, and the other 28 are passed as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. swigMethodTypes14 (uint) and swigMethodTypes15
    // (string) let reflection tell which one a subclass overrides, so each gets its own slot.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // The two setPropertyInstance overloads are told apart by swigMethodTypes16 (one property
    // instance) and swigMethodTypes17 (index plus property instance).
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // The two deletePropertyInstance overloads are told apart by name (string) versus index
    // (uint).
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getECClassIdColumn", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_21(SwigDirectorMethodgetECClassIdColumn);
    if (SwigDerivedClassHasMethod("setECClassIdColumn", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_22(SwigDirectorMethodsetECClassIdColumn);
    if (SwigDerivedClassHasMethod("getECIdColumn", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_23(SwigDirectorMethodgetECIdColumn);
    if (SwigDerivedClassHasMethod("setECIdColumn", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_24(SwigDirectorMethodsetECIdColumn);
    if (SwigDerivedClassHasMethod("getGenerateDefaultIndexFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_25(SwigDirectorMethodgetGenerateDefaultIndexFlag);
    if (SwigDerivedClassHasMethod("setGenerateDefaultIndexFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_26(SwigDirectorMethodsetGenerateDefaultIndexFlag);
    if (SwigDerivedClassHasMethod("getForeignKeyConstraint", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_27(SwigDirectorMethodgetForeignKeyConstraint);
    if (SwigDerivedClassHasMethod("setForeignKeyConstraint", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECDbRelationshipConstraintHintClassInstance_28(SwigDirectorMethodsetForeignKeyConstraint);
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipConstraintHintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly these parameter types on the
  /// runtime type. It returns true only when that method is declared in a class derived from this
  /// one. For a plain instance of this class, GetMethod("isA", no types) finds this class's own
  /// override, whose declaring type is this class, and IsSubclassOf returns false for a type
  /// compared with itself, so isA gets no callback.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A declaring type of this class or an ancestor means there is no managed override, so the
    // native implementation stays in use for that slot.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbRelationshipConstraintHintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw class pointer. The pointer is wrapped, the managed override
  /// runs, and the handle of the result is returned, which is zero when the override returns null,
  /// because getCPtr maps null to a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Gives native code the managed override's class descriptor as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the object that the override's clone produces, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here instead of propagating through the native
  /// caller's frame. Library errors go to native code through throw_native_OdError, and any other
  /// exception is sent as its ToString text. Because the method returns nothing, control simply
  /// leaves after the report.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed string is marshalled back to native code as wide-character text, as are the other
  /// string-returning callbacks.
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
  /// Simple value callbacks such as this one have no try block, so an exception thrown by the
  /// override is not converted here.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same catch-and-report pattern as copyFrom, because it returns nothing.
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
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns a handle, so each catch rethrows after reporting to native code. C# requires every
  /// path of a value-returning method to return or throw, and once the override has failed there is
  /// no handle to return.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The schema id crosses as an unsigned 64-bit value without conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native attribute with cMemoryOwn false, the flag that in this class's Dispose
  /// prevents deleting the native object, so the temporary wrapper does not take ownership of what
  /// native code passed in.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload; every catch rethrows for the same reason as in getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Name overload; the name arrives already converted from a wide-character string, and a null
  /// result becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    try {
      return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Borrows the native property instance without ownership, as addPropertyInstance does.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Passes the index through unchanged. The property instance is borrowed without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The bool result passes straight back, with no exception handling in between.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance, the parameter type that swigMethodTypes20 matches the
  /// override against.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECClassIdColumn() {
    return getECClassIdColumn();
  }

  /// <summary>
  /// Returns nothing, so errors are reported to native code and not rethrown, as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetECClassIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setECClassIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECIdColumn() {
    return getECIdColumn();
  }

  /// <summary>
  /// Same pattern as setECClassIdColumn, for the ECId column.
  /// </summary>
  private void SwigDirectorMethodsetECIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setECIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's flag is returned directly to native code.
  /// </summary>
  private bool SwigDirectorMethodgetGenerateDefaultIndexFlag() {
    return getGenerateDefaultIndexFlag();
  }

  /// <summary>
  /// Reports any exception from the override to native code instead of letting it cross back.
  /// </summary>
  private void SwigDirectorMethodsetGenerateDefaultIndexFlag(bool bValue) {
    try {
      setGenerateDefaultIndexFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns a zero handle when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetForeignKeyConstraint() {
    return OdDgECDbForeignKeyConstraintClassInstance.getCPtr(getForeignKeyConstraint()).Handle;
  }

  /// <summary>
  /// Wraps the native constraint pointer before calling the override. Errors are reported to native
  /// code and not rethrown, since the method returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetForeignKeyConstraint(IntPtr value) {
    try {
      setForeignKeyConstraint(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbForeignKeyConstraintClassInstance>(value, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }
  /// <summary>
  /// Exact parameter lists that SwigDirectorConnect passes to SwigDerivedClassHasMethod for the
  /// method of the same index. Empty arrays match only parameterless overloads. If a subclass
  /// declares an overload with different parameter types, it does not match, and no callback is
  /// registered for it.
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
  /// <summary>
  /// Arrays 13 and 16 hold the same type but are used with different method names,
  /// addPropertyInstance and setPropertyInstance, so the lookups do not clash.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(OdDgECDbForeignKeyConstraintClassInstance) };
}

}
}
}
