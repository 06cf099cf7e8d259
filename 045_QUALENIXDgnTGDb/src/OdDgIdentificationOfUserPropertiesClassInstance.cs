/*
 * Exposes a native user-identification class instance to managed code by holding its pointer and
 * forwarding each call through TG_Db_GlobalsPINVOKE, then rethrowing any exception the native side
 * left pending. The static members build or cast wrappers around native pointers, and the get/set
 * pairs move one string property at a time across the boundary. For subclasses,
 * SwigDirectorConnect uses reflection to find which virtual methods are overridden, wraps each
 * override in a delegate and registers the delegates with the native object, so native virtual
 * calls can reach managed code through the SwigDirectorMethod bridges. The pointer in swigCPtr
 * must be set before that registration; Dispose clears it, after which forwarding calls pass a
 * null handle.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from OdDgECClassInstance. The base receives the upcast pointer, while this class keeps
/// the pointer to its own native type for its own entry points.
/// </summary>
public class OdDgIdentificationOfUserPropertiesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer used by this class's native entry points, kept apart from the base's copy because the
  /// constructor upcasts before passing it down. Dispose sets it to IntPtr.Zero, which is how a
  /// repeated disposal knows to skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose later deletes the
  /// native object. The base gets the upcast form of cPtr. The HandleRef pairs the pointer with
  /// this wrapper, so the wrapper stays reachable for the length of any native call that receives
  /// it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgIdentificationOfUserPropertiesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIdentificationOfUserPropertiesClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serialises concurrent calls. Clearing
  /// swigCMemOwn before the delete means a repeated call cannot delete again, and resetting
  /// swigCPtr makes later calls skip the block entirely. A non-owning wrapper only drops its
  /// pointer. Base disposal runs on every call, inside the lock, whether or not a pointer was still
  /// held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIdentificationOfUserPropertiesClassInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this wrapper type through the native cast entry point. A null pObj
  /// is passed on as whatever handle OdRxObject.getCPtr yields. The result for an object of another
  /// class is decided by the native cast and by Helpers.GetRXObject.
  /// </summary>
  public static OdDgIdentificationOfUserPropertiesClassInstance cast(OdRxObject pObj) {
    OdDgIdentificationOfUserPropertiesClassInstance ret = Helpers.GetRXObject<OdDgIdentificationOfUserPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Every native call in this class is followed by this check. An error raised on the native
    // side is stored as pending and rethrown here on the calling thread, so a failed call never
    // hands its return value back to the caller.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of this type itself. isA, by contrast, reports the class of one
  /// particular instance and can be overridden.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native entry point is chosen by whether a subclass declares its own isA. With an override,
  /// the SwigExplicit variant is called instead of the ordinary one. The same reflection test
  /// decides whether a delegate for isA is registered in SwigDirectorConnect, so both choices stay
  /// paired.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_isASwigExplicitOdDgIdentificationOfUserPropertiesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like isA, with protocolClass converted to a handle. The override test uses reflection
  /// and runs on every call, not once per instance, so each queryX pays that lookup.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_queryXSwigExplicitOdDgIdentificationOfUserPropertiesClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory entry point and returns its wrapper,
  /// converted by Helpers.GetRXObject with the same flags as cast.
  /// </summary>
  public static OdDgIdentificationOfUserPropertiesClassInstance createObject() {
    OdDgIdentificationOfUserPropertiesClassInstance ret = Helpers.GetRXObject<OdDgIdentificationOfUserPropertiesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name property from the native object, with the native string marshalled into a new
  /// managed string. It is virtual, so a subclass override is found by SwigDirectorConnect and can
  /// answer native callers too.
  /// </summary>
  public virtual string getIdentificationOfUserPropertiesName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getIdentificationOfUserPropertiesName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores strValue on the native object; the string is marshalled to native form for the call. No
  /// check is made here, and any native failure surfaces through the pending-exception test.
  /// </summary>
  public virtual void setIdentificationOfUserPropertiesName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setIdentificationOfUserPropertiesName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The description, security context, login, e-mail, phone and text-messaging pairs below share
  /// one shape. A virtual getter returns the native string, a virtual setter forwards strValue
  /// unchanged, and each call is followed by the pending-exception check.
  /// </summary>
  public virtual string getDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDescription(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setDescription(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Security context is read and written as plain text like every other property here; no
  /// validation happens on the managed side.
  /// </summary>
  public virtual string getSecurityContext() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getSecurityContext(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSecurityContext(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setSecurityContext(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLoginIdentifier() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getLoginIdentifier(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLoginIdentifier(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setLoginIdentifier(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getPrimaryEmail() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getPrimaryEmail(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPrimaryEmail(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setPrimaryEmail(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getSecondaryEmail() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getSecondaryEmail(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSecondaryEmail(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setSecondaryEmail(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getHomePhone() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getHomePhone(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHomePhone(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setHomePhone(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getWorkPhone() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getWorkPhone(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setWorkPhone(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setWorkPhone(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getMobilePhone() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getMobilePhone(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMobilePhone(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setMobilePhone(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last of the string properties. Its getter and setter match delegate indices 39 and 40 in
  /// SwigDirectorConnect.
  /// </summary>
  public virtual string getTextMessagingNumber() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getTextMessagingNumber(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTextMessagingNumber(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_setTextMessagingNumber(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the default class reference as a fresh wrapper built with the ownership flag true, so
  /// disposing that wrapper is what releases the returned native value. Unlike the other factories,
  /// it calls the constructor directly instead of Helpers.GetRXObject.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It takes a raw pointer rather
  /// than a wrapper, so it can be used when no wrapper for that object exists yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, numbered like swigMethodTypes. A field
  /// stays null when the matching method is not overridden. Keeping them in fields keeps them
  /// reachable for the wrapper's lifetime: native code holds only function pointers, and a
  /// collected delegate would leave those pointers dangling.
  /// </summary>
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_36 swigDelegate36;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_37 swigDelegate37;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_38 swigDelegate38;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_39 swigDelegate39;
  private SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_40 swigDelegate40;

  /// <summary>
  /// Builds one delegate for each virtual method a subclass overrides and registers the whole set
  /// of 41 with the native object in a single call. Each test pairs a method name with the
  /// parameter list in swigMethodTypesN, which tells overloads such as the two getPropertyInstance
  /// forms apart. For example, a subclass overriding only getHomePhone gets swigDelegate33 set and
  /// passes the other 40 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Index 14 matches getPropertyInstance(uint) and index 15 matches getPropertyInstance(string),
    // through swigMethodTypes14 and swigMethodTypes15; the two bridges differ only in how they
    // name the property.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getIdentificationOfUserPropertiesName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_21(SwigDirectorMethodgetIdentificationOfUserPropertiesName);
    if (SwigDerivedClassHasMethod("setIdentificationOfUserPropertiesName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_22(SwigDirectorMethodsetIdentificationOfUserPropertiesName);
    if (SwigDerivedClassHasMethod("getDescription", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_23(SwigDirectorMethodgetDescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_24(SwigDirectorMethodsetDescription);
    if (SwigDerivedClassHasMethod("getSecurityContext", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_25(SwigDirectorMethodgetSecurityContext);
    if (SwigDerivedClassHasMethod("setSecurityContext", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_26(SwigDirectorMethodsetSecurityContext);
    if (SwigDerivedClassHasMethod("getLoginIdentifier", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_27(SwigDirectorMethodgetLoginIdentifier);
    if (SwigDerivedClassHasMethod("setLoginIdentifier", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_28(SwigDirectorMethodsetLoginIdentifier);
    if (SwigDerivedClassHasMethod("getPrimaryEmail", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_29(SwigDirectorMethodgetPrimaryEmail);
    if (SwigDerivedClassHasMethod("setPrimaryEmail", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_30(SwigDirectorMethodsetPrimaryEmail);
    if (SwigDerivedClassHasMethod("getSecondaryEmail", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_31(SwigDirectorMethodgetSecondaryEmail);
    if (SwigDerivedClassHasMethod("setSecondaryEmail", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_32(SwigDirectorMethodsetSecondaryEmail);
    if (SwigDerivedClassHasMethod("getHomePhone", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_33(SwigDirectorMethodgetHomePhone);
    if (SwigDerivedClassHasMethod("setHomePhone", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_34(SwigDirectorMethodsetHomePhone);
    if (SwigDerivedClassHasMethod("getWorkPhone", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_35(SwigDirectorMethodgetWorkPhone);
    if (SwigDerivedClassHasMethod("setWorkPhone", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_36(SwigDirectorMethodsetWorkPhone);
    if (SwigDerivedClassHasMethod("getMobilePhone", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_37(SwigDirectorMethodgetMobilePhone);
    if (SwigDerivedClassHasMethod("setMobilePhone", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_38(SwigDirectorMethodsetMobilePhone);
    if (SwigDerivedClassHasMethod("getTextMessagingNumber", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_39(SwigDirectorMethodgetTextMessagingNumber);
    if (SwigDerivedClassHasMethod("setTextMessagingNumber", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_40(SwigDirectorMethodsetTextMessagingNumber);
    // Every delegate is passed, null or not, in index order. Position is the only thing tying each
    // delegate to its method, so this argument list must stay aligned with the numbering of the
    // fields, the type lists and the delegate types.
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfUserPropertiesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40);
  }

  /// <summary>
  /// Reports whether the runtime type provides its own version of methodName with exactly the given
  /// parameter types. Public and non-public instance methods are searched, inherited ones included,
  /// so the declaring type of the found method shows where it lives. IsSubclassOf is strict: a
  /// plain instance of this class, or a method declared only in a base class, gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a class A derived from this one that overrides getWorkPhone, GetMethod returns
    // A.getWorkPhone. Its declaring type A is a subclass, so the answer is true. Without the
    // override, the declaring type is this class itself and the answer is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIdentificationOfUserPropertiesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge for native calls to queryX. It wraps the incoming class pointer without taking
  /// ownership, calls the virtual queryX, and hands back the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// clone and copyFrom are bridged here as well, so overrides of them in subclasses of this type
  /// are also reached from native code.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void bridges catch exceptions and hand them to native helper functions instead of letting them
  /// leave the callback. OdEdEmptyInput, OdEdOtherInput and OdError go through
  /// throw_native_OdError; anything else is reduced to its ToString text. The clauses run from
  /// specific types to System.Exception, so each exception takes the first clause that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  /// <summary>
  /// String results cross as LPWStr, a null-terminated UTF-16 buffer, matching the return attribute
  /// on the delegate type.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same catch chain as copyFrom; iIndex is forwarded unchecked, so any range rule belongs to the
  /// override.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Bridges that return a value add throw e after the native helper. The helper is an ordinary
  /// method call, so without the throw the compiler would see a path that returns nothing. On
  /// success, only the raw handle of the returned wrapper is passed back.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference()
  {
    try {
      HandleRef swig_cpp_result = OdDgECClassReference.getCPtr(getECClassReference());
      return swig_cpp_result.Handle;
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// The schema id crosses as a 64-bit unsigned value and needs no conversion; the count below
  /// crosses as a 32-bit unsigned one.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with the ownership flag false. The temporary wrapper is therefore
  /// non-owning, and disposing it is not meant to delete the native property instance.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// uIndex is forwarded unchecked, so an index past the property count is handled, or not, by the
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex)
  {
    try {
      HandleRef swig_cpp_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
      return swig_cpp_result.Handle;
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName)
  {
    try {
      HandleRef swig_cpp_result = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
      return swig_cpp_result.Handle;
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; }
  }

  /// <summary>
  /// Both setPropertyInstance bridges wrap the incoming pointer as non-owning, like
  /// addPropertyInstance, and return the override's success flag.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The two deletePropertyInstance bridges pick the property by name or by index, matching
  /// swigMethodTypes18 and swigMethodTypes19.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Converts the other instance through Helpers.GetRXObject with its first flag true, whereas
  /// queryX and copyFrom pass false for both flags.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// The property bridges from here on pair one to one with delegates 21 to 40. Getters return
  /// LPWStr, and setters receive LPWStr and report failures through the same catch chain as
  /// copyFrom.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetIdentificationOfUserPropertiesName() {
    return getIdentificationOfUserPropertiesName();
  }

  private void SwigDirectorMethodsetIdentificationOfUserPropertiesName([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setIdentificationOfUserPropertiesName(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetDescription() {
    return getDescription();
  }

  private void SwigDirectorMethodsetDescription([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDescription(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSecurityContext() {
    return getSecurityContext();
  }

  private void SwigDirectorMethodsetSecurityContext([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSecurityContext(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetLoginIdentifier() {
    return getLoginIdentifier();
  }

  private void SwigDirectorMethodsetLoginIdentifier([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setLoginIdentifier(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetPrimaryEmail() {
    return getPrimaryEmail();
  }

  private void SwigDirectorMethodsetPrimaryEmail([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setPrimaryEmail(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetSecondaryEmail() {
    return getSecondaryEmail();
  }

  private void SwigDirectorMethodsetSecondaryEmail([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setSecondaryEmail(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetHomePhone() {
    return getHomePhone();
  }

  private void SwigDirectorMethodsetHomePhone([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setHomePhone(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetWorkPhone() {
    return getWorkPhone();
  }

  private void SwigDirectorMethodsetWorkPhone([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setWorkPhone(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetMobilePhone() {
    return getMobilePhone();
  }

  private void SwigDirectorMethodsetMobilePhone([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setMobilePhone(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]private string SwigDirectorMethodgetTextMessagingNumber() {
    return getTextMessagingNumber();
  }

  private void SwigDirectorMethodsetTextMessagingNumber([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setTextMessagingNumber(strValue);
    }
    catch (OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (OdError e) { TG_Db_Globals.throw_native_OdError(e); }
    catch (System.Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); }
  }


  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod, one for each director index and shared by
  /// all instances. An empty array selects the parameterless overload of the named method.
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
  /// <summary>
  /// Lists 14 and 15 differ only in uint versus string, which separates the two getPropertyInstance
  /// overloads; lists 18 and 19 do the same for deletePropertyInstance.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two-parameter list for setPropertyInstance. GetMethod matches parameter order, so the uint
  /// must stay first.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes37 = new Type[] {  };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes39 = new Type[] {  };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(string) };

  /// <summary>
  /// Signatures native code calls back through. Object arguments and results travel as IntPtr and
  /// are wrapped or unwrapped by the SwigDirectorMethod bridges; numbers and booleans pass as their
  /// C# types.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_2();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_3(IntPtr pSource);
  /// <summary>
  /// String-returning delegates carry the LPWStr attribute on the return, so the marshaller hands
  /// native callers a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_6();
  public delegate int SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_7();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_10();
  public delegate ulong SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_11();
  public delegate uint SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_12();
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_20(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_21();
  /// <summary>
  /// String parameters carry the LPWStr attribute, so the setter bridges receive native wide
  /// strings already converted to managed strings.
  /// </summary>
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_23();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_25();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_27();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_29();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_31();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_33();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_34([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_35();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_36([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_37();
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_38([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_39();
  /// <summary>
  /// Last signature, for setTextMessagingNumber. Its index must match the final argument of
  /// director_connect.
  /// </summary>
  public delegate void SwigDelegateOdDgIdentificationOfUserPropertiesClassInstance_40([MarshalAs(UnmanagedType.LPWStr)] string strValue);
}

}
