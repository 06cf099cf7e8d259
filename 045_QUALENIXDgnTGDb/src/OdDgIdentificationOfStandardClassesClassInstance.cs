/*
 * Wraps a native class-instance object and exposes twelve pairs of string getters and setters,
 * plus the class-query, cast and factory calls of its base types. Outgoing calls pass swigCPtr and
 * the value to a TG_Db_GlobalsPINVOKE entry point, then rethrow any exception the native call left
 * pending. Incoming calls work the other way: SwigDirectorConnect gives native code a delegate for
 * each overridable virtual method that a managed subclass overrides, and null for the rest. Each
 * SwigDirectorMethod callback wraps the raw pointers or strings it receives, calls the virtual
 * method and returns the result as a raw handle, number or wide string. The swigCPtr handle and
 * the inherited swigCMemOwn flag decide in Dispose whether the native object is deleted, and
 * Dispose clears both so a second Dispose on the same wrapper deletes nothing.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

public class OdDgIdentificationOfStandardClassesClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Pointer to the native object as this class uses it, while the base class holds the upcast
  /// pointer instead. Dispose resets it to IntPtr.Zero, and that zero is the marker a later Dispose
  /// checks before doing anything.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code by SwigDirectorConnect, numbered 0 to 44 like the
  /// swigMethodTypes arrays and the SwigDirectorMethod callbacks. Holding them in fields keeps them
  /// reachable, so the garbage collector cannot reclaim a delegate while native code still holds a
  /// function pointer made from it. A field stays null when the subclass does not override the
  /// matching method.
  /// </summary>
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_24 swigDelegate24;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_25 swigDelegate25;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_26 swigDelegate26;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_27 swigDelegate27;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_28 swigDelegate28;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_29 swigDelegate29;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_30 swigDelegate30;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_31 swigDelegate31;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_32 swigDelegate32;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_33 swigDelegate33;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_34 swigDelegate34;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_35 swigDelegate35;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_36 swigDelegate36;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_37 swigDelegate37;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_38 swigDelegate38;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_39 swigDelegate39;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_40 swigDelegate40;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_41 swigDelegate41;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_42 swigDelegate42;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_43 swigDelegate43;
  private SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_44 swigDelegate44;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn says whether disposing this wrapper deletes
  /// the native object. The base constructor receives the pointer after the native upcast
  /// conversion, while this class keeps the unconverted pointer for its own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgIdentificationOfStandardClassesClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle that native entry points expect for obj.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgIdentificationOfStandardClassesClassInstance obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero, so getCPtr(null) does not throw and
    // native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then lets the base class release its
  /// own state. Example: a wrapper built with cMemoryOwn true and disposed twice deletes the native
  /// object on the first call, then finds IntPtr.Zero on the second and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads disposing the same wrapper from both seeing a
    // nonzero handle and both deleting.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false never issues the delete, but its handle is still
        // cleared below.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so this wrapper never deletes the
          // same object twice, even if the delete call does not return normally and a later
          // Dispose comes through again.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgIdentificationOfStandardClassesClassInstance(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so later calls through
        // this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock and on every path, including when the handle was already zero, so the
      // base class always gets its own Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for pObj as this class and wraps the returned pointer through
  /// Helpers.GetRXObject. It passes true as the second argument, as createObject does, while desc,
  /// isA and queryX pass false.
  /// </summary>
  public static OdDgIdentificationOfStandardClassesClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgIdentificationOfStandardClassesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIdentificationOfStandardClassesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If the native call left an exception pending, it is retrieved and thrown here, so native
    // failures surface as managed exceptions at the caller. The same check follows each wrapper
    // call from cast through getRealClassName.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static query for the class descriptor of this native class itself, needing no instance. isA,
  /// by contrast, is answered per object and can be overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. When a managed subclass overrides isA, the call goes
  /// to the explicit native entry point, which runs this class's native implementation directly.
  /// That way base.isA() inside an override does not loop back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // SwigDerivedClassHasMethod does a reflection lookup each time, so the choice of entry point
    // is made on every call, not cached.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_isASwigExplicitOdDgIdentificationOfStandardClassesClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the protocol extension for protocolClass, wrapped with the same GetRXObject arguments
  /// isA uses. Entry point selection follows the isA rule, keyed on the queryX overload taking one
  /// OdRxClass.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_queryXSwigExplicitOdDgIdentificationOfStandardClassesClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the native factory and wraps it, passing true as
  /// GetRXObject's second argument, as cast does.
  /// </summary>
  public static OdDgIdentificationOfStandardClassesClassInstance createObject() {
    OdDgIdentificationOfStandardClassesClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgIdentificationOfStandardClassesClassInstance>(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the project base class string from the native object. Like the other getter and setter
  /// pairs below, it only forwards swigCPtr and the value. Being virtual, an override here also
  /// answers native callers once delegate 21 is registered.
  /// </summary>
  public virtual string getProjectBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getProjectBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes strValue to the native object. The managed side keeps no copy, so the next
  /// getProjectBaseClass reads back whatever native code stored.
  /// </summary>
  public virtual void setProjectBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setProjectBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Folder base class string from native code. An override reaches native callers through delegate
  /// 23.
  /// </summary>
  public virtual string getFolderBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getFolderBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the folder base class string to native code, and delegate 24 routes native calls to an
  /// override.
  /// </summary>
  public virtual void setFolderBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setFolderBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Document base class string, with delegate 25 for an override.
  /// </summary>
  public virtual string getDocumentBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getDocumentBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document base class setter, with delegate 26 for an override.
  /// </summary>
  public virtual void setDocumentBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setDocumentBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Folder parent relationship class string, with delegate 27 for an override.
  /// </summary>
  public virtual string getFolderParentRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getFolderParentRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Folder parent relationship class setter, with delegate 28 for an override.
  /// </summary>
  public virtual void setFolderParentRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setFolderParentRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Project parent relationship class string, with delegate 29 for an override.
  /// </summary>
  public virtual string getProjectParentRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getProjectParentRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Project parent relationship class setter, with delegate 30 for an override.
  /// </summary>
  public virtual void setProjectParentRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setProjectParentRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Document parent relationship class string, with delegate 31 for an override.
  /// </summary>
  public virtual string getDocumentParentRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getDocumentParentRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Document parent relationship class setter, with delegate 32 for an override.
  /// </summary>
  public virtual void setDocumentParentRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setDocumentParentRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// User base class string, with delegate 33 for an override.
  /// </summary>
  public virtual string getUserBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getUserBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// User base class setter, with delegate 34 for an override.
  /// </summary>
  public virtual void setUserBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setUserBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// User group base class string, with delegate 35 for an override.
  /// </summary>
  public virtual string getUserGroupBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getUserGroupBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// User group base class setter, with delegate 36 for an override.
  /// </summary>
  public virtual void setUserGroupBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setUserGroupBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Activity base class string, with delegate 37 for an override.
  /// </summary>
  public virtual string getActivityBaseClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getActivityBaseClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Activity base class setter, with delegate 38 for an override.
  /// </summary>
  public virtual void setActivityBaseClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setActivityBaseClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// User parent relationship class string, with delegate 39 for an override.
  /// </summary>
  public virtual string getUserParentRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getUserParentRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// User parent relationship class setter, with delegate 40 for an override.
  /// </summary>
  public virtual void setUserParentRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setUserParentRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// User group parent relationship class string, with delegate 41 for an override.
  /// </summary>
  public virtual string getUserGroupParentRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getUserGroupParentRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// User group parent relationship class setter, with delegate 42 for an override.
  /// </summary>
  public virtual void setUserGroupParentRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setUserGroupParentRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Activity approver relationship class string, with delegate 43 for an override.
  /// </summary>
  public virtual string getActivityApproverRelationshipClass() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getActivityApproverRelationshipClass(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Activity approver relationship class setter and the last of the twelve pairs, with delegate 44
  /// for an override.
  /// </summary>
  public virtual void setActivityApproverRelationshipClass(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_setActivityApproverRelationshipClass(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call that wraps the returned pointer in a new OdDgECClassReference. It passes true in
  /// the position this class's own constructor uses for cMemoryOwn.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be asked about a pointer that has not been
  /// wrapped. Being static and protected, it is reachable only from this class and its subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed callbacks with the native object. Each check creates a delegate only when
  /// the runtime type declares its own version of that method, so native code is given null for
  /// every method left as it is.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index 0 pairs the name queryX with swigMethodTypes0 and SwigDirectorMethodqueryX. The same
    // index ties name, parameter list, delegate type and callback together in every check below.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance, setPropertyInstance and deletePropertyInstance are each checked once
    // per overload. Their separate parameter arrays ({uint} for 14, {string} for 15) make
    // reflection find the right overload, so overriding only the index version sets delegate 14
    // and leaves 15 null.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getProjectBaseClass", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_21(SwigDirectorMethodgetProjectBaseClass);
    if (SwigDerivedClassHasMethod("setProjectBaseClass", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_22(SwigDirectorMethodsetProjectBaseClass);
    if (SwigDerivedClassHasMethod("getFolderBaseClass", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_23(SwigDirectorMethodgetFolderBaseClass);
    if (SwigDerivedClassHasMethod("setFolderBaseClass", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_24(SwigDirectorMethodsetFolderBaseClass);
    if (SwigDerivedClassHasMethod("getDocumentBaseClass", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_25(SwigDirectorMethodgetDocumentBaseClass);
    if (SwigDerivedClassHasMethod("setDocumentBaseClass", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_26(SwigDirectorMethodsetDocumentBaseClass);
    if (SwigDerivedClassHasMethod("getFolderParentRelationshipClass", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_27(SwigDirectorMethodgetFolderParentRelationshipClass);
    if (SwigDerivedClassHasMethod("setFolderParentRelationshipClass", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_28(SwigDirectorMethodsetFolderParentRelationshipClass);
    if (SwigDerivedClassHasMethod("getProjectParentRelationshipClass", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_29(SwigDirectorMethodgetProjectParentRelationshipClass);
    if (SwigDerivedClassHasMethod("setProjectParentRelationshipClass", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_30(SwigDirectorMethodsetProjectParentRelationshipClass);
    if (SwigDerivedClassHasMethod("getDocumentParentRelationshipClass", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_31(SwigDirectorMethodgetDocumentParentRelationshipClass);
    if (SwigDerivedClassHasMethod("setDocumentParentRelationshipClass", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_32(SwigDirectorMethodsetDocumentParentRelationshipClass);
    if (SwigDerivedClassHasMethod("getUserBaseClass", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_33(SwigDirectorMethodgetUserBaseClass);
    if (SwigDerivedClassHasMethod("setUserBaseClass", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_34(SwigDirectorMethodsetUserBaseClass);
    if (SwigDerivedClassHasMethod("getUserGroupBaseClass", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_35(SwigDirectorMethodgetUserGroupBaseClass);
    if (SwigDerivedClassHasMethod("setUserGroupBaseClass", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_36(SwigDirectorMethodsetUserGroupBaseClass);
    if (SwigDerivedClassHasMethod("getActivityBaseClass", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_37(SwigDirectorMethodgetActivityBaseClass);
    if (SwigDerivedClassHasMethod("setActivityBaseClass", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_38(SwigDirectorMethodsetActivityBaseClass);
    if (SwigDerivedClassHasMethod("getUserParentRelationshipClass", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_39(SwigDirectorMethodgetUserParentRelationshipClass);
    if (SwigDerivedClassHasMethod("setUserParentRelationshipClass", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_40(SwigDirectorMethodsetUserParentRelationshipClass);
    if (SwigDerivedClassHasMethod("getUserGroupParentRelationshipClass", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_41(SwigDirectorMethodgetUserGroupParentRelationshipClass);
    if (SwigDerivedClassHasMethod("setUserGroupParentRelationshipClass", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_42(SwigDirectorMethodsetUserGroupParentRelationshipClass);
    if (SwigDerivedClassHasMethod("getActivityApproverRelationshipClass", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_43(SwigDirectorMethodgetActivityApproverRelationshipClass);
    if (SwigDerivedClassHasMethod("setActivityApproverRelationshipClass", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_44(SwigDirectorMethodsetActivityApproverRelationshipClass);
    // All 45 delegates go to native code in one call, in index order, null entries included.
    // Arguments bind by position, so adding or reordering a callback means changing the fields,
    // this list and the native entry point's parameters together.
    TG_Db_GlobalsPINVOKE.OdDgIdentificationOfStandardClassesClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44);
  }

  /// <summary>
  /// Tells whether the method called methodName with exactly the parameter types methodTypes is
  /// declared in a subclass of this class. GetMethod on the runtime type looks at public and
  /// non-public instance methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // If the declaration found is still this class, IsSubclassOf returns false, because a type is
    // not a subclass of itself. Example: a subclass overriding getUserBaseClass() gives a
    // MethodInfo declared by that subclass, so the check for delegate 33 is true. On a plain
    // instance the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgIdentificationOfStandardClassesClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for queryX. The raw protocolClass pointer is wrapped through
  /// GetRXObject with false, false, the virtual queryX runs (reaching the override), and the raw
  /// handle of the result goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the virtual isA reports, so native callers get
  /// the override's answer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the object produced by the virtual clone.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Void callback for copyFrom. Each managed exception is caught and passed to TG_Db_Globals for
  /// reporting to native code, so none unwinds into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with GetRXObject(false, false) before being handed to the
      // override.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The three Od catch clauses make the same call. The System.Exception clause stays last,
      // since C# rejects a catch clause that an earlier one already covers.
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Exceptions that are not Od errors lose their type here. Only their ToString text, with
      // type name, message and stack trace, reaches native code.
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returned strings are marshalled to native code as null-terminated UTF-16 (LPWStr), matching
  /// the return attribute on delegate 4.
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
  /// Returns the int from the virtual getLocalIndex as it is, with no conversion needed.
  /// </summary>
  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// setLocalIndex callback, with the same exception translation as copyFrom, so a failing override
  /// is reported through TG_Db_Globals.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Returns the bool from the virtual isDefault to native code directly.
  /// </summary>
  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a Func&lt;IntPtr&gt; that is invoked at once.
  /// Each catch reports the error to native code and then rethrows, because C# requires every path
  /// of a value-returning lambda to return or throw. The rethrown exception then leaves this
  /// callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return new Func<IntPtr>(() => {
      try {
        // The override's returned wrapper is reduced to its raw handle, and the wrapper object
        // itself is not kept here.
        IntPtr ret = OdDgECClassReference.getCPtr(getECClassReference()).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Returns the 64-bit schema id from the virtual getECSchemaId unchanged.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Returns the unsigned property instance count from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute pointer is wrapped in a new OdDgECPropertyInstance, with false in the
  /// position this class's constructor uses for cMemoryOwn. The bool result of the override goes
  /// back as is.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload of getPropertyInstance, registered as delegate 14, with the same Func wrapping
  /// and rethrow as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {
      try {
        // uIndex is passed to the override without any range check here, so bounds are left to
        // getPropertyInstance.
        IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Name overload, registered as delegate 15. The wide-string argument is marshalled to a managed
  /// string before the virtual call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// setPropertyInstance without an index, delegate 16. The incoming pointer is wrapped the same
  /// way as in addPropertyInstance.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// setPropertyInstance at uIndex, delegate 17, which takes two parameters and matches
  /// swigMethodTypes17.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// deletePropertyInstance by name, delegate 18, picked out by the {string} parameter list.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  /// <summary>
  /// deletePropertyInstance by index, delegate 19, picked out by the {uint} parameter list.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// pObj is wrapped as OdDgECCustomClassInstance with true as GetRXObject's second argument,
  /// unlike the false, false used for the other incoming pointers in this class.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Callback for delegate 21. It returns the project base class string from the virtual getter as
  /// a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetProjectBaseClass() {
    return getProjectBaseClass();
  }

  /// <summary>
  /// Callback for delegate 22. It passes the incoming wide string to the virtual setter and reports
  /// any exception to native code.
  /// </summary>
  private void SwigDirectorMethodsetProjectBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setProjectBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 23, returning the folder base class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFolderBaseClass() {
    return getFolderBaseClass();
  }

  /// <summary>
  /// Callback for delegate 24, with the same exception handling as the project setter callback.
  /// </summary>
  private void SwigDirectorMethodsetFolderBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setFolderBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 25, returning the document base class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDocumentBaseClass() {
    return getDocumentBaseClass();
  }

  /// <summary>
  /// Callback for delegate 26, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetDocumentBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDocumentBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 27, returning the folder parent relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFolderParentRelationshipClass() {
    return getFolderParentRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 28, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetFolderParentRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setFolderParentRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 29, returning the project parent relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetProjectParentRelationshipClass() {
    return getProjectParentRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 30, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetProjectParentRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setProjectParentRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 31, returning the document parent relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetDocumentParentRelationshipClass() {
    return getDocumentParentRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 32, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetDocumentParentRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setDocumentParentRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 33, returning the user base class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUserBaseClass() {
    return getUserBaseClass();
  }

  /// <summary>
  /// Callback for delegate 34, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetUserBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUserBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 35, returning the user group base class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUserGroupBaseClass() {
    return getUserGroupBaseClass();
  }

  /// <summary>
  /// Callback for delegate 36, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetUserGroupBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUserGroupBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 37, returning the activity base class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetActivityBaseClass() {
    return getActivityBaseClass();
  }

  /// <summary>
  /// Callback for delegate 38, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetActivityBaseClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setActivityBaseClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 39, returning the user parent relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUserParentRelationshipClass() {
    return getUserParentRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 40, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetUserParentRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUserParentRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 41, returning the user group parent relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetUserGroupParentRelationshipClass() {
    return getUserGroupParentRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 42, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodsetUserGroupParentRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setUserGroupParentRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Callback for delegate 43, returning the activity approver relationship class string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetActivityApproverRelationshipClass() {
    return getActivityApproverRelationshipClass();
  }

  /// <summary>
  /// Callback for delegate 44, the last one registered, with the same exception handling as the
  /// other setter callbacks.
  /// </summary>
  private void SwigDirectorMethodsetActivityApproverRelationshipClass([MarshalAs(UnmanagedType.LPWStr)] string strValue) {
    try {
      setActivityApproverRelationshipClass(strValue);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }

  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array selects the parameterless overload. They are static and shared by all instances, so
  /// changing a method's signature means updating the array with the same index.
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
  /// {uint} here and {string} in the next array tell the two getPropertyInstance overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries, in declaration order, since GetMethod matches parameter types by position.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(uint) };
  /// <summary>
  /// The isEqualTo parameter is OdDgECCustomClassInstance, the same type the callback wraps pObj
  /// as.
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
  private static Type[] swigMethodTypes29 = new Type[]{  };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes31 = new Type[]{  };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes33 = new Type[]{  };
  private static Type[] swigMethodTypes34 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes35 = new Type[]{  };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes37 = new Type[]{  };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes39 = new Type[]{  };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes41 = new Type[]{  };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes43 = new Type[]{  };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(string) };
  /// <summary>
  /// Native-facing signatures of the callbacks: pointers cross as IntPtr and strings as LPWStr.
  /// Declaration order does not matter here, only the numeric suffix that ties each type to its
  /// field, array and callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_1();
  /// <summary>
  /// Delegate 10 returns the raw handle of the class reference from the getECClassReference
  /// callback.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_10();
  public delegate ulong SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_11();
  public delegate uint SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_12();
  /// <summary>
  /// Delegate 13 receives the raw attribute pointer that addPropertyInstance wraps.
  /// </summary>
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_14(uint uIndex);
  /// <summary>
  /// The LPWStr attribute makes the marshaller turn the incoming wide string into a managed string
  /// before the callback runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_2();
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_20(IntPtr pObj);
  /// <summary>
  /// LPWStr on the return value makes the marshaller hand the managed string to native code as a
  /// UTF-16 pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_21();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_22([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_23();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_24([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_25();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_26([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_27();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_28([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_29();
  /// <summary>
  /// Delegate 3 is void, which is why copyFrom needs no Func wrapper and only catches.
  /// </summary>
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_3(IntPtr pSource);
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_30([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_31();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_32([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_33();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_34([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_35();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_36([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_37();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_38([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_39();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_4();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_40([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_41();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_42([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_43();
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_44([MarshalAs(UnmanagedType.LPWStr)] string strValue);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_6();
  /// <summary>
  /// Delegate 7 carries getLocalIndex's int back unchanged.
  /// </summary>
  public delegate int SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_7();
  /// <summary>
  /// Delegate 8 takes the int that setLocalIndex receives.
  /// </summary>
  public delegate void SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_8(int iIndex);
  /// <summary>
  /// Delegate 9 returns isDefault's bool.
  /// </summary>
  public delegate bool SwigDelegateOdDgIdentificationOfStandardClassesClassInstance_9();
}

}
