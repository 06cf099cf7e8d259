/*
 * Wraps a native supplemental-schema metadata class instance in a managed class derived from
 * OdDgECClassInstance. It keeps the native pointer in a HandleRef and forwards each getter and
 * setter through TG_Db_GlobalsPINVOKE. After each forwarding call it checks SWIGPendingException,
 * so an error raised natively surfaces as a managed exception once the call returns. Static
 * members create, cast and describe native objects, wrapping the returned pointers through
 * Helpers.GetRXObject or a constructor. In the other direction, SwigDirectorConnect uses
 * reflection to find which virtual methods a managed subclass overrides and hands native code one
 * delegate per override. The SwigDirectorMethod adapters then turn raw pointers and strings into
 * managed objects and back.
 */
namespace QUALENIX.Dgn.TG_Db
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of the native object. Every instance method reads swigCPtr, so calling any of them
/// after Dispose passes a zero handle to the native side.
/// </summary>
public class OdDgSupplementalSchemaMetaDataClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object exactly as received by the constructor, not the upcast pointer
  /// the base class holds. Dispose resets it to IntPtr.Zero, which also marks the object as already
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the runtime type overrides the matching method. A field
  /// keeps its delegate reachable from this instance, so it is not collected while native code may
  /// still call through the function pointer made from it.
  /// </summary>
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_32 swigDelegate32;
  private object locker = new object();

  /// <summary>
  /// Hands the base class the pointer converted by the native upcast entry point, and keeps the
  /// unconverted cPtr for this class's own calls. cMemoryOwn tells Dispose whether this wrapper
  /// must delete the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSupplementalSchemaMetaDataClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper. Callers such as cast and queryX can then pass a
  /// missing argument on as a native null pointer instead of failing with a NullReferenceException.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgSupplementalSchemaMetaDataClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two threads cannot both see a non-zero handle and delete the same
  /// native object. A second call finds the handle already zero, skips the delete and only runs
  /// base.Dispose again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes only when this wrapper owns the native memory. The flag is cleared before the
        // delete, so a re-entrant Dispose during deletion cannot delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSupplementalSchemaMetaDataClassInstance(swigCPtr);
        }
        // The handle is cleared even when the wrapper did not own the object, so later calls on
        // this instance pass a null pointer rather than a dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs for every call, including repeats and non-owning wrappers, so the base class gets its
      // own chance to release the upcast handle it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the OdRxObject pointer of pObj to the native cast, which yields a pointer of this
  /// class's type; a null pObj becomes a zero handle through getCPtr. Helpers.GetRXObject turns the
  /// native result into a wrapper of this type.
  /// </summary>
  public static OdDgSupplementalSchemaMetaDataClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgSupplementalSchemaMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupplementalSchemaMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true);
    // Native errors do not unwind through the P/Invoke call. They are parked in
    // SWIGPendingException, and this check rethrows them here, so ret is thrown away whenever an
    // error was recorded.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor can be fetched without any instance or native pointer of this
  /// type.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_desc(),false,true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection decides which native entry is used. If the runtime type overrides isA, the
  /// SwigExplicit entry is called; otherwise the ordinary isA entry is. Either result is wrapped as
  /// an OdRxClass by the helper.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_isASwigExplicitOdDgSupplementalSchemaMetaDataClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_isA(swigCPtr),false,true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection as isA, using swigMethodTypes0 so only the queryX overload taking one OdRxClass
  /// counts. A null protocolClass reaches the native side as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_queryXSwigExplicitOdDgSupplementalSchemaMetaDataClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)),false,true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it. Like cast, it passes true as the first helper flag
  /// where desc, isA and queryX pass false.
  /// </summary>
  public static OdDgSupplementalSchemaMetaDataClassInstance createObject() {
    OdDgSupplementalSchemaMetaDataClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSupplementalSchemaMetaDataClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_createObject(),true,true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side: each get or set of this property crosses into native
  /// code, so values always reflect the native object's current state.
  /// </summary>
  public virtual string getPrimarySchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getPrimarySchemaName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled as declared by the P/Invoke entry; no check for null or empty is made
  /// here before the call.
  /// </summary>
  public virtual void setPrimarySchemaName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setPrimarySchemaName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Major and minor versions are separate native values read and written one at a time. Setting
  /// one never changes the other, and both pass through as int without range checks here.
  /// </summary>
  public virtual int getPrimarySchemaMajorVersion() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getPrimarySchemaMajorVersion(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged; any check on negative or out-of-range values happens
  /// there, if at all, and is reported through the pending-exception check.
  /// </summary>
  public virtual void setPrimarySchemaMajorVersion(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setPrimarySchemaMajorVersion(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getPrimarySchemaMajorVersion for the minor part, with the same per-call native
  /// read.
  /// </summary>
  public virtual int getPrimarySchemaMinorVersion() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getPrimarySchemaMinorVersion(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the minor part; pair it with setPrimarySchemaMajorVersion to set a full version
  /// such as 1 and 2 in two calls.
  /// </summary>
  public virtual void setPrimarySchemaMinorVersion(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setPrimarySchemaMinorVersion(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the stored int as is; this wrapper assigns no ordering meaning to it.
  /// </summary>
  public virtual int getPrecedence() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getPrecedence(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the int unchanged to the native setter.
  /// </summary>
  public virtual void setPrecedence(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setPrecedence(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read on each call from the native object, like the other properties.
  /// </summary>
  public virtual string getPurpose() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getPurpose(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes strValue straight through; any empty or null handling is left to the native side.
  /// </summary>
  public virtual void setPurpose(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setPurpose(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// bool result crosses the boundary through the P/Invoke entry's own marshalling.
  /// </summary>
  public virtual bool getIsUserSpecificFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getIsUserSpecificFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the native flag; getIsUserSpecificFlag reads it back through the same native object.
  /// </summary>
  public virtual void setIsUserSpecificFlag(bool bValue) {
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_setIsUserSpecificFlag(swigCPtr, bValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared static new, so it hides the base class's static method of the same name rather than
  /// overriding it. The wrapper is built with ownership true, so disposing the returned
  /// OdDgECClassReference deletes its native copy.
  /// </summary>
  public static new OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer instead of swigCPtr, so it can be called without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for methods the runtime type overrides, then registers all of them with
  /// the native object in one call. For a plain instance of this class no method is overridden, so
  /// every field stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter-type array. Overloads such as the two
    // getPropertyInstance forms are told apart by those arrays, not by the name.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // swigMethodTypes14 holds only uint, so this matches the index overload. The next check, with
    // swigMethodTypes15 holding string, matches the by-name overload.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    // deletePropertyInstance likewise has a string form, checked here, and a uint form, checked
    // next, each mapped to its own delegate slot.
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPrimarySchemaName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_21(SwigDirectorMethodgetPrimarySchemaName);
    if (SwigDerivedClassHasMethod("setPrimarySchemaName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_22(SwigDirectorMethodsetPrimarySchemaName);
    if (SwigDerivedClassHasMethod("getPrimarySchemaMajorVersion", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_23(SwigDirectorMethodgetPrimarySchemaMajorVersion);
    if (SwigDerivedClassHasMethod("setPrimarySchemaMajorVersion", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_24(SwigDirectorMethodsetPrimarySchemaMajorVersion);
    if (SwigDerivedClassHasMethod("getPrimarySchemaMinorVersion", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_25(SwigDirectorMethodgetPrimarySchemaMinorVersion);
    if (SwigDerivedClassHasMethod("setPrimarySchemaMinorVersion", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_26(SwigDirectorMethodsetPrimarySchemaMinorVersion);
    if (SwigDerivedClassHasMethod("getPrecedence", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_27(SwigDirectorMethodgetPrecedence);
    if (SwigDerivedClassHasMethod("setPrecedence", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_28(SwigDirectorMethodsetPrecedence);
    if (SwigDerivedClassHasMethod("getPurpose", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_29(SwigDirectorMethodgetPurpose);
    if (SwigDerivedClassHasMethod("setPurpose", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_30(SwigDirectorMethodsetPurpose);
    if (SwigDerivedClassHasMethod("getIsUserSpecificFlag", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_31(SwigDirectorMethodgetIsUserSpecificFlag);
    if (SwigDerivedClassHasMethod("setIsUserSpecificFlag", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_32(SwigDirectorMethodsetIsUserSpecificFlag);
    // Passes all 33 delegates in slot order 0 to 32. Slots left null tell the native side that no
    // managed override exists for that method, and the order must match the native
    // director_connect signature.
    TG_Db_GlobalsPINVOKE.OdDgSupplementalSchemaMetaDataClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. It then asks whether the class that declares the found method
  /// derives from this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. With a plain instance, getPurpose is declared by
    // this class, so the result is false; with a subclass that overrides getPurpose, the declaring
    // type is that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSupplementalSchemaMetaDataClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the virtual queryX, and returns the raw handle
  /// of the result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of whatever OdRxClass the override reports, or IntPtr.Zero if it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Hands back the raw pointer of the cloned object. The wrapper returned by clone is not kept
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Wraps pSource without taking ownership and calls the virtual copyFrom. Any managed exception
  /// is caught, so it never propagates out of the callback into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	  try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource,false,false));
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
  /// The returned string is marshalled as a null-terminated UTF-16 string, the form the matching
  /// delegate type also declares.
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
  /// Plain value callbacks like this one have no try block, so they pass the override's result
  /// straight through.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Setter callbacks return nothing, so after an exception has been handed to native code the
  /// method simply ends.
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

  /// <summary>
  /// bool result is returned unchanged to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Returns the raw pointer of the override's class reference, or IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
				  try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      // Because the method must return a value and the compiler cannot know that
      // throw_native_OdError will not return, each catch ends with throw e to satisfy definite
      // return.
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
  /// ulong schema id passes through with no conversion.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// uint count passes through unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with ownership false, so disposing this temporary wrapper does
  /// not delete an object that stays owned by the native caller.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index lookup. A null result from the override reaches native code as IntPtr.Zero, and
  /// exceptions follow the same translate-then-rethrow pattern as getECClassReference.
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
  /// Name lookup. The name arrives as a UTF-16 string, and the result is turned back into a raw
  /// pointer, zero for null.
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

  /// <summary>
  /// Like addPropertyInstance, the argument is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index and property are passed together to the two-argument overload, which swigMethodTypes17
  /// identifies.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deletion by name; the bool result tells the native caller whether the override reported
  /// success.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// Deletion by index, the uint overload identified by swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps the other object as OdDgECCustomClassInstance before comparing. Unlike the other
  /// wrappers here, it passes true as the helper's second flag.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj,true,false));
  }

  /// <summary>
  /// Gives native code the value from an override of getPrimarySchemaName as a UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPrimarySchemaName() {
    return getPrimarySchemaName();
  }

  /// <summary>
  /// Receives the UTF-16 string and routes any exception from the override to native code, like the
  /// other setter callbacks.
  /// </summary>
  private void SwigDirectorMethodsetPrimarySchemaName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
	  try {
      setPrimarySchemaName(strValue);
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
  /// Value callback with no exception handling; an exception thrown by the override is not caught
  /// here.
  /// </summary>
  private int SwigDirectorMethodgetPrimarySchemaMajorVersion() {
    return getPrimarySchemaMajorVersion();
  }

  /// <summary>
  /// Setter callback with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetPrimarySchemaMajorVersion(int iValue) {
	  try {
      setPrimarySchemaMajorVersion(iValue);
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
  /// Passes the override's minor version back unchanged.
  /// </summary>
  private int SwigDirectorMethodgetPrimarySchemaMinorVersion() {
    return getPrimarySchemaMinorVersion();
  }

  /// <summary>
  /// Same catch chain as the major-version setter.
  /// </summary>
  private void SwigDirectorMethodsetPrimarySchemaMinorVersion(int iValue) {
	  try {
      setPrimarySchemaMinorVersion(iValue);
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
  /// Precedence value passes through unchanged.
  /// </summary>
  private int SwigDirectorMethodgetPrecedence() {
    return getPrecedence();
  }

  /// <summary>
  /// Setter callback with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodsetPrecedence(int iValue) {
	  try {
      setPrecedence(iValue);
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
  /// Purpose string returned as UTF-16.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPurpose() {
    return getPurpose();
  }

  /// <summary>
  /// Purpose setter callback; exceptions go to native code as OdError or as text.
  /// </summary>
  private void SwigDirectorMethodsetPurpose([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
	  try {
      setPurpose(strValue);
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
  /// Flag value passes through unchanged.
  /// </summary>
  private bool SwigDirectorMethodgetIsUserSpecificFlag() {
    return getIsUserSpecificFlag();
  }

  /// <summary>
  /// Last setter callback; same catch chain as the others.
  /// </summary>
  private void SwigDirectorMethodsetIsUserSpecificFlag(bool bValue) {
	  try {
      setIsUserSpecificFlag(bValue);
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
  /// Parameter-type lists for SwigDerivedClassHasMethod, indexed to match the delegate slots. Empty
  /// arrays match only the parameterless overload of a name.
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
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// The uint and string arrays here are what separate the two getPropertyInstance overloads during
  /// lookup.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Both types in order, so only setPropertyInstance(uint, OdDgECPropertyInstance) matches, not
  /// the one-argument form.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes29 = new Type[]{  };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[]{  };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(bool) };
  /// <summary>
  /// Delegate types define the exact signatures native code calls through, with pointers as IntPtr,
  /// and their numbering matches the swigDelegate fields.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_2();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Return-value marshalling is declared on the delegate type itself, so native code receives a
  /// UTF-16 string pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_6();
  public delegate int SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_7();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_10();
  public delegate ulong SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_11();
  public delegate uint SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_12();
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_14(uint uIndex);
  /// <summary>
  /// String parameters arriving from native code are read as null-terminated UTF-16.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_21();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate int SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_23();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_24(int iValue);
  public delegate int SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_25();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_26(int iValue);
  public delegate int SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_27();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_28(int iValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_29();
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  public delegate bool SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_31();
  /// <summary>
  /// Last slot, bool setter, matching swigMethodTypes32 and swigDelegate32.
  /// </summary>
  public delegate void SwigDelegateOdDgSupplementalSchemaMetaDataClassInstance_32(bool bValue);

}

}
