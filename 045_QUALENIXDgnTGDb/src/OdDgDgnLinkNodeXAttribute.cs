/*
 * Wraps a native link-node XAttribute object and exposes its link node, parent and child attribute
 * ids, sheet-numbering settings and modification time. Each accessor calls a TG_Db_GlobalsPINVOKE
 * entry point with the stored native pointer, then rethrows any pending native exception. The
 * parameterless constructor creates the native object and wires director callbacks: for each of
 * the 41 listed virtual methods that a subclass overrides, a delegate is handed to the native
 * object so native calls reach the managed override. The callbacks wrap incoming pointers, call
 * the override and pass managed exceptions to native error helpers. Dispose frees the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgDgnLinkNodeXAttribute : OdDgXmlXAttribute {
  /// <summary>
  /// Native pointer typed as this class. The base class receives the upcast pointer instead, so the
  /// two values can differ. Dispose sets this to IntPtr.Zero, and every accessor passes it to
  /// native code, so after Dispose the accessors send a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates that SwigDirectorConnect hands to the native object, one per overridable method.
  /// Each is numbered to match a swigMethodTypes array and a delegate type below, and stays null
  /// unless the runtime type overrides that method. Holding them in fields keeps them reachable as
  /// long as this wrapper is, which matters because native code holds only the marshalled function
  /// pointers.
  /// </summary>
  SwigDelegateOdDgDgnLinkNodeXAttribute_0 swigDelegate0;
  SwigDelegateOdDgDgnLinkNodeXAttribute_1 swigDelegate1;
  SwigDelegateOdDgDgnLinkNodeXAttribute_2 swigDelegate2;
  SwigDelegateOdDgDgnLinkNodeXAttribute_3 swigDelegate3;
  SwigDelegateOdDgDgnLinkNodeXAttribute_4 swigDelegate4;
  SwigDelegateOdDgDgnLinkNodeXAttribute_5 swigDelegate5;
  SwigDelegateOdDgDgnLinkNodeXAttribute_6 swigDelegate6;
  SwigDelegateOdDgDgnLinkNodeXAttribute_7 swigDelegate7;
  SwigDelegateOdDgDgnLinkNodeXAttribute_8 swigDelegate8;
  SwigDelegateOdDgDgnLinkNodeXAttribute_9 swigDelegate9;
  SwigDelegateOdDgDgnLinkNodeXAttribute_10 swigDelegate10;
  SwigDelegateOdDgDgnLinkNodeXAttribute_11 swigDelegate11;
  SwigDelegateOdDgDgnLinkNodeXAttribute_12 swigDelegate12;
  SwigDelegateOdDgDgnLinkNodeXAttribute_13 swigDelegate13;
  SwigDelegateOdDgDgnLinkNodeXAttribute_14 swigDelegate14;
  SwigDelegateOdDgDgnLinkNodeXAttribute_15 swigDelegate15;
  SwigDelegateOdDgDgnLinkNodeXAttribute_16 swigDelegate16;
  SwigDelegateOdDgDgnLinkNodeXAttribute_17 swigDelegate17;
  SwigDelegateOdDgDgnLinkNodeXAttribute_18 swigDelegate18;
  SwigDelegateOdDgDgnLinkNodeXAttribute_19 swigDelegate19;
  SwigDelegateOdDgDgnLinkNodeXAttribute_20 swigDelegate20;
  SwigDelegateOdDgDgnLinkNodeXAttribute_21 swigDelegate21;
  SwigDelegateOdDgDgnLinkNodeXAttribute_22 swigDelegate22;
  SwigDelegateOdDgDgnLinkNodeXAttribute_23 swigDelegate23;
  SwigDelegateOdDgDgnLinkNodeXAttribute_24 swigDelegate24;
  SwigDelegateOdDgDgnLinkNodeXAttribute_25 swigDelegate25;
  SwigDelegateOdDgDgnLinkNodeXAttribute_26 swigDelegate26;
  SwigDelegateOdDgDgnLinkNodeXAttribute_27 swigDelegate27;
  SwigDelegateOdDgDgnLinkNodeXAttribute_28 swigDelegate28;
  SwigDelegateOdDgDgnLinkNodeXAttribute_29 swigDelegate29;
  SwigDelegateOdDgDgnLinkNodeXAttribute_30 swigDelegate30;
  SwigDelegateOdDgDgnLinkNodeXAttribute_31 swigDelegate31;
  SwigDelegateOdDgDgnLinkNodeXAttribute_32 swigDelegate32;
  SwigDelegateOdDgDgnLinkNodeXAttribute_33 swigDelegate33;
  SwigDelegateOdDgDgnLinkNodeXAttribute_34 swigDelegate34;
  SwigDelegateOdDgDgnLinkNodeXAttribute_35 swigDelegate35;
  SwigDelegateOdDgDgnLinkNodeXAttribute_36 swigDelegate36;
  SwigDelegateOdDgDgnLinkNodeXAttribute_37 swigDelegate37;
  SwigDelegateOdDgDgnLinkNodeXAttribute_38 swigDelegate38;
  SwigDelegateOdDgDgnLinkNodeXAttribute_39 swigDelegate39;
  SwigDelegateOdDgDgnLinkNodeXAttribute_40 swigDelegate40;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// deletes the native object. The base constructor gets the pointer after
  /// OdDgDgnLinkNodeXAttribute_SWIGUpcast converts it to the base type, while swigCPtr keeps it
  /// unconverted. This constructor connects no director callbacks, so managed overrides on a
  /// wrapper built this way are not wired to the native object by it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDgnLinkNodeXAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a null-tolerant handle. A null argument yields a HandleRef over IntPtr.Zero, so passing
  /// null to a native entry point sends a null pointer instead of throwing. HandleRef also keeps
  /// obj reachable until the native call that uses it returns.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDgnLinkNodeXAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that concurrent Dispose calls cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already released the pointer, so the native part is
      // skipped. base.Dispose still runs on every call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later call that still sees a
          // nonzero handle cannot free the native object twice.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDgnLinkNodeXAttribute(swigCPtr);
        }
        // A non-owning wrapper also reaches this line and drops its pointer without deleting
        // anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type on the native side and wraps the result. A null pObj
  /// reaches native code as a null pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDgDgnLinkNodeXAttribute cast(OdRxObject pObj) {
    OdDgDgnLinkNodeXAttribute ret = Helpers.GetRXObject<OdDgDgnLinkNodeXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_cast(OdRxObject.getCPtr(pObj)), true);
    // Errors raised during the native call are left pending instead of being thrown across the
    // boundary. This check rethrows such an error as a managed exception before the result is
    // returned, and the same check follows every native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance or handle. It wraps the descriptor with false as the
  /// GetRXObject flag, as isA and queryX do, whereas cast and createObject pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_desc(), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit entry point runs this class's native
  /// implementation directly instead of dispatching back through the director into the managed
  /// override. As a result, a subclass that calls base.isA() does not recurse into itself. Without
  /// an override, the ordinary virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_isASwigExplicitOdDgDgnLinkNodeXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_isA(swigCPtr)), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and the virtual entry point as isA, keyed on
  /// swigMethodTypes0, which holds the single OdRxClass parameter of queryX.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_queryXSwigExplicitOdDgDgnLinkNodeXAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. Native code creates the object, and the pointer is wrapped with true as the
  /// GetRXObject flag.
  /// </summary>
  public static OdDgDgnLinkNodeXAttribute createObject() {
    OdDgDgnLinkNodeXAttribute ret = Helpers.GetRXObject<OdDgDgnLinkNodeXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_createObject(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side; each call asks the native object and wraps what it
  /// returns, with true as the GetRXObject flag.
  /// </summary>
  public virtual OdDgLinkNode getLinkNode() {
    OdDgLinkNode ret = Helpers.GetRXObject<OdDgLinkNode>(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getLinkNode(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pLinkNode reaches native code as a null pointer through OdDgLinkNode.getCPtr.
  /// </summary>
  public virtual void setLinkNode(OdDgLinkNode pLinkNode) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setLinkNode(swigCPtr, OdDgLinkNode.getCPtr(pLinkNode));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parent and child ids are plain uint values held by the native object. This wrapper keeps no
  /// copy, so each read reflects the current native state.
  /// </summary>
  public virtual uint getParentAttrId() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getParentAttrId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes any uint; nothing on the managed side checks that an attribute with that id exists.
  /// </summary>
  public virtual void setParentAttrId(uint uId) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setParentAttrId(swigCPtr, uId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This class has no matching setter; the answer comes from the native object alone.
  /// </summary>
  public virtual bool isFolderLink() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_isFolderLink(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is read from native code on each call, so callers that walk indices with
  /// getChildAttrId should read it again after addChildAttrId or deleteChildAttrId instead of
  /// keeping an old value.
  /// </summary>
  public virtual uint getChildCount() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getChildCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// uIndex is forwarded unchanged, with no bounds check on the managed side. Any range rule
  /// belongs to the native implementation, and an error it raises surfaces through the
  /// pending-exception check.
  /// </summary>
  public virtual uint getChildAttrId(uint uIndex) {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getChildAttrId(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both a position and an id, whereas addChildAttrId takes only an id and deleteChildAttrId
  /// only a position. None of the three validates its arguments here.
  /// </summary>
  public virtual void setChildAttrId(uint uIndex, uint uAttrId) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setChildAttrId(swigCPtr, uIndex, uAttrId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the id is passed, so the native side alone decides where it goes in the child list.
  /// </summary>
  public virtual void addChildAttrId(uint uAttrId) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_addChildAttrId(swigCPtr, uAttrId);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a position, not an id. An id must first be located by index through getChildCount and
  /// getChildAttrId.
  /// </summary>
  public virtual void deleteChildAttrId(uint uIndex) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_deleteChildAttrId(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string accessors add no null check or trimming on the managed side; values go to native
  /// code, and come back from it, as they are.
  /// </summary>
  public virtual string getSheetIndexPrefix() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetIndexPrefix(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIndexPrefix(string strPrefix) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetIndexPrefix(swigCPtr, strPrefix);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getSheetIndexSuffix() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetIndexSuffix(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIndexSuffix(string strSuffix) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetIndexSuffix(swigCPtr, strSuffix);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLinkTreeDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getLinkTreeDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLinkTreeDescription(string strDescription) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setLinkTreeDescription(swigCPtr, strDescription);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetStartNumber() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetStartNumber(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any uint, including 0. The managed side puts no limits on the start number, increment
  /// or digit count, or on how they combine.
  /// </summary>
  public virtual void setSheetStartNumber(uint uNumber) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetStartNumber(swigCPtr, uNumber);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetIncrement() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetIncrement(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIncrement(uint uIncrement) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetIncrement(swigCPtr, uIncrement);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetNumOfDigit() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetNumOfDigit(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetNumOfDigit(uint uNumOfDigit) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetNumOfDigit(swigCPtr, uNumOfDigit);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetAutomaticNamingFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetAutomaticNamingFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetAutomaticNamingFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetAutomaticNamingFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetLeadingZeroFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetLeadingZeroFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetLeadingZeroFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetLeadingZeroFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetNamingRuleOfParentFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getSheetNamingRuleOfParentFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetNamingRuleOfParentFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setSheetNamingRuleOfParentFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a new OdTimeStamp with true as its second argument, like this
  /// class's own (IntPtr, bool) constructor with cMemoryOwn. The director callback for
  /// setLastModifiedTime passes false instead.
  /// </summary>
  public virtual OdTimeStamp getLastModifiedTime() {
    OdTimeStamp ret = new OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getLastModifiedTime(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the timestamp's native handle; a null uTime becomes a null pointer through
  /// OdTimeStamp.getCPtr.
  /// </summary>
  public virtual void setLastModifiedTime(OdTimeStamp uTime) {
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_setLastModifiedTime(swigCPtr, OdTimeStamp.getCPtr(uTime));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and free of any handle. Because it takes a raw pointer, it can report the native class
  /// name for a pointer that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns and then connects the callbacks. The pending
  /// check comes first, so a failed native construction throws before SwigDirectorConnect uses the
  /// handle.
  /// </summary>
  public OdDgDgnLinkNodeXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDgnLinkNodeXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after swigCPtr is set, because director_connect receives that handle. GetType() already
    // returns the most derived type during construction, so a subclass's overrides are detected
    // here.
    SwigDirectorConnect();

    // Passes this instance to DelegateHolder's generic helper, with this class as the type
    // argument.
    DelegateHolder.OnHoldSwigDirectorDelegates<OdDgDgnLinkNodeXAttribute>(this);

    MemoryManager mmgr = MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one delegate per overridden method and registers all 41 slots in one call. Slot n pairs
  /// a method name, swigMethodTypes n and delegate type n, so the three lists must stay aligned;
  /// reordering one without the others would route native calls to the wrong callback. For example,
  /// a subclass that overrides only getSheetIncrement gets swigDelegate29 set, and the other 40
  /// slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDgnLinkNodeXAttribute_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDgnLinkNodeXAttribute_1(SwigDirectorMethodisA);
    // copyFrom, getHandlerId, getXAttrId, setXAttrId, readData, writeData and the XML string
    // methods are not declared in this class. The reflection check still finds them when a
    // subclass overrides them and reports false when only an inherited version exists.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDgnLinkNodeXAttribute_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDgnLinkNodeXAttribute_3(SwigDirectorMethodgetHandlerId);
    if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDgnLinkNodeXAttribute_4(SwigDirectorMethodgetXAttrId);
    if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDgnLinkNodeXAttribute_5(SwigDirectorMethodsetXAttrId);
    // readData has two overloads, told apart by swigMethodTypes6 (OdBinaryData and OdDgDatabase)
    // and swigMethodTypes7 (OdBinaryData alone), so each has its own slot and callback.
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDgnLinkNodeXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
    if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDgnLinkNodeXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
    if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDgnLinkNodeXAttribute_8(SwigDirectorMethodwriteData);
    if (SwigDerivedClassHasMethod("getXmlString", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDgnLinkNodeXAttribute_9(SwigDirectorMethodgetXmlString);
    if (SwigDerivedClassHasMethod("setXmlString", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDgnLinkNodeXAttribute_10(SwigDirectorMethodsetXmlString);
    if (SwigDerivedClassHasMethod("getLinkNode", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDgnLinkNodeXAttribute_11(SwigDirectorMethodgetLinkNode);
    if (SwigDerivedClassHasMethod("setLinkNode", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDgnLinkNodeXAttribute_12(SwigDirectorMethodsetLinkNode);
    if (SwigDerivedClassHasMethod("getParentAttrId", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDgnLinkNodeXAttribute_13(SwigDirectorMethodgetParentAttrId);
    if (SwigDerivedClassHasMethod("setParentAttrId", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDgnLinkNodeXAttribute_14(SwigDirectorMethodsetParentAttrId);
    if (SwigDerivedClassHasMethod("isFolderLink", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDgnLinkNodeXAttribute_15(SwigDirectorMethodisFolderLink);
    if (SwigDerivedClassHasMethod("getChildCount", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDgnLinkNodeXAttribute_16(SwigDirectorMethodgetChildCount);
    if (SwigDerivedClassHasMethod("getChildAttrId", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDgnLinkNodeXAttribute_17(SwigDirectorMethodgetChildAttrId);
    if (SwigDerivedClassHasMethod("setChildAttrId", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDgnLinkNodeXAttribute_18(SwigDirectorMethodsetChildAttrId);
    if (SwigDerivedClassHasMethod("addChildAttrId", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDgnLinkNodeXAttribute_19(SwigDirectorMethodaddChildAttrId);
    if (SwigDerivedClassHasMethod("deleteChildAttrId", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDgnLinkNodeXAttribute_20(SwigDirectorMethoddeleteChildAttrId);
    if (SwigDerivedClassHasMethod("getSheetIndexPrefix", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDgnLinkNodeXAttribute_21(SwigDirectorMethodgetSheetIndexPrefix);
    if (SwigDerivedClassHasMethod("setSheetIndexPrefix", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDgnLinkNodeXAttribute_22(SwigDirectorMethodsetSheetIndexPrefix);
    if (SwigDerivedClassHasMethod("getSheetIndexSuffix", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDgnLinkNodeXAttribute_23(SwigDirectorMethodgetSheetIndexSuffix);
    if (SwigDerivedClassHasMethod("setSheetIndexSuffix", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDgnLinkNodeXAttribute_24(SwigDirectorMethodsetSheetIndexSuffix);
    if (SwigDerivedClassHasMethod("getLinkTreeDescription", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDgnLinkNodeXAttribute_25(SwigDirectorMethodgetLinkTreeDescription);
    if (SwigDerivedClassHasMethod("setLinkTreeDescription", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDgnLinkNodeXAttribute_26(SwigDirectorMethodsetLinkTreeDescription);
    if (SwigDerivedClassHasMethod("getSheetStartNumber", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDgnLinkNodeXAttribute_27(SwigDirectorMethodgetSheetStartNumber);
    if (SwigDerivedClassHasMethod("setSheetStartNumber", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDgnLinkNodeXAttribute_28(SwigDirectorMethodsetSheetStartNumber);
    if (SwigDerivedClassHasMethod("getSheetIncrement", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgDgnLinkNodeXAttribute_29(SwigDirectorMethodgetSheetIncrement);
    if (SwigDerivedClassHasMethod("setSheetIncrement", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgDgnLinkNodeXAttribute_30(SwigDirectorMethodsetSheetIncrement);
    if (SwigDerivedClassHasMethod("getSheetNumOfDigit", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgDgnLinkNodeXAttribute_31(SwigDirectorMethodgetSheetNumOfDigit);
    if (SwigDerivedClassHasMethod("setSheetNumOfDigit", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgDgnLinkNodeXAttribute_32(SwigDirectorMethodsetSheetNumOfDigit);
    if (SwigDerivedClassHasMethod("getSheetAutomaticNamingFlag", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgDgnLinkNodeXAttribute_33(SwigDirectorMethodgetSheetAutomaticNamingFlag);
    if (SwigDerivedClassHasMethod("setSheetAutomaticNamingFlag", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgDgnLinkNodeXAttribute_34(SwigDirectorMethodsetSheetAutomaticNamingFlag);
    if (SwigDerivedClassHasMethod("getSheetLeadingZeroFlag", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgDgnLinkNodeXAttribute_35(SwigDirectorMethodgetSheetLeadingZeroFlag);
    if (SwigDerivedClassHasMethod("setSheetLeadingZeroFlag", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDgDgnLinkNodeXAttribute_36(SwigDirectorMethodsetSheetLeadingZeroFlag);
    if (SwigDerivedClassHasMethod("getSheetNamingRuleOfParentFlag", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDgDgnLinkNodeXAttribute_37(SwigDirectorMethodgetSheetNamingRuleOfParentFlag);
    if (SwigDerivedClassHasMethod("setSheetNamingRuleOfParentFlag", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDgDgnLinkNodeXAttribute_38(SwigDirectorMethodsetSheetNamingRuleOfParentFlag);
    if (SwigDerivedClassHasMethod("getLastModifiedTime", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDgDgnLinkNodeXAttribute_39(SwigDirectorMethodgetLastModifiedTime);
    if (SwigDerivedClassHasMethod("setLastModifiedTime", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDgDgnLinkNodeXAttribute_40(SwigDirectorMethodsetLastModifiedTime);
    // Every slot is passed by position, including nulls for methods that are not overridden, so
    // the argument order is the slot order.
    TG_Db_GlobalsPINVOKE.OdDgDgnLinkNodeXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact name and parameter types, including
  /// non-public instance methods, and reports whether its declaring type is a strict subclass of
  /// this class. For a plain OdDgDgnLinkNodeXAttribute the declaring type is this class or a base,
  /// so IsSubclassOf gives false. For a subclass that overrides getChildCount it is that subclass,
  /// so the result is true. The lookup result is used directly, so every name and type array passed
  /// in must match an existing method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDgnLinkNodeXAttribute));
      return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code with a raw pointer. The argument is wrapped by GetRXObject with both
  /// flags false, the managed queryX runs, and the handle of its result is returned; getCPtr turns
  /// a null result into IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the override produces, or IntPtr.Zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here instead of unwinding into the native caller. The
  /// three Od error types go to throw_native_OdError, and any other exception is reduced to its
  /// ToString text for throw_native_exception_string. The specific types are listed first because
  /// C# uses the first catch that matches.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// Value-returning callbacks such as this one have no try block, so an exception from the
  /// override is not passed to the native error helpers the way the void callbacks pass theirs.
  /// </summary>
  private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
  }

  private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
  }

  /// <summary>
  /// Uses the same exception handling as the copyFrom callback; the id passes through unchanged.
  /// </summary>
  private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
    try {
      setXAttrId(xAttrId);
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
  /// The data pointer is wrapped in OdBinaryData with false as its second argument, and the
  /// database pointer through GetRXObject with both flags false, before the two-argument override
  /// is called.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_0(IntPtr data, IntPtr pDb) {
    try {
      readData(new OdBinaryData(data, false), Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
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
  /// Handles the single-argument readData overload in slot 7, with the same wrapping of the data
  /// pointer and the same exception handling as slot 6.
  /// </summary>
  private void SwigDirectorMethodreadData__SWIG_1(IntPtr data) {
    try {
      readData(new OdBinaryData(data, false));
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

  private void SwigDirectorMethodwriteData(IntPtr data) {
    try {
      writeData(new OdBinaryData(data, false));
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
  /// The LPWStr attribute makes the marshaller return the override's string to native code as a
  /// null-terminated UTF-16 string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetXmlString() {
    return getXmlString();
  }

  /// <summary>
  /// Returns the override's bool directly, without exception handling; the incoming xml arrives
  /// marshalled from a UTF-16 string.
  /// </summary>
  private bool SwigDirectorMethodsetXmlString([MarshalAs(UnmanagedType.LPWStr)]string xml) {
    return setXmlString(xml);
  }

  /// <summary>
  /// Returns the handle of the link node the override produces, or IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetLinkNode() {
    return OdDgLinkNode.getCPtr(getLinkNode()).Handle;
  }

  /// <summary>
  /// This callback wraps its incoming pointer with true as the first GetRXObject flag, whereas the
  /// queryX, copyFrom and readData callbacks pass false.
  /// </summary>
  private void SwigDirectorMethodsetLinkNode(IntPtr pLinkNode) {
    try {
      setLinkNode(Helpers.GetRXObject<OdDgLinkNode>(pLinkNode, true, false));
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

  private uint SwigDirectorMethodgetParentAttrId() {
    return getParentAttrId();
  }

  private void SwigDirectorMethodsetParentAttrId(uint uId) {
    try {
      setParentAttrId(uId);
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

  private bool SwigDirectorMethodisFolderLink() {
    return isFolderLink();
  }

  private uint SwigDirectorMethodgetChildCount() {
    return getChildCount();
  }

  /// <summary>
  /// The index from native code reaches the override untouched, so an override must handle an index
  /// outside its own range.
  /// </summary>
  private uint SwigDirectorMethodgetChildAttrId(uint uIndex) {
    return getChildAttrId(uIndex);
  }

  private void SwigDirectorMethodsetChildAttrId(uint uIndex, uint uAttrId) {
    try {
      setChildAttrId(uIndex, uAttrId);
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

  private void SwigDirectorMethodaddChildAttrId(uint uAttrId) {
    try {
      addChildAttrId(uAttrId);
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

  private void SwigDirectorMethoddeleteChildAttrId(uint uIndex) {
    try {
      deleteChildAttrId(uIndex);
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
  /// The prefix, suffix and description callbacks all use LPWStr in both directions, matching
  /// delegate types 21 to 26.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSheetIndexPrefix() {
    return getSheetIndexPrefix();
  }

  private void SwigDirectorMethodsetSheetIndexPrefix([MarshalAs(UnmanagedType.LPWStr)]string strPrefix) {
    try {
      setSheetIndexPrefix(strPrefix);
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

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSheetIndexSuffix() {
    return getSheetIndexSuffix();
  }

  private void SwigDirectorMethodsetSheetIndexSuffix([MarshalAs(UnmanagedType.LPWStr)]string strSuffix) {
    try {
      setSheetIndexSuffix(strSuffix);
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

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetLinkTreeDescription() {
    return getLinkTreeDescription();
  }

  private void SwigDirectorMethodsetLinkTreeDescription([MarshalAs(UnmanagedType.LPWStr)]string strDescription) {
    try {
      setLinkTreeDescription(strDescription);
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
  /// The numbering getters return the override's uint straight to native code, while the matching
  /// setters below add the usual exception handling.
  /// </summary>
  private uint SwigDirectorMethodgetSheetStartNumber() {
    return getSheetStartNumber();
  }

  private void SwigDirectorMethodsetSheetStartNumber(uint uNumber) {
    try {
      setSheetStartNumber(uNumber);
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

  private uint SwigDirectorMethodgetSheetIncrement() {
    return getSheetIncrement();
  }

  private void SwigDirectorMethodsetSheetIncrement(uint uIncrement) {
    try {
      setSheetIncrement(uIncrement);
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

  private uint SwigDirectorMethodgetSheetNumOfDigit() {
    return getSheetNumOfDigit();
  }

  private void SwigDirectorMethodsetSheetNumOfDigit(uint uNumOfDigit) {
    try {
      setSheetNumOfDigit(uNumOfDigit);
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

  private bool SwigDirectorMethodgetSheetAutomaticNamingFlag() {
    return getSheetAutomaticNamingFlag();
  }

  private void SwigDirectorMethodsetSheetAutomaticNamingFlag(bool bSet) {
    try {
      setSheetAutomaticNamingFlag(bSet);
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

  private bool SwigDirectorMethodgetSheetLeadingZeroFlag() {
    return getSheetLeadingZeroFlag();
  }

  private void SwigDirectorMethodsetSheetLeadingZeroFlag(bool bSet) {
    try {
      setSheetLeadingZeroFlag(bSet);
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

  private bool SwigDirectorMethodgetSheetNamingRuleOfParentFlag() {
    return getSheetNamingRuleOfParentFlag();
  }

  private void SwigDirectorMethodsetSheetNamingRuleOfParentFlag(bool bSet) {
    try {
      setSheetNamingRuleOfParentFlag(bSet);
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
  /// The body is a Func&lt;IntPtr&gt; that is invoked at once, so the handle can be returned from
  /// inside the try block. A lambda that returns a value must end every path with a return or a
  /// throw. The catch blocks have no handle to return, so each one rethrows after calling the
  /// native error helper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetLastModifiedTime() {
    return (new System.Func<IntPtr>(() => { try { return OdTimeStamp.getCPtr(getLastModifiedTime()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
    }})).Invoke();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second OdTimeStamp argument, the opposite of the
  /// true used by getLastModifiedTime for a value it receives from native code.
  /// </summary>
  private void SwigDirectorMethodsetLastModifiedTime(IntPtr uTime) {
    try {
      setLastModifiedTime(new OdTimeStamp(uTime, false));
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
  /// Type code for this class. The new modifier makes code that names this type see this constant
  /// instead of any inherited kType.
  /// </summary>
  public new const int kType = 1458896896;
  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to pick the exact overload. Array n
  /// belongs to slot n, and an empty array selects the parameterless method. They are static, so
  /// all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdBinaryData), typeof(OdDgDatabase) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdBinaryData) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdBinaryData) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDgLinkNode) };
  private static Type[] swigMethodTypes13 = new Type[] {  };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(uint), typeof(uint) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] {  };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes29 = new Type[] {  };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes31 = new Type[] {  };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes33 = new Type[] {  };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes35 = new Type[] {  };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes37 = new Type[] {  };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes39 = new Type[] {  };
  /// <summary>
  /// This is the last slot. Arrays, delegate fields and delegate types each run from 0 to 40,
  /// matching the 41 delegates that director_connect takes after the handle.
  /// </summary>
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdTimeStamp) };

  private object locker = new object();

  /// <summary>
  /// These are the signatures native code sees. Wrapper objects travel as IntPtr and are rebuilt by
  /// the director methods above, and strings are marshalled as LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnLinkNodeXAttribute_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDgnLinkNodeXAttribute_1();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_2(IntPtr pSource);
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_3();
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_4();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_5(uint xAttrId);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_6(IntPtr data, IntPtr pDb);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_7(IntPtr data);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_8(IntPtr data);
  /// <summary>
  /// LPWStr on the return makes the marshaller give native code a UTF-16 string for getXmlString.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnLinkNodeXAttribute_9();
  /// <summary>
  /// The setXmlString slot is the only setter slot that returns a value, a bool.
  /// </summary>
  public delegate bool SwigDelegateOdDgDgnLinkNodeXAttribute_10([MarshalAs(UnmanagedType.LPWStr)]string xml);
  public delegate IntPtr SwigDelegateOdDgDgnLinkNodeXAttribute_11();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_12(IntPtr pLinkNode);
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_13();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_14(uint uId);
  public delegate bool SwigDelegateOdDgDgnLinkNodeXAttribute_15();
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_16();
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_17(uint uIndex);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_18(uint uIndex, uint uAttrId);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_19(uint uAttrId);
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_20(uint uIndex);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnLinkNodeXAttribute_21();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_22([MarshalAs(UnmanagedType.LPWStr)]string strPrefix);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnLinkNodeXAttribute_23();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_24([MarshalAs(UnmanagedType.LPWStr)]string strSuffix);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDgnLinkNodeXAttribute_25();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_26([MarshalAs(UnmanagedType.LPWStr)]string strDescription);
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_27();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_28(uint uNumber);
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_29();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_30(uint uIncrement);
  public delegate uint SwigDelegateOdDgDgnLinkNodeXAttribute_31();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_32(uint uNumOfDigit);
  public delegate bool SwigDelegateOdDgDgnLinkNodeXAttribute_33();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_34(bool bSet);
  public delegate bool SwigDelegateOdDgDgnLinkNodeXAttribute_35();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_36(bool bSet);
  public delegate bool SwigDelegateOdDgDgnLinkNodeXAttribute_37();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_38(bool bSet);
  /// <summary>
  /// The getLastModifiedTime slot returns a raw timestamp handle, and slot 40 receives one, which
  /// SwigDirectorMethodsetLastModifiedTime wraps again.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDgnLinkNodeXAttribute_39();
  public delegate void SwigDelegateOdDgDgnLinkNodeXAttribute_40(IntPtr uTime);
}
}
