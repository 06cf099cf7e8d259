/*
 * Wraps a native relationship-class hint object in a managed class that holds a native pointer and
 * forwards each getter and setter to an entry point in TG_Db_GlobalsPINVOKE. After every native
 * call it checks for an error the native side left pending and rethrows it as a managed exception.
 * Managed subclasses can override the virtual methods: SwigDirectorConnect uses
 * SwigDerivedClassHasMethod to find which methods the runtime type redeclares, builds a delegate
 * for each, and passes all thirty-three to native code. The SwigDirectorMethod callbacks turn raw
 * pointers and strings into wrappers, call the virtual method, and convert results and exceptions
 * back. Every call shares the pointer in swigCPtr, which Dispose zeroes.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Adds preferred direction, a duplicate-relationships flag and four column-name strings to the
/// class-instance base, and lets native code call back into managed overrides of both its own and
/// inherited virtual methods.
/// </summary>
public class OdDgECDbRelationshipClassHintClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds this class's native pointer exactly as passed to the constructor, while the base class
  /// receives the upcast form of the same object; every call in this class passes swigCPtr, never
  /// the base's pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each callback delegate is kept in a field so it stays reachable as long as this wrapper does;
  /// a delegate that native code holds only as a function pointer could otherwise be
  /// garbage-collected while still in use. A field stays null when the runtime type does not
  /// override the matching method.
  /// </summary>
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgECDbRelationshipClassHintClassInstance_32 swigDelegate32;
  private Object locker = new Object();

  /// <summary>
  /// Stores cPtr twice: the base gets the pointer converted by the Upcast entry point, and swigCPtr
  /// keeps the original. cMemoryOwn goes to the base and later decides in Dispose whether the
  /// native object is deleted.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgECDbRelationshipClassHintClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // P/Invoke call that takes the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native calls; null becomes a HandleRef around
  /// IntPtr.Zero instead of raising NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECDbRelationshipClassHintClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and then lets the base class run its own cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locks the instance so two threads disposing the same wrapper cannot both see a nonzero
    // handle and both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose, even one
          // reached through the base class, does not delete again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECDbRelationshipClassHintClassInstance(swigCPtr);
        }
        // Zeroing the handle makes any later call on this wrapper pass a null pointer, and keeps a
        // repeated Dispose from entering this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so base cleanup is not skipped on a
      // second Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to reinterpret pObj as this class and wraps the resulting pointer; a null
  /// pObj is sent as a zero pointer by OdRxObject.getCPtr's null check. Passes true for both flags
  /// of GetRXObject, whereas desc, isA and queryX pass false for the first.
  /// </summary>
  public new static OdDgECDbRelationshipClassHintClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj)
       {
            OdDgECDbRelationshipClassHintClassInstance ret_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbRelationshipClassHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
       // Native code records an error instead of throwing across the boundary; checking Pending
       // after the call turns it into a managed exception, and the already-built ret_val is
       // dropped.
       if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
       return ret_val;
       }
  /// <summary>
  /// Static, so it needs no instance; it returns the class descriptor that native code exposes for
  /// this type.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Reports the runtime class descriptor, choosing the native entry point by whether a managed
  /// subclass redeclares isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type declares its own isA, the SwigExplicit entry point is called; otherwise
    // the plain one is. For example, a plain instance of this class finds isA declared here,
    // SwigDerivedClassHasMethod returns false, and the plain entry point runs.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_isASwigExplicitOdDgECDbRelationshipClassHintClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed by swigMethodTypes0, which holds only the OdRxClass
  /// parameter type; a null protocolClass is sent as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_queryXSwigExplicitOdDgECDbRelationshipClassHintClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Builds a new native object and wraps it with the same flag pair as cast, true and true.
  /// </summary>
  public static OdDgECDbRelationshipClassHintClassInstance createObject() {
    OdDgECDbRelationshipClassHintClassInstance ret_val = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECDbRelationshipClassHintClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Returns the string that native code holds for the preferred direction; no check is made on its
  /// contents here.
  /// </summary>
  public virtual string getPreferredDirection() {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getPreferredDirection(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// strValue is passed straight to native code, so any validation of the value happens there and
  /// surfaces through the pending-exception check.
  /// </summary>
  public virtual void setPreferredDirection(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setPreferredDirection(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native boolean; the matching setter below writes it, and both use the same
  /// pending-exception rule.
  /// </summary>
  public virtual bool getAllowDuplicateRelationshipsFlag() {
    bool ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getAllowDuplicateRelationshipsFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setAllowDuplicateRelationshipsFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setAllowDuplicateRelationshipsFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four column-name properties below follow one pattern: each getter reads a native string
  /// and each setter writes one, with the pending-exception check after every call.
  /// </summary>
  public virtual string getSourceECIdColumn() {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getSourceECIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setSourceECIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setSourceECIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getSourceECClassIdColumn() {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getSourceECClassIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setSourceECClassIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setSourceECClassIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getTargetECClassIdColumn() {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getTargetECClassIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setTargetECClassIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setTargetECClassIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getTargetECIdColumn() {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getTargetECIdColumn(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setTargetECIdColumn(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_setTargetECIdColumn(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static accessor whose result is wrapped with true as its memory-ownership argument, the same
  /// flag this class's own constructor stores for Dispose.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret_val = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can name the native class of an object before
  /// any wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret_val = TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Registers callbacks with native code for every virtual method the runtime type overrides. Each
  /// pair of lines tests one method name with its parameter-type array and, on a match, binds
  /// delegate N to the matching SwigDirectorMethod. For a subclass that overrides only
  /// getPreferredDirection, only swigDelegate21 is set and the other thirty-two stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance is overloaded, so the uint version (types14) and the string version
    // (types15) are tested separately and bound to distinct callbacks; setPropertyInstance and
    // deletePropertyInstance below are split the same way.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPreferredDirection", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_21(SwigDirectorMethodgetPreferredDirection);
    if (SwigDerivedClassHasMethod("setPreferredDirection", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_22(SwigDirectorMethodsetPreferredDirection);
    if (SwigDerivedClassHasMethod("getAllowDuplicateRelationshipsFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_23(SwigDirectorMethodgetAllowDuplicateRelationshipsFlag);
    if (SwigDerivedClassHasMethod("setAllowDuplicateRelationshipsFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_24(SwigDirectorMethodsetAllowDuplicateRelationshipsFlag);
    if (SwigDerivedClassHasMethod("getSourceECIdColumn", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_25(SwigDirectorMethodgetSourceECIdColumn);
    if (SwigDerivedClassHasMethod("setSourceECIdColumn", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_26(SwigDirectorMethodsetSourceECIdColumn);
    if (SwigDerivedClassHasMethod("getSourceECClassIdColumn", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_27(SwigDirectorMethodgetSourceECClassIdColumn);
    if (SwigDerivedClassHasMethod("setSourceECClassIdColumn", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_28(SwigDirectorMethodsetSourceECClassIdColumn);
    if (SwigDerivedClassHasMethod("getTargetECClassIdColumn", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_29(SwigDirectorMethodgetTargetECClassIdColumn);
    if (SwigDerivedClassHasMethod("setTargetECClassIdColumn", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_30(SwigDirectorMethodsetTargetECClassIdColumn);
    if (SwigDerivedClassHasMethod("getTargetECIdColumn", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_31(SwigDirectorMethodgetTargetECIdColumn);
    if (SwigDerivedClassHasMethod("setTargetECIdColumn", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgECDbRelationshipClassHintClassInstance_32(SwigDirectorMethodsetTargetECIdColumn);
    // Passes delegates 0 through 32 in index order; the native side takes them by position, so the
    // numbering of delegates, type arrays and callbacks must stay aligned.
    TG_Db_GlobalsPINVOKE.OdDgECDbRelationshipClassHintClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types across public and non-public instance
  /// members. It returns true only when the declaring type is a strict subclass of this class.
  /// IsSubclassOf is false for this class itself and for its bases, so methods declared here or
  /// inherited, such as getName, count as not overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The explicit Type[] picks one overload; passing null there would not select among same-named
    // methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECDbRelationshipClassHintClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer without the first GetRXObject flag, calls the possibly
  /// overridden queryX, and returns the raw handle of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Calls the virtual clone and hands back the raw handle of the returned object.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// copyFrom returns nothing, so any exception is reported to native code through TG_Db_Globals
  /// and then swallowed. The specific input-error types and OdError go through
  /// throw_native_OdError, while any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled as a null-terminated UTF-16 pointer, matching the attribute
  /// on delegate type 4.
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
  /// Returns the override's int unchanged; no range check is applied.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception translation as copyFrom: each handler reports the error and returns normally.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body sits in a Func&lt;IntPtr&gt; lambda that is invoked immediately, so the try/catch can
  /// produce a value. Each handler reports the error and then rethrows it. The rethrow also gives
  /// every path either a return or a throw, which a value-returning lambda requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef swig_result = OdDgECClassReference.getCPtr(getECClassReference());
        return swig_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch(Exception error) {
        TG_Db_Globals.throw_native_exception_string(error.ToString());
        throw error;
      }
    }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native pointer with false as its ownership argument before passing it to the
  /// override; the same convention is used for both setPropertyInstance callbacks below.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index-based overload; uIndex is forwarded unchanged, so out-of-range handling is left to the
  /// override, and any exception goes through the same report-and-rethrow lambda as
  /// getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef swig_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return swig_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch(Exception error) {
        TG_Db_Globals.throw_native_exception_string(error.ToString());
        throw error;
      }
    }))();
  }

  /// <summary>
  /// Name-based overload; the incoming wide-string pointer is marshalled into a managed string
  /// before the lookup.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef swig_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return swig_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
        TG_Db_Globals.throw_native_OdError(error);
        throw error;
      } catch(Exception error) {
        TG_Db_Globals.throw_native_exception_string(error.ToString());
        throw error;
      }
    }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two-argument setter matches swigMethodTypes17, whose order is uint then
  /// OdDgECPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Forwards the index to the virtual uint overload and returns its bool unchanged.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one wraps its argument as OdDgECCustomClassInstance with true
  /// as the first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPreferredDirection() {
    return getPreferredDirection();
  }

  /// <summary>
  /// The setter callbacks from here to the end of the class share one shape: they call the virtual
  /// setter and report, but do not rethrow, any exception, since nothing has to be returned.
  /// </summary>
  private void SwigDirectorMethodsetPreferredDirection([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setPreferredDirection(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flag unchanged; there is no exception handler around this getter.
  /// </summary>
  private bool SwigDirectorMethodgetAllowDuplicateRelationshipsFlag() {
    return getAllowDuplicateRelationshipsFlag();
  }

  private void SwigDirectorMethodsetAllowDuplicateRelationshipsFlag(bool bValue) {
    try {
      setAllowDuplicateRelationshipsFlag(bValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Getter callbacks for the column names return the override's string directly, marshalled as a
  /// wide-character pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSourceECIdColumn() {
    return getSourceECIdColumn();
  }

  private void SwigDirectorMethodsetSourceECIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSourceECIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSourceECClassIdColumn() {
    return getSourceECClassIdColumn();
  }

  private void SwigDirectorMethodsetSourceECClassIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSourceECClassIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTargetECClassIdColumn() {
    return getTargetECClassIdColumn();
  }

  private void SwigDirectorMethodsetTargetECClassIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTargetECClassIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetTargetECIdColumn() {
    return getTargetECIdColumn();
  }

  /// <summary>
  /// Last of the thirty-three callbacks; its index, 32, matches swigMethodTypes32 and the final
  /// argument to director_connect.
  /// </summary>
  private void SwigDirectorMethodsetTargetECIdColumn([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTargetECIdColumn(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError error) {
      TG_Db_Globals.throw_native_OdError(error);
    } catch(Exception error) {
      TG_Db_Globals.throw_native_exception_string(error.ToString());
    }
  }

  /// <summary>
  /// Parameter-type arrays indexed like the delegates. Each array lets SwigDerivedClassHasMethod
  /// find exactly one overload. The arrays are static because the signatures are the same for every
  /// instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the overload with no parameters; that is how isA, clone and the getters
  /// are matched.
  /// </summary>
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
  /// The only two-parameter signature; its element order must follow the declared parameter order
  /// for GetMethod to match.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(string) };
  /// <summary>
  /// Callback delegate types whose signatures fix how native code calls in; pointers cross as
  /// IntPtr and wrapping happens only inside the SwigDirectorMethod bodies.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_2();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_3(IntPtr pSource);
  /// <summary>
  /// The return attribute makes the marshaller hand native code a UTF-16 string pointer; every
  /// string-returning delegate below carries it.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_6();
  public delegate int SwigDelegateOdDgECDbRelationshipClassHintClassInstance_7();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_10();
  public delegate ulong SwigDelegateOdDgECDbRelationshipClassHintClassInstance_11();
  public delegate uint SwigDelegateOdDgECDbRelationshipClassHintClassInstance_12();
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_14(uint uIndex);
  /// <summary>
  /// Parameter-side attribute: native code supplies a wide-character pointer, which arrives here
  /// already converted to a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECDbRelationshipClassHintClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_21();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgECDbRelationshipClassHintClassInstance_23();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_24(bool bValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_25();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_27();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_29();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECDbRelationshipClassHintClassInstance_31();
  public delegate void SwigDelegateOdDgECDbRelationshipClassHintClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
}

}
