/*
 * Wraps a native user-group identification class instance so managed code can read and write its
 * four string properties, and lets a managed subclass override its virtual methods so native code
 * calls back into them. Each forwarding method calls one native entry in TG_Db_GlobalsPINVOKE with
 * the stored handle, then rethrows any exception left pending during that call. Lifetime rests on
 * the handle and the inherited ownership flag set by the constructor and cleared by Dispose. For
 * callbacks, SwigDirectorConnect uses reflection to find which methods a subclass declares, builds
 * delegates for those only, and registers them natively; each SwigDirectorMethod then turns native
 * pointers into wrappers, calls the virtual method, and hands managed exceptions back to native
 * code.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Adds to OdDgECClassInstance the four property accessors, a default class reference, and the
/// callback table for the base class's virtual members and its own.
/// </summary>
public class OdDgIdentificationOfUserGroupPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer as this class knows it, which can differ from the upcast pointer given to
  /// the base; IntPtr.Zero here marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base the pointer after the native upcast but keeps the original cPtr for this
  /// class's own native calls; cMemoryOwn goes to the base and decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIdentificationOfUserGroupPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: null yields a HandleRef whose handle is IntPtr.Zero
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIdentificationOfUserGroupPropertiesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance, and then always runs
  /// the base Dispose inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran, so a repeat call skips the delete and
      // goes straight to the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited; clearing it before the delete means a second pass
        // through here, or base.Dispose reading the same field, does not see an owned object
        // again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIdentificationOfUserGroupPropertiesClassInstance(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls hand native code IntPtr.Zero rather than
        // the freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject wrapper to this type through the native cast, passing IntPtr.Zero when
  /// pObj is null; the result comes from GetRXObject with both flags true.
  /// </summary>
  public static OdDgIdentificationOfUserGroupPropertiesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      OdDgIdentificationOfUserGroupPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIdentificationOfUserGroupPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      // Native failures are not thrown across the call boundary; they are recorded as pending and
      // raised here, after the call has returned, so this check must follow every native call.
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Returns the runtime class description shared by all instances; unlike cast, it passes false as
  /// the second GetRXObject flag.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_desc(), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Picks the native entry point based on whether the runtime type declares its own isA: the
  /// SwigExplicit entry when a subclass overrides it, the plain entry otherwise.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_isASwigExplicitOdDgIdentificationOfUserGroupPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_isA(swigCPtr), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Follows the same choice as isA, keyed on a queryX override with an OdRxClass parameter;
  /// protocolClass is passed as a handle, with IntPtr.Zero for null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_queryXSwigExplicitOdDgIdentificationOfUserGroupPropertiesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it with both GetRXObject flags true, the same as cast.
  /// </summary>
  public static OdDgIdentificationOfUserGroupPropertiesClassInstance createObject() {
      OdDgIdentificationOfUserGroupPropertiesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIdentificationOfUserGroupPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_createObject(), true, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Reads the name property from the native object; like the other getters, it rethrows a pending
  /// native exception before returning.
  /// </summary>
  public virtual string getIdentificationOfUserGroupPropertiesName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getIdentificationOfUserGroupPropertiesName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends strValue to the native setter unchanged; any rejection comes back as a pending exception
  /// raised after the call.
  /// </summary>
  public virtual void setIdentificationOfUserGroupPropertiesName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_setIdentificationOfUserGroupPropertiesName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDescription(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_setDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The security-group flag travels as a string in both directions, not as a bool, so callers must
  /// pass and parse text.
  /// </summary>
  public virtual string getIsSecurityGroup() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getIsSecurityGroup(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIsSecurityGroup(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_setIsSecurityGroup(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the security context string; the virtual modifier lets a subclass override it, and
  /// SwigDirectorConnect then routes native calls here.
  /// </summary>
  public virtual string getSecurityContext() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getSecurityContext(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSecurityContext(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_setSecurityContext(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result directly with the OdDgECClassReference constructor rather than
  /// GetRXObject, passing true as the second argument.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the class of a native object before
  /// any wrapper for it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type mirrors one overridable method in native terms: wrappers become IntPtr, and
  /// the number matches the swigDelegate field and swigMethodTypes array of the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_2();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Return values and string parameters are marshalled as LPWStr, so native code sends and
  /// receives wide null-terminated strings through these callbacks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_21();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_23();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_25();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_27();
  public delegate void SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);

  /// <summary>
  /// Keeping the delegates in fields keeps them reachable for as long as this object lives, so the
  /// garbage collector cannot collect a delegate whose function pointer native code still holds.
  /// </summary>
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_0 swigDelegate0;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_1 swigDelegate1;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_2 swigDelegate2;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_3 swigDelegate3;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_4 swigDelegate4;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_5 swigDelegate5;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_6 swigDelegate6;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_7 swigDelegate7;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_8 swigDelegate8;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_9 swigDelegate9;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_10 swigDelegate10;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_11 swigDelegate11;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_12 swigDelegate12;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_13 swigDelegate13;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_14 swigDelegate14;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_15 swigDelegate15;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_16 swigDelegate16;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_17 swigDelegate17;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_18 swigDelegate18;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_19 swigDelegate19;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_20 swigDelegate20;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_21 swigDelegate21;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_22 swigDelegate22;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_23 swigDelegate23;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_24 swigDelegate24;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_25 swigDelegate25;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_26 swigDelegate26;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_27 swigDelegate27;
  SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_28 swigDelegate28;

  /// <summary>
  /// Fills the delegate fields and registers them natively; a method without a subclass override
  /// leaves its field null, and all 29 fields, nulls included, are passed in index order.
  /// </summary>
  void SwigDirectorConnect() {
    // Example: for a subclass that overrides only getDescription, only swigDelegate23 is set, so
    // native code calls back into managed code for that one method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads; the uint and string parameter arrays at indices 14
    // and 15 let reflection test each one separately, and each gets its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIdentificationOfUserGroupPropertiesName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_21(SwigDirectorMethodgetIdentificationOfUserGroupPropertiesName);
    if (SwigDerivedClassHasMethod("setIdentificationOfUserGroupPropertiesName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_22(SwigDirectorMethodsetIdentificationOfUserGroupPropertiesName);
    if (SwigDerivedClassHasMethod("getDescription", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_23(SwigDirectorMethodgetDescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_24(SwigDirectorMethodsetDescription);
    if (SwigDerivedClassHasMethod("getIsSecurityGroup", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_25(SwigDirectorMethodgetIsSecurityGroup);
    if (SwigDerivedClassHasMethod("setIsSecurityGroup", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_26(SwigDirectorMethodsetIsSecurityGroup);
    if (SwigDerivedClassHasMethod("getSecurityContext", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_27(SwigDirectorMethodgetSecurityContext);
    if (SwigDerivedClassHasMethod("setSecurityContext", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgIdentificationOfUserGroupPropertiesClassInstance_28(SwigDirectorMethodsetSecurityContext);
    // The argument order must match the native connect signature, because the position of each
    // delegate decides which virtual method it stands for.
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserGroupPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's method with exactly these parameter types is declared below
  /// this class, meaning a subclass supplies it.
  /// </summary>
  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods and matches parameter types exactly, so an
    // overload with different parameters is not mistaken for the one being tested.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a plain instance of this class returns false,
    // as does a method declared only in OdDgECClassInstance; only a declaration in a derived type
    // returns true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIdentificationOfUserGroupPropertiesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps protocolClass with both GetRXObject flags false, calls the
  /// virtual queryX, and returns the result's raw handle, or IntPtr.Zero for null.
  /// </summary>
  IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the native handle of whatever clone produces; there is no exception forwarding on this
  /// path.
  /// </summary>
  IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
}

/// <summary>
/// Void callbacks catch managed exceptions and forward them through TG_Db_Globals instead of
/// letting them escape into native code, then return normally.
/// </summary>
void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      // Any exception not in the three OdError-related families is forwarded only as its ToString
      // text.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  /// <summary>
  /// Simple getters forward straight to the virtual method with no try block, unlike the setters.
  /// </summary>
  int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
    setLocalIndex(iIndex);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the virtual isDefault result unchanged; bool marshalling back to native code uses the
  /// delegate's default rules.
  /// </summary>
  bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// A callback that returns a value must return or throw on every path, so each handler below
  /// forwards the error and then rethrows; the Func wrapper is invoked immediately to hold that try
  /// block.
  /// </summary>
  IntPtr SwigDirectorMethodgetECClassReference() {
    // On success, the result is the raw handle of the returned class reference, or IntPtr.Zero
    // when getECClassReference returns null.
    return new Func<IntPtr>(() => {
        try {HandleRef invokeTmp_ = OdDgECClassReference.getCPtr(getECClassReference());
return invokeTmp_.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    // The rethrow follows the forward only because the lambda must not reach its end without a
    // value.
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    }).Invoke();
  }

  ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming native pointer with false as the second constructor argument, the position
  /// this class's constructor uses for memory ownership, before calling the virtual method.
  /// </summary>
  bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

/// <summary>
/// Index-based overload: uIndex is passed through unchanged, and the result follows the same
/// handle-or-forward pattern as getECClassReference.
/// </summary>
IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
        try {HandleRef invokeTmp_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
return invokeTmp_.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    }).Invoke();
}

  IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
        try {HandleRef invokeTmp_ = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
return invokeTmp_.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    throw e;
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    throw e;
    }
    }).Invoke();
  }

  /// <summary>
  /// setPropertyInstance has two overloads, by instance alone and by index plus instance; both wrap
  /// the pointer with false as the second argument.
  /// </summary>
  bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// The other instance is wrapped as OdDgECCustomClassInstance with GetRXObject flags true and
  /// false, unlike the false, false used for queryX and copyFrom.
  /// </summary>
  bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Native code reaches the four property getters and setters here only when a subclass overrides
  /// them; otherwise their delegates stay null.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetIdentificationOfUserGroupPropertiesName() {
    return getIdentificationOfUserGroupPropertiesName();
  }

  /// <summary>
  /// Like the other setters reached from native code, exceptions are forwarded and not rethrown,
  /// because a void callback has no value to produce.
  /// </summary>
  void SwigDirectorMethodsetIdentificationOfUserGroupPropertiesName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
    setIdentificationOfUserGroupPropertiesName(strValue);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetDescription() {
    return getDescription();
  }

  void SwigDirectorMethodsetDescription([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
    setDescription(strValue);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetIsSecurityGroup() {
    return getIsSecurityGroup();
  }

  void SwigDirectorMethodsetIsSecurityGroup([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
    setIsSecurityGroup(strValue);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  string SwigDirectorMethodgetSecurityContext() {
    return getSecurityContext();
  }

  void SwigDirectorMethodsetSecurityContext([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
    setSecurityContext(strValue);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    TG_Db_Globals.throw_native_OdError(e);
    }catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each array gives the exact parameter types that SwigDerivedClassHasMethod uses to find the
  /// method with the same index in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  /// <summary>
  /// setLocalIndex is matched by an int parameter, so an override with any other parameter type
  /// does not count.
  /// </summary>
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// This two-element array is the only one with more than one parameter, so it picks the
  /// index-plus-instance overload of setPropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  /// <summary>
  /// isEqualTo is matched on OdDgECCustomClassInstance, the same type the callback uses when
  /// wrapping its argument.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[]{  };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{  };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private object locker = new object();
}

}
