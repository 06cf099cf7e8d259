/*
 * Wraps a native relationship-instance object for managed callers and lets managed subclasses
 * override its virtual methods. Each public method forwards to a native entry point through the
 * handle in swigCPtr, then throws any exception the native side left pending before it returns.
 * The parameterless constructor creates and owns a new native object and connects a director. For
 * every virtual method a derived class overrides, a delegate goes to the native side, which calls
 * back through the private SwigDirectorMethod wrappers into the managed override. Those wrappers
 * turn raw pointers into managed wrappers on the way in, return raw handles on the way out, and
 * re-raise managed exceptions as native errors. Dispose deletes the native object only while this
 * wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Derives from OdRxObject, whose ownership flag swigCMemOwn is read and cleared in Dispose. This
/// class adds its own typed handle plus the director state: delegate fields, delegate types and
/// parameter-type arrays, all sharing one numbering.
/// </summary>
public class OdDgECRelationshipInstance : OdRxObject {
  /// <summary>
  /// Handle to the native object as this class's own type. The base class receives the pointer
  /// after the native upcast instead, so calls here and calls in the base use different pointer
  /// values for the same object. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director callbacks numbered 0 to 34, each left null unless a derived class overrides the
  /// matching method. Holding them in fields keeps them reachable by the garbage collector for the
  /// wrapper's lifetime. The native side holds only function pointers to them, and a collected
  /// delegate would leave those pointers dangling.
  /// </summary>
  private SwigDelegateOdDgECRelationshipInstance_0 swigDelegate0;
  private SwigDelegateOdDgECRelationshipInstance_1 swigDelegate1;
  private SwigDelegateOdDgECRelationshipInstance_2 swigDelegate2;
  private SwigDelegateOdDgECRelationshipInstance_3 swigDelegate3;
  private SwigDelegateOdDgECRelationshipInstance_4 swigDelegate4;
  private SwigDelegateOdDgECRelationshipInstance_5 swigDelegate5;
  private SwigDelegateOdDgECRelationshipInstance_6 swigDelegate6;
  private SwigDelegateOdDgECRelationshipInstance_7 swigDelegate7;
  private SwigDelegateOdDgECRelationshipInstance_8 swigDelegate8;
  private SwigDelegateOdDgECRelationshipInstance_9 swigDelegate9;
  private SwigDelegateOdDgECRelationshipInstance_10 swigDelegate10;
  private SwigDelegateOdDgECRelationshipInstance_11 swigDelegate11;
  private SwigDelegateOdDgECRelationshipInstance_12 swigDelegate12;
  private SwigDelegateOdDgECRelationshipInstance_13 swigDelegate13;
  private SwigDelegateOdDgECRelationshipInstance_14 swigDelegate14;
  private SwigDelegateOdDgECRelationshipInstance_15 swigDelegate15;
  private SwigDelegateOdDgECRelationshipInstance_16 swigDelegate16;
  private SwigDelegateOdDgECRelationshipInstance_17 swigDelegate17;
  private SwigDelegateOdDgECRelationshipInstance_18 swigDelegate18;
  private SwigDelegateOdDgECRelationshipInstance_19 swigDelegate19;
  private SwigDelegateOdDgECRelationshipInstance_20 swigDelegate20;
  private SwigDelegateOdDgECRelationshipInstance_21 swigDelegate21;
  private SwigDelegateOdDgECRelationshipInstance_22 swigDelegate22;
  private SwigDelegateOdDgECRelationshipInstance_23 swigDelegate23;
  private SwigDelegateOdDgECRelationshipInstance_24 swigDelegate24;
  private SwigDelegateOdDgECRelationshipInstance_25 swigDelegate25;
  private SwigDelegateOdDgECRelationshipInstance_26 swigDelegate26;
  private SwigDelegateOdDgECRelationshipInstance_27 swigDelegate27;
  private SwigDelegateOdDgECRelationshipInstance_28 swigDelegate28;
  private SwigDelegateOdDgECRelationshipInstance_29 swigDelegate29;
  private SwigDelegateOdDgECRelationshipInstance_30 swigDelegate30;
  private SwigDelegateOdDgECRelationshipInstance_31 swigDelegate31;
  private SwigDelegateOdDgECRelationshipInstance_32 swigDelegate32;
  private SwigDelegateOdDgECRelationshipInstance_33 swigDelegate33;
  private SwigDelegateOdDgECRelationshipInstance_34 swigDelegate34;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating anything new. cMemoryOwn decides whether
  /// Dispose will delete the native object. The base class gets the pointer converted by the native
  /// upcast function, while swigCPtr keeps the pointer as passed in.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgECRelationshipInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECRelationshipInstance obj) {
    // A null wrapper maps to a zero handle. Every method here that takes an
    // OdDgECRelationshipInstance, such as isEqualTo and the header-based createObject overloads,
    // therefore hands the native side a null pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A second Dispose, including one
        // reached while the delete is running, therefore sees false and never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECRelationshipInstance(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block. A wrapper that never owned
        // the object also loses its handle here, without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, including calls that arrive when the handle was
      // already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast the given object to this type and wraps the result. Like every
  /// call in this class, it then checks for a pending native exception and throws it, so a result
  /// is returned only when nothing is pending.
  /// </summary>
  public static OdDgECRelationshipInstance cast(OdRxObject pObj) {
    OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance, wrapped
  /// with false as the first GetRXObject flag. isA, by contrast, answers per instance and can be
  /// overridden.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_desc(), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived class overrides isA, the explicit native entry point is used. A base.isA()
    // call made from inside that override then reaches the native implementation instead of being
    // routed back through the director into the override again, which would recurse.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_isASwigExplicitOdDgECRelationshipInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_isA(swigCPtr)), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch choice as isA. The explicit entry point is taken only when
    // SwigDerivedClassHasMethod finds a queryX declared in a subclass with the parameter list in
    // swigMethodTypes0. The protocol class travels as a pointer from OdRxClass.getCPtr.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_queryXSwigExplicitOdDgECRelationshipInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the parameterless native factory. This path does not
  /// call SwigDirectorConnect, unlike the public parameterless constructor.
  /// </summary>
  public static OdDgECRelationshipInstance createObject() {
    OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_createObject__SWIG_0(), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getLocalIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getLocalIndex(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool result unchanged. No range check is made on uIndex in managed code, so
  /// any rejection comes from the native side.
  /// </summary>
  public virtual bool setLocalIndex(uint uIndex) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setLocalIndex(swigCPtr, uIndex);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getClassName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getClassName(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getSchemaName(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The version and sub-version are read through separate native calls as independent unsigned
  /// values; nothing here combines or compares them.
  /// </summary>
  public virtual uint getSchemaVersion() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getSchemaVersion(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getSchemaSubVersion() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getSchemaSubVersion(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new OdDgECClassReference with true as the second
  /// constructor argument. Callers therefore get a fresh wrapper object on every call rather than a
  /// shared one.
  /// </summary>
  public virtual OdDgECClassReference getECClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getECClassReference(swigCPtr), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The database goes to native as the pointer from OdDgDatabase.getCPtr. The resulting id is
  /// wrapped in a new OdDgElementId on every call.
  /// </summary>
  public virtual OdDgElementId getECSchemaId(OdDgDatabase pDb) {
    OdDgElementId ret = new OdDgElementId(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getECSchemaId(swigCPtr, OdDgDatabase.getCPtr(pDb)), true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum. C# accepts any int in such a cast, so a mode with
  /// no named member comes back as that bare number instead of raising an error.
  /// </summary>
  public virtual OdDgECRelationshipInstance_OdDgECRelationshipInstanceType getRelationshipMode() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getRelationshipMode(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgECRelationshipInstance_OdDgECRelationshipInstanceType)ret;
  }

  /// <summary>
  /// The mode crosses to native as its underlying int value. This is the same conversion the
  /// director uses in reverse in SwigDirectorMethodsetRelationshipMode.
  /// </summary>
  public virtual void setRelationshipMode(OdDgECRelationshipInstance_OdDgECRelationshipInstanceType uMode) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setRelationshipMode(swigCPtr, (int)uMode);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getHandlerName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getHandlerName(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHandlerName(string strHandlerName) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setHandlerName(swigCPtr, strHandlerName);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getHeaderLocalIndex() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getHeaderLocalIndex(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the whole 16-bit flag word. The four boolean get/set pairs below each call their own
  /// native entry point rather than masking this word in managed code.
  /// </summary>
  public virtual ushort getFlags() {
    ushort ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getFlags(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFlags(ushort uFlags) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setFlags(swigCPtr, uFlags);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUnknownNodeCountFormatFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getUnknownNodeCountFormatFlag(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUnknownNodeCountFormatFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setUnknownNodeCountFormatFlag(swigCPtr, bSet);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseHandlerFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getUseHandlerFlag(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseHandlerFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setUseHandlerFlag(swigCPtr, bSet);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseExtendedValueFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getUseExtendedValueFlag(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseExtendedValueFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setUseExtendedValueFlag(swigCPtr, bSet);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUseDataStringFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getUseDataStringFlag(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUseDataStringFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setUseDataStringFlag(swigCPtr, bSet);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count as reported by native. getRelationshipNode, setRelationshipNode and
  /// deleteRelationshipNode forward their index without checking it against this count here.
  /// </summary>
  public virtual uint getRelationshipNodeCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getRelationshipNodeCount(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgECRelationshipInstanceNode getRelationshipNode(uint uIndex) {
    // The node is wrapped with true as the first GetRXObject flag, as cast and createObject do.
    // getOwner passes false in that position.
    OdDgECRelationshipInstanceNode ret = Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getRelationshipNode(swigCPtr, uIndex), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setRelationshipNode(uint uIndex, OdDgECRelationshipInstanceNode pNode) {
    // A null pNode becomes a null pointer through getCPtr. The bool result is whatever the native
    // setter reports.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_setRelationshipNode(swigCPtr, uIndex, OdDgECRelationshipInstanceNode.getCPtr(pNode));
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool addRelationshipNode(OdDgECRelationshipInstanceNode pNode) {
    // Adds through the native side and returns its bool result. Nothing in managed code tracks the
    // node list, so getRelationshipNodeCount must be asked again after the change.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_addRelationshipNode(swigCPtr, OdDgECRelationshipInstanceNode.getCPtr(pNode));
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool deleteRelationshipNode(uint uIndex) {
    // Removes the node at uIndex natively and returns the native success flag. Indices of later
    // nodes are managed entirely on the native side.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_deleteRelationshipNode(swigCPtr, uIndex);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgElement getOwner() {
    // The owner element is wrapped with false as the first GetRXObject flag, unlike the node and
    // cast results, which pass true.
    OdDgElement ret = Helpers.GetRXObject<OdDgElement>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getOwner(swigCPtr), false, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isModified() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_isModified(swigCPtr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isEqualTo(OdDgECRelationshipInstance pObj) {
    // Equality is decided by the native implementation using the other object's pointer, not by
    // comparing managed wrapper references. A null argument arrives there as a null pointer.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_isEqualTo(swigCPtr, OdDgECRelationshipInstance.getCPtr(pObj));
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdRxObject clone() {
    // The copy comes back typed as OdRxObject, so callers use cast to get an
    // OdDgECRelationshipInstance from it.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_clone(swigCPtr), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void copyFrom(OdRxObject pSource) {
    // Accepts any OdRxObject. Whether a source of another type is accepted is decided natively,
    // and any error surfaces as the pending exception thrown after the call.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an instance for a class reference in a database. bCheckClassRef and strHandlerHame are
  /// forwarded unchanged, and uMode is passed as its int value.
  /// </summary>
  public static OdDgECRelationshipInstance createObject(OdDgECClassReference classRef, OdDgDatabase pDb, bool bCheckClassRef, OdDgECRelationshipInstance_OdDgECRelationshipInstanceType uMode, string strHandlerHame) {
    OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_createObject__SWIG_1(OdDgECClassReference.getCPtr(classRef), OdDgDatabase.getCPtr(pDb), bCheckClassRef, (int)uMode, strHandlerHame), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECRelationshipInstance createObject(OdDgECRelationshipInstance pHeaderRelationship, OdDgDatabase pDb, bool bCheckClassRef) {
    // Builds an instance from a header relationship in a database, forwarding bCheckClassRef. A
    // null header becomes a null pointer through getCPtr.
    OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_createObject__SWIG_2(OdDgECRelationshipInstance.getCPtr(pHeaderRelationship), OdDgDatabase.getCPtr(pDb), bCheckClassRef), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDgECRelationshipInstance createObject(OdDgECRelationshipInstance pHeaderRelationship, OdDgDatabase pDb) {
    // Uses a separate native factory that takes no bCheckClassRef argument; otherwise it behaves
    // like the overload above.
    OdDgECRelationshipInstance ret = Helpers.GetRXObject<OdDgECRelationshipInstance>(TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_createObject__SWIG_3(OdDgECRelationshipInstance.getCPtr(pHeaderRelationship), OdDgDatabase.getCPtr(pDb)), true, true);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and protected, and takes a raw pointer instead of a wrapper. It can therefore name the
  /// native object's class for a pointer that has no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_getRealClassName(ptr);
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures numbered to match the swigDelegate fields, the swigMethodTypes arrays and
  /// the argument order of the native connect call. Object parameters and results cross as raw
  /// IntPtr and enums as int; for example, delegate 12 returns the mode as int.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_1();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_2();
  public delegate void SwigDelegateOdDgECRelationshipInstance_3(IntPtr pSource);
  public delegate uint SwigDelegateOdDgECRelationshipInstance_4();
  public delegate bool SwigDelegateOdDgECRelationshipInstance_5(uint uIndex);
  /// <summary>
  /// String results cross as LPWStr, a null-terminated UTF-16 string. The matching director methods
  /// carry the same attribute, so delegate type and target agree.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstance_6();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstance_7();
  public delegate uint SwigDelegateOdDgECRelationshipInstance_8();
  public delegate uint SwigDelegateOdDgECRelationshipInstance_9();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_10();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_11(IntPtr pDb);
  public delegate int SwigDelegateOdDgECRelationshipInstance_12();
  public delegate void SwigDelegateOdDgECRelationshipInstance_13(int uMode);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECRelationshipInstance_14();
  /// <summary>
  /// The handler-name parameter is also marshaled as LPWStr, matching the attribute on
  /// SwigDirectorMethodsetHandlerName.
  /// </summary>
  public delegate void SwigDelegateOdDgECRelationshipInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strHandlerName);
  public delegate uint SwigDelegateOdDgECRelationshipInstance_16();
  public delegate ushort SwigDelegateOdDgECRelationshipInstance_17();
  public delegate void SwigDelegateOdDgECRelationshipInstance_18(ushort uFlags);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_19();
  public delegate void SwigDelegateOdDgECRelationshipInstance_20(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_21();
  public delegate void SwigDelegateOdDgECRelationshipInstance_22(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_23();
  public delegate void SwigDelegateOdDgECRelationshipInstance_24(bool bSet);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_25();
  public delegate void SwigDelegateOdDgECRelationshipInstance_26(bool bSet);
  public delegate uint SwigDelegateOdDgECRelationshipInstance_27();
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_28(uint uIndex);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_29(uint uIndex, IntPtr pNode);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_30(IntPtr pNode);
  public delegate bool SwigDelegateOdDgECRelationshipInstance_31(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECRelationshipInstance_32();
  public delegate bool SwigDelegateOdDgECRelationshipInstance_33();
  public delegate bool SwigDelegateOdDgECRelationshipInstance_34(IntPtr pObj);

  /// <summary>
  /// Creates and owns a new native object and then connects the director. Among the construction
  /// paths in this class, only this one connects a director. A subclass therefore has its overrides
  /// called from native code only when its constructor chains to this one.
  /// </summary>
  public OdDgECRelationshipInstance() : this(TG_Db_GlobalsPINVOKE.new_OdDgECRelationshipInstance(), true) {
// The pending exception from native creation is thrown before the director is connected, so a
// failed creation never gets callbacks registered.
if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
      // Runs after SwigDirectorConnect, so every delegate field is already filled in when
      // DelegateHolder receives this instance.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryManager mgr = MemoryManager.GetMemoryManager();
MemoryTransaction tr = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate only for methods a derived class overrides. For example, a subclass
  /// overriding only getFlags gets swigDelegate17 set and the other 34 left null, and all 35 are
  /// passed to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECRelationshipInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECRelationshipInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECRelationshipInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECRelationshipInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECRelationshipInstance_4(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECRelationshipInstance_5(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECRelationshipInstance_6(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECRelationshipInstance_7(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getSchemaVersion", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECRelationshipInstance_8(SwigDirectorMethodgetSchemaVersion);
    if (SwigDerivedClassHasMethod("getSchemaSubVersion", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECRelationshipInstance_9(SwigDirectorMethodgetSchemaSubVersion);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECRelationshipInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECRelationshipInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getRelationshipMode", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECRelationshipInstance_12(SwigDirectorMethodgetRelationshipMode);
    if (SwigDerivedClassHasMethod("setRelationshipMode", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECRelationshipInstance_13(SwigDirectorMethodsetRelationshipMode);
    if (SwigDerivedClassHasMethod("getHandlerName", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECRelationshipInstance_14(SwigDirectorMethodgetHandlerName);
    if (SwigDerivedClassHasMethod("setHandlerName", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECRelationshipInstance_15(SwigDirectorMethodsetHandlerName);
    if (SwigDerivedClassHasMethod("getHeaderLocalIndex", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECRelationshipInstance_16(SwigDirectorMethodgetHeaderLocalIndex);
    if (SwigDerivedClassHasMethod("getFlags", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECRelationshipInstance_17(SwigDirectorMethodgetFlags);
    if (SwigDerivedClassHasMethod("setFlags", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECRelationshipInstance_18(SwigDirectorMethodsetFlags);
    if (SwigDerivedClassHasMethod("getUnknownNodeCountFormatFlag", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECRelationshipInstance_19(SwigDirectorMethodgetUnknownNodeCountFormatFlag);
    if (SwigDerivedClassHasMethod("setUnknownNodeCountFormatFlag", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECRelationshipInstance_20(SwigDirectorMethodsetUnknownNodeCountFormatFlag);
    if (SwigDerivedClassHasMethod("getUseHandlerFlag", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECRelationshipInstance_21(SwigDirectorMethodgetUseHandlerFlag);
    if (SwigDerivedClassHasMethod("setUseHandlerFlag", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECRelationshipInstance_22(SwigDirectorMethodsetUseHandlerFlag);
    if (SwigDerivedClassHasMethod("getUseExtendedValueFlag", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECRelationshipInstance_23(SwigDirectorMethodgetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("setUseExtendedValueFlag", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECRelationshipInstance_24(SwigDirectorMethodsetUseExtendedValueFlag);
    if (SwigDerivedClassHasMethod("getUseDataStringFlag", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgECRelationshipInstance_25(SwigDirectorMethodgetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("setUseDataStringFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgECRelationshipInstance_26(SwigDirectorMethodsetUseDataStringFlag);
    if (SwigDerivedClassHasMethod("getRelationshipNodeCount", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgECRelationshipInstance_27(SwigDirectorMethodgetRelationshipNodeCount);
    if (SwigDerivedClassHasMethod("getRelationshipNode", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgECRelationshipInstance_28(SwigDirectorMethodgetRelationshipNode);
    if (SwigDerivedClassHasMethod("setRelationshipNode", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgECRelationshipInstance_29(SwigDirectorMethodsetRelationshipNode);
    if (SwigDerivedClassHasMethod("addRelationshipNode", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgECRelationshipInstance_30(SwigDirectorMethodaddRelationshipNode);
    if (SwigDerivedClassHasMethod("deleteRelationshipNode", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgECRelationshipInstance_31(SwigDirectorMethoddeleteRelationshipNode);
    if (SwigDerivedClassHasMethod("getOwner", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgECRelationshipInstance_32(SwigDirectorMethodgetOwner);
    if (SwigDerivedClassHasMethod("isModified", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgECRelationshipInstance_33(SwigDirectorMethodisModified);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgECRelationshipInstance_34(SwigDirectorMethodisEqualTo);
    // Delegates are passed by position. The order here must stay in step with the delegate
    // numbering and the native connect function's parameters, or callbacks would be attached to
    // the wrong method.
    TG_Db_GlobalsPINVOKE.OdDgECRelationshipInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34);
  }

  /// <summary>
  /// Uses reflection on the runtime type to find the method by name and exact parameter list among
  /// public and non-public instance methods. It reports true only when the declaring type is a
  /// strict subclass. IsSubclassOf is false for this class itself, so for a plain
  /// OdDgECRelationshipInstance every check is false and no delegate is built.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Supplying methodTypes selects the overload with exactly that signature. The swigMethodTypes
    // arrays at the end of the class must therefore match the declared parameter lists.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECRelationshipInstance));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Called from native code: wraps the incoming class pointer, calls the virtual queryX so the
    // override runs, and returns the raw handle of the override's result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the descriptor chosen by the override, so native callers see the
    // subclass's answer to isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Exceptions are raised on the native side instead of unwinding through native frames as
    // managed exceptions. OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError,
    // and anything else goes to throw_native_exception_string with its ToString text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private bool SwigDirectorMethodsetLocalIndex(uint uIndex) {
    return setLocalIndex(uIndex);
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private uint SwigDirectorMethodgetSchemaVersion() {
    return getSchemaVersion();
  }

  private uint SwigDirectorMethodgetSchemaSubVersion() {
    return getSchemaSubVersion();
  }

  private IntPtr SwigDirectorMethodgetECClassReference() {
    // An immediately invoked Func lets the try/catch produce a return value. Each catch rethrows
    // after raising the native error because every path of the lambda must either return or throw.
    return new Func<IntPtr>(() => {
    try {
      return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private IntPtr SwigDirectorMethodgetECSchemaId(IntPtr pDb) {
    return new Func<IntPtr>(() => {
    try {
      // pDb arrives as a raw pointer and is wrapped before the override sees it. The override's
      // OdDgElementId is returned to native as its raw handle.
      return OdDgElementId.getCPtr(getECSchemaId(Helpers.GetRXObject<OdDgDatabase>(pDb, false, false))).Handle;
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    })();
  }

  private int SwigDirectorMethodgetRelationshipMode() {
    // The override's enum result crosses as its int value, so a value with no named member still
    // reaches native unchanged.
    return (int)getRelationshipMode();
  }

  private void SwigDirectorMethodsetRelationshipMode(int uMode) {
    try {
      // Casts the native int back to the enum before calling the override. This cast also accepts
      // any int, so the override must handle unnamed values itself.
      setRelationshipMode((OdDgECRelationshipInstance_OdDgECRelationshipInstanceType)uMode);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetHandlerName() {
    return getHandlerName();
  }

  /// <summary>
  /// The LPWStr attribute matches delegate 15, so the native wide string arrives here as a managed
  /// string.
  /// </summary>
  private void SwigDirectorMethodsetHandlerName([MarshalAs(UnmanagedType.LPWStr)] string strHandlerName) {
    try {
      setHandlerName(strHandlerName);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetHeaderLocalIndex() {
    return getHeaderLocalIndex();
  }

  private ushort SwigDirectorMethodgetFlags() {
    return getFlags();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom. The void setters are wrapped this way, while
  /// plain getters such as getFlags call through with no try/catch.
  /// </summary>
  private void SwigDirectorMethodsetFlags(ushort uFlags) {
    try {
      setFlags(uFlags);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Like the other plain getters, this calls the virtual method directly. An exception thrown by
  /// the override is not translated here.
  /// </summary>
  private bool SwigDirectorMethodgetUnknownNodeCountFormatFlag() {
    return getUnknownNodeCountFormatFlag();
  }

  private void SwigDirectorMethodsetUnknownNodeCountFormatFlag(bool bSet) {
    try {
      setUnknownNodeCountFormatFlag(bSet);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetUseHandlerFlag() {
    return getUseHandlerFlag();
  }

  private void SwigDirectorMethodsetUseHandlerFlag(bool bSet) {
    try {
      setUseHandlerFlag(bSet);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetUseExtendedValueFlag() {
    return getUseExtendedValueFlag();
  }

  private void SwigDirectorMethodsetUseExtendedValueFlag(bool bSet) {
    try {
      setUseExtendedValueFlag(bSet);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodgetUseDataStringFlag() {
    return getUseDataStringFlag();
  }

  private void SwigDirectorMethodsetUseDataStringFlag(bool bSet) {
    try {
      setUseDataStringFlag(bSet);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodgetRelationshipNodeCount() {
    return getRelationshipNodeCount();
  }

  private IntPtr SwigDirectorMethodgetRelationshipNode(uint uIndex) {
    // Returns the handle of the node wrapper produced by the override.
    return OdDgECRelationshipInstanceNode.getCPtr(getRelationshipNode(uIndex)).Handle;
  }

  private bool SwigDirectorMethodsetRelationshipNode(uint uIndex, IntPtr pNode) {
    // Wraps pNode with true as the first GetRXObject flag, as addRelationshipNode and isEqualTo
    // do. The queryX, copyFrom and getECSchemaId arguments are wrapped with false.
    return setRelationshipNode(uIndex, Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pNode, true, false));
  }

  private bool SwigDirectorMethodaddRelationshipNode(IntPtr pNode) {
    return addRelationshipNode(Helpers.GetRXObject<OdDgECRelationshipInstanceNode>(pNode, true, false));
  }

  private bool SwigDirectorMethoddeleteRelationshipNode(uint uIndex) {
    return deleteRelationshipNode(uIndex);
  }

  private IntPtr SwigDirectorMethodgetOwner() {
    return OdDgElement.getCPtr(getOwner()).Handle;
  }

  private bool SwigDirectorMethodisModified() {
    return isModified();
  }

  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    // Wraps the other instance before the override compares. The override therefore receives a
    // managed OdDgECRelationshipInstance, not a pointer.
    return isEqualTo(Helpers.GetRXObject<OdDgECRelationshipInstance>(pObj, true, false));
  }

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, numbered like the delegates. An empty
  /// array matches only a method with no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] {  };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDgDatabase) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Holds the enum type rather than int because the lookup targets the managed
  /// setRelationshipMode, while delegate 13 carries the int.
  /// </summary>
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECRelationshipInstance_OdDgECRelationshipInstanceType) };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ushort) };
  private static Type[] swigMethodTypes19 = new Type[] {  };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(uint) };
  /// <summary>
  /// Two entries in order, matching setRelationshipNode(uint, OdDgECRelationshipInstanceNode).
  /// Reversing them would make GetMethod fail to find the method.
  /// </summary>
  private static Type[] swigMethodTypes29 = new Type[] { typeof(uint), typeof(OdDgECRelationshipInstanceNode) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDgECRelationshipInstanceNode) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(OdDgECRelationshipInstance) };
}

}
