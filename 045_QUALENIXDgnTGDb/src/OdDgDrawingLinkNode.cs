/*
 * Exposes a native drawing link node to managed code. It holds the model fields (type, type name,
 * name, extended type names) and the region fields (type, type name, name, sub type, image), on
 * top of the inherited file link fields. Every public call passes the held native pointer to a
 * TG_Db_GlobalsPINVOKE function and then rethrows any error the native side left pending. A
 * managed subclass built with the parameterless constructor can override the virtual members.
 * Reflection finds those overrides, and a delegate for each one is registered with the native
 * object, so native calls come back into the override. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native node per instance. Members inherited from OdDgFileLinkNode (file name, full
/// path, valid and relative flags, name, copyFrom) appear here only as director callbacks, so
/// native code can reach overrides of them as well.
/// </summary>
public class OdDgDrawingLinkNode : OdDgFileLinkNode {
  /// <summary>
  /// Native pointer as seen by this class, passed to every instance call. It becomes a zero handle
  /// after Dispose. HandleRef keeps this wrapper reachable until the native call returns, so the
  /// object cannot be finalized during the call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate number N serves the Nth overridable method and pairs with swigMethodTypesN. Each
  /// field stays null unless a subclass overrides that method. Once assigned, the field keeps its
  /// delegate reachable for as long as the wrapper lives, which matters because native code holds
  /// only a function pointer to it.
  /// </summary>
  private SwigDelegateOdDgDrawingLinkNode_0 swigDelegate0;
  private SwigDelegateOdDgDrawingLinkNode_1 swigDelegate1;
  private SwigDelegateOdDgDrawingLinkNode_2 swigDelegate2;
  private SwigDelegateOdDgDrawingLinkNode_3 swigDelegate3;
  private SwigDelegateOdDgDrawingLinkNode_4 swigDelegate4;
  private SwigDelegateOdDgDrawingLinkNode_5 swigDelegate5;
  private SwigDelegateOdDgDrawingLinkNode_6 swigDelegate6;
  private SwigDelegateOdDgDrawingLinkNode_7 swigDelegate7;
  private SwigDelegateOdDgDrawingLinkNode_8 swigDelegate8;
  private SwigDelegateOdDgDrawingLinkNode_9 swigDelegate9;
  private SwigDelegateOdDgDrawingLinkNode_10 swigDelegate10;
  private SwigDelegateOdDgDrawingLinkNode_11 swigDelegate11;
  private SwigDelegateOdDgDrawingLinkNode_12 swigDelegate12;
  private SwigDelegateOdDgDrawingLinkNode_13 swigDelegate13;
  private SwigDelegateOdDgDrawingLinkNode_14 swigDelegate14;
  private SwigDelegateOdDgDrawingLinkNode_15 swigDelegate15;
  private SwigDelegateOdDgDrawingLinkNode_16 swigDelegate16;
  private SwigDelegateOdDgDrawingLinkNode_17 swigDelegate17;
  private SwigDelegateOdDgDrawingLinkNode_18 swigDelegate18;
  private SwigDelegateOdDgDrawingLinkNode_19 swigDelegate19;
  private SwigDelegateOdDgDrawingLinkNode_20 swigDelegate20;
  private SwigDelegateOdDgDrawingLinkNode_21 swigDelegate21;
  private SwigDelegateOdDgDrawingLinkNode_22 swigDelegate22;
  private SwigDelegateOdDgDrawingLinkNode_23 swigDelegate23;
  private SwigDelegateOdDgDrawingLinkNode_24 swigDelegate24;
  private SwigDelegateOdDgDrawingLinkNode_25 swigDelegate25;
  private SwigDelegateOdDgDrawingLinkNode_26 swigDelegate26;
  private SwigDelegateOdDgDrawingLinkNode_27 swigDelegate27;
  private SwigDelegateOdDgDrawingLinkNode_28 swigDelegate28;
  private SwigDelegateOdDgDrawingLinkNode_29 swigDelegate29;
  private SwigDelegateOdDgDrawingLinkNode_30 swigDelegate30;
  private SwigDelegateOdDgDrawingLinkNode_31 swigDelegate31;
  private SwigDelegateOdDgDrawingLinkNode_32 swigDelegate32;
  private SwigDelegateOdDgDrawingLinkNode_33 swigDelegate33;
  private SwigDelegateOdDgDrawingLinkNode_34 swigDelegate34;
  private SwigDelegateOdDgDrawingLinkNode_35 swigDelegate35;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base wrapper receives the pointer converted by the
  /// native upcast call, while this class keeps cPtr unchanged. cMemoryOwn decides whether Dispose
  /// later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgDrawingLinkNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Returns the pointer to hand to native calls. For a null wrapper it returns a zero handle, so
  /// null arguments reach native code as a null pointer instead of failing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDrawingLinkNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls on one wrapper are serialized.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call. A repeated Dispose, or the base
          // class's own cleanup, therefore cannot delete the same native object a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDrawingLinkNode(swigCPtr);
        }
        // Zeroing the handle makes later calls to this method skip the release block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every call, including when this level was already released or never
      // owned the native object.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Asks the native side to cast any OdRxObject to this type and wraps the pointer it returns. A
  /// pending native error is thrown only after the wrapping step.
  /// </summary>
  static public OdDgDrawingLinkNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgDrawingLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDrawingLinkNode>(TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static and needs no instance.
  /// </summary>
  static public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the explicit native entry point when a subclass overrides isA. This way a base.isA() call
  /// made from inside that override reaches the native implementation, instead of looping back
  /// through the director into the same override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_isASwigExplicitOdDgDrawingLinkNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks between the two native entry points exactly as isA does, based on whether a subclass
  /// declares queryX(OdRxClass). A null protocolClass is passed to native code as whatever
  /// OdRxClass.getCPtr yields for null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_queryXSwigExplicitOdDgDrawingLinkNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native node through the native factory and wraps it. Unlike the parameterless
  /// constructor, it does not connect any director callbacks.
  /// </summary>
  static public OdDgDrawingLinkNode createObject() {
    OdDgDrawingLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgDrawingLinkNode>(TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum. A value with no named member is kept as that
  /// number rather than rejected.
  /// </summary>
  public virtual OdDgLinkNode_OdDgLinkNodeType getType() {
    OdDgLinkNode_OdDgLinkNodeType ret = (OdDgLinkNode_OdDgLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model type accessors. The setter sends the enum's int value unchecked, so any int stored in
  /// the enum reaches native code.
  /// </summary>
  public virtual OdDgModelLinkNode_OdDgModelLinkNodeType getModelType() {
    OdDgModelLinkNode_OdDgModelLinkNodeType ret = (OdDgModelLinkNode_OdDgModelLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getModelType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelType(OdDgModelLinkNode_OdDgModelLinkNodeType uType) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setModelType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The model string accessors in this group and the next two pass strings to and from the native
  /// side unchanged; this wrapper applies no validation.
  /// </summary>
  public virtual string getModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelTypeName(string strModelTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setModelTypeName(swigCPtr, strModelTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getModelName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getModelName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setModelName(string strModelName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setModelName(swigCPtr, strModelName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Extended model type name and extended markup type name are stored as separate native values,
  /// each with its own getter and setter.
  /// </summary>
  public virtual string getExtendedModelTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getExtendedModelTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setExtendedModelTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getExtendedModelMarkUpTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getExtendedModelMarkUpTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setExtendedModelMarkUpTypeName(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setExtendedModelMarkUpTypeName(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Region type accessors follow the same int-to-enum casting as the model type, in both
  /// directions.
  /// </summary>
  public virtual OdDgRegionLinkNode_OdDgRegionLinkNodeType getRegionType() {
    OdDgRegionLinkNode_OdDgRegionLinkNodeType ret = (OdDgRegionLinkNode_OdDgRegionLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRegionType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionType(OdDgRegionLinkNode_OdDgRegionLinkNodeType uType) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setRegionType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The region string accessors below (type name, name, sub type, image) forward directly to the
  /// native object, with the pending error check after each call.
  /// </summary>
  public virtual string getRegionTypeName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRegionTypeName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionTypeName(string strRegionTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setRegionTypeName(swigCPtr, strRegionTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRegionName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRegionName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionName(string strRegionName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setRegionName(swigCPtr, strRegionName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRegionSubType() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRegionSubType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionSubType(string strTypeName) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setRegionSubType(swigCPtr, strTypeName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRegionImage() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRegionImage(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRegionImage(string strRegionImage) {
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_setRegionImage(swigCPtr, strRegionImage);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pRet is in-out. Its current native handle (zero for null) is sent to native code, which may
  /// replace it with another pointer.
  /// </summary>
  public virtual bool clone(ref OdDgLinkNode pRet) {
    IntPtr pRet_tmp = (pRet == null) ? IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
    // The original handle is kept so the finally block can tell whether native code replaced the
    // object.
    IntPtr originalpRet = pRet_tmp;
    try {
      // The native call writes its result through pRet_tmp. The finally block below runs even when
      // a pending native error is thrown here, so pRet always reflects what native code wrote.
      bool ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_clone(swigCPtr, ref pRet_tmp);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally {
      // A zero result means native code cleared the object, so the caller's reference becomes
      // null.
      if(pRet_tmp == IntPtr.Zero) {
        pRet = null;
      }
      else if (pRet_tmp != originalpRet) {
        // Only a changed pointer gets a new wrapper. For example, starting with pRet null (handle
        // 0), if native sets pointer P, pRet becomes a new OdDgLinkNode over P. If the handle
        // comes back unchanged, the caller keeps its existing wrapper instance.
        pRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pRet_tmp, true, true);
      }
    }
  }

  /// <summary>
  /// Compares this node with pObj on the native side. A null pObj is passed as the pointer
  /// OdDgLinkNode.getCPtr gives for null.
  /// </summary>
  public virtual bool isEqual(OdDgLinkNode pObj) {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native class name for a raw pointer. It takes an IntPtr instead of a wrapper, so it
  /// can run before a wrapper of the right type exists.
  /// </summary>
  static protected string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native node, then connects director callbacks for any overrides in the
  /// runtime type. The pending error is checked before connecting, so a failed native construction
  /// never registers delegates.
  /// </summary>
  public OdDgDrawingLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgDrawingLinkNode(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call.
    SwigDirectorConnect();
    // Hands the fully connected instance, with its delegate fields set, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDgDrawingLinkNode>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Fills a delegate field for each method that the runtime subclass overrides. It then registers
  /// all 36 fields with the native object in one call, passing null for each method that is not
  /// overridden. For a plain OdDgDrawingLinkNode, every field stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgDrawingLinkNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgDrawingLinkNode_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgDrawingLinkNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgDrawingLinkNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgDrawingLinkNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgDrawingLinkNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgDrawingLinkNode_6(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgDrawingLinkNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgDrawingLinkNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("getFileName", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgDrawingLinkNode_9(SwigDirectorMethodgetFileName);
    if (SwigDerivedClassHasMethod("setFileName", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgDrawingLinkNode_10(SwigDirectorMethodsetFileName);
    if (SwigDerivedClassHasMethod("getFullPath", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgDrawingLinkNode_11(SwigDirectorMethodgetFullPath);
    if (SwigDerivedClassHasMethod("setFullPath", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgDrawingLinkNode_12(SwigDirectorMethodsetFullPath);
    if (SwigDerivedClassHasMethod("setValidFlag", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgDrawingLinkNode_13(SwigDirectorMethodsetValidFlag);
    if (SwigDerivedClassHasMethod("getRelativeFileLinkFlag", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgDrawingLinkNode_14(SwigDirectorMethodgetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("setRelativeFileLinkFlag", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgDrawingLinkNode_15(SwigDirectorMethodsetRelativeFileLinkFlag);
    if (SwigDerivedClassHasMethod("getModelType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgDrawingLinkNode_16(SwigDirectorMethodgetModelType);
    if (SwigDerivedClassHasMethod("setModelType", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgDrawingLinkNode_17(SwigDirectorMethodsetModelType);
    if (SwigDerivedClassHasMethod("getModelTypeName", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgDrawingLinkNode_18(SwigDirectorMethodgetModelTypeName);
    if (SwigDerivedClassHasMethod("setModelTypeName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgDrawingLinkNode_19(SwigDirectorMethodsetModelTypeName);
    if (SwigDerivedClassHasMethod("getModelName", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgDrawingLinkNode_20(SwigDirectorMethodgetModelName);
    if (SwigDerivedClassHasMethod("setModelName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgDrawingLinkNode_21(SwigDirectorMethodsetModelName);
    if (SwigDerivedClassHasMethod("getExtendedModelTypeName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgDrawingLinkNode_22(SwigDirectorMethodgetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelTypeName", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgDrawingLinkNode_23(SwigDirectorMethodsetExtendedModelTypeName);
    if (SwigDerivedClassHasMethod("getExtendedModelMarkUpTypeName", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgDrawingLinkNode_24(SwigDirectorMethodgetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("setExtendedModelMarkUpTypeName", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgDrawingLinkNode_25(SwigDirectorMethodsetExtendedModelMarkUpTypeName);
    if (SwigDerivedClassHasMethod("getRegionType", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgDrawingLinkNode_26(SwigDirectorMethodgetRegionType);
    if (SwigDerivedClassHasMethod("setRegionType", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgDrawingLinkNode_27(SwigDirectorMethodsetRegionType);
    if (SwigDerivedClassHasMethod("getRegionTypeName", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgDrawingLinkNode_28(SwigDirectorMethodgetRegionTypeName);
    if (SwigDerivedClassHasMethod("setRegionTypeName", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgDrawingLinkNode_29(SwigDirectorMethodsetRegionTypeName);
    if (SwigDerivedClassHasMethod("getRegionName", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgDrawingLinkNode_30(SwigDirectorMethodgetRegionName);
    if (SwigDerivedClassHasMethod("setRegionName", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgDrawingLinkNode_31(SwigDirectorMethodsetRegionName);
    if (SwigDerivedClassHasMethod("getRegionSubType", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgDrawingLinkNode_32(SwigDirectorMethodgetRegionSubType);
    if (SwigDerivedClassHasMethod("setRegionSubType", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgDrawingLinkNode_33(SwigDirectorMethodsetRegionSubType);
    if (SwigDerivedClassHasMethod("getRegionImage", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDgDrawingLinkNode_34(SwigDirectorMethodgetRegionImage);
    if (SwigDerivedClassHasMethod("setRegionImage", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDgDrawingLinkNode_35(SwigDirectorMethodsetRegionImage);
    // Argument order must match the delegate indices 0 to 35 exactly. A swapped argument would
    // bind a native callback to the wrong managed method and signature.
    TG_Db_GlobalsPINVOKE.OdDgDrawingLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35);
  }
  
  /// <summary>
  /// Looks up the instance method with these exact parameter types on the runtime type, then tests
  /// the type that declares it. Suppose MyNode overrides getRegionName: DeclaringType is MyNode,
  /// which is a subclass, so the result is true. If only this class or its bases declare the
  /// method, the result is false, because IsSubclassOf is false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDrawingLinkNode));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX. It wraps the incoming class pointer, calls the virtual queryX
  /// (which reaches the override), and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native callback for isA. It returns the handle of the descriptor that the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom. Every managed exception is caught here, so none crosses back
  /// into native code. The OdError family is passed on as a native OdError, and any other exception
  /// is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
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
  /// Returns the override's enum value to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethodgetType() {
    return (int)getType();
  }

  private bool SwigDirectorMethodgetValidFlag() {
    return getValidFlag();
  }

  /// <summary>
  /// The LPWStr return marshaling hands native code a wide-character string built from the
  /// override's result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// The native wide string arrives already converted to a managed string. Exceptions from the
  /// override are converted in the same way as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
  try {
    setName(strName);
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
  /// Native callback for clone. pRet is a packed native structure, not the node itself. It is
  /// unpacked into the current node pointer and the original slot, and that pointer is wrapped for
  /// the managed ref parameter.
  /// </summary>
  private bool SwigDirectorMethodclone(IntPtr pRet) {
    IntPtr pRet_tmp;
    IntPtr originalpRet_tmp;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pRet, out pRet_tmp, out originalpRet_tmp);
    OdDgLinkNode pRet_wrapper_tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pRet_tmp, true, true);
    try {
      // The override may assign a different node to the ref argument. That change is detected and
      // reported in the finally block.
      return clone(ref pRet_wrapper_tmp);
    } finally {
      // Reads the pointer now held by the ref argument, whether or not the override changed it.
      IntPtr newpRet_tmp = OdDgLinkNode.getCPtr(pRet_wrapper_tmp).Handle;
      // The native update function runs only when the override replaced the node. It receives the
      // original slot and the new pointer, so native code sees the replacement.
      if (pRet_tmp != newpRet_tmp) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(originalpRet_tmp, newpRet_tmp);
      }
      // The packed data is freed on every path, including when the override throws.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  /// <summary>
  /// Native callback for isEqual. It wraps the incoming node pointer and returns the override's
  /// comparison result.
  /// </summary>
  private bool SwigDirectorMethodisEqual(IntPtr pObj) {
    return isEqual(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pObj, true, false));
  }

  /// <summary>
  /// Native callback for getFileName. It returns the result of the override inherited from the file
  /// link base.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFileName() {
    return getFileName();
  }

  /// <summary>
  /// Forwards a file name from native code to the override and converts any exception into a native
  /// error.
  /// </summary>
  private void SwigDirectorMethodsetFileName([MarshalAs(UnmanagedType.LPWStr)] string strFileName) {
  try {
    setFileName(strFileName);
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
  /// Native callback for getFullPath, marshaled as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetFullPath() {
    return getFullPath();
  }

  /// <summary>
  /// Forwards a full path to the override under the same exception conversion as the other setters.
  /// </summary>
  private void SwigDirectorMethodsetFullPath([MarshalAs(UnmanagedType.LPWStr)] string strPath) {
  try {
    setFullPath(strPath);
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
  /// Native callback for setValidFlag. The bool arrives already marshaled and is passed through
  /// unchanged.
  /// </summary>
  private void SwigDirectorMethodsetValidFlag(bool bSet) {
  try {
    setValidFlag(bSet);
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
  /// Native callback for getRelativeFileLinkFlag. It returns the override's flag directly.
  /// </summary>
  private bool SwigDirectorMethodgetRelativeFileLinkFlag() {
    return getRelativeFileLinkFlag();
  }

  /// <summary>
  /// Native callback for setRelativeFileLinkFlag, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetRelativeFileLinkFlag(bool bSet) {
  try {
    setRelativeFileLinkFlag(bSet);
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
  /// Converts the override's model type enum to the int that native code expects.
  /// </summary>
  private int SwigDirectorMethodgetModelType() {
    return (int)getModelType();
  }

  /// <summary>
  /// Casts the native int back to the model type enum before calling the override. Unnamed values
  /// pass through as numbers.
  /// </summary>
  private void SwigDirectorMethodsetModelType(int uType) {
  try {
    setModelType((OdDgModelLinkNode_OdDgModelLinkNodeType)uType);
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
  /// Native callback for getModelTypeName, returned as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelTypeName() {
    return getModelTypeName();
  }

  /// <summary>
  /// Forwards a model type name from native code to the override.
  /// </summary>
  private void SwigDirectorMethodsetModelTypeName([MarshalAs(UnmanagedType.LPWStr)] string strModelTypeName) {
  try {
    setModelTypeName(strModelTypeName);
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
  /// Native callback for getModelName, returned as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetModelName() {
    return getModelName();
  }

  /// <summary>
  /// Forwards a model name to the override. Any failure is reported back to native code instead of
  /// propagating.
  /// </summary>
  private void SwigDirectorMethodsetModelName([MarshalAs(UnmanagedType.LPWStr)] string strModelName) {
  try {
    setModelName(strModelName);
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
  /// Native callback for getExtendedModelTypeName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelTypeName() {
    return getExtendedModelTypeName();
  }

  /// <summary>
  /// Forwards an extended model type name to the override, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetExtendedModelTypeName([MarshalAs(UnmanagedType.LPWStr)] string strTypeName) {
  try {
    setExtendedModelTypeName(strTypeName);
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
  /// Native callback for getExtendedModelMarkUpTypeName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetExtendedModelMarkUpTypeName() {
    return getExtendedModelMarkUpTypeName();
  }

  /// <summary>
  /// Forwards an extended markup type name to the override, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetExtendedModelMarkUpTypeName([MarshalAs(UnmanagedType.LPWStr)] string strTypeName) {
  try {
    setExtendedModelMarkUpTypeName(strTypeName);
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
  /// Converts the override's region type enum to its int value for native code.
  /// </summary>
  private int SwigDirectorMethodgetRegionType() {
    return (int)getRegionType();
  }

  /// <summary>
  /// Casts the native int to the region type enum before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetRegionType(int uType) {
  try {
    setRegionType((OdDgRegionLinkNode_OdDgRegionLinkNodeType)uType);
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
  /// Native callback for getRegionTypeName, returned as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionTypeName() {
    return getRegionTypeName();
  }

  /// <summary>
  /// Forwards a region type name to the override, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetRegionTypeName([MarshalAs(UnmanagedType.LPWStr)] string strRegionTypeName) {
  try {
    setRegionTypeName(strRegionTypeName);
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
  /// Native callback for getRegionName, returned as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionName() {
    return getRegionName();
  }

  /// <summary>
  /// Forwards a region name to the override, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetRegionName([MarshalAs(UnmanagedType.LPWStr)] string strRegionName) {
  try {
    setRegionName(strRegionName);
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
  /// Native callback for getRegionSubType.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionSubType() {
    return getRegionSubType();
  }

  /// <summary>
  /// Forwards a region sub type string to the override, with exception conversion.
  /// </summary>
  private void SwigDirectorMethodsetRegionSubType([MarshalAs(UnmanagedType.LPWStr)] string strTypeName) {
  try {
    setRegionSubType(strTypeName);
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
  /// Native callback for getRegionImage, returned as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetRegionImage() {
    return getRegionImage();
  }

  /// <summary>
  /// Forwards a region image string to the override. It is the last of the 36 callbacks registered
  /// by SwigDirectorConnect.
  /// </summary>
  private void SwigDirectorMethodsetRegionImage([MarshalAs(UnmanagedType.LPWStr)] string strRegionImage) {
  try {
    setRegionImage(strRegionImage);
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
  /// Native callback signatures. Delegate N matches the Nth director method and the Nth argument of
  /// the native connect call. Object arguments travel as raw IntPtr values and are wrapped on the
  /// managed side.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDrawingLinkNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgDrawingLinkNode_1();
  public delegate void SwigDelegateOdDgDrawingLinkNode_2(IntPtr pSource);
  public delegate int SwigDelegateOdDgDrawingLinkNode_3();
  public delegate bool SwigDelegateOdDgDrawingLinkNode_4();
  /// <summary>
  /// Strings cross the boundary as LPWStr, that is, null-terminated UTF-16 pointers, in both return
  /// values and parameters.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_5();
  public delegate void SwigDelegateOdDgDrawingLinkNode_6([MarshalAs(UnmanagedType.LPWStr)] string strName);
  /// <summary>
  /// clone's callback receives a single pointer to packed in-out data, not a node pointer.
  /// SwigDirectorMethodclone unpacks it.
  /// </summary>
  public delegate bool SwigDelegateOdDgDrawingLinkNode_7(IntPtr pRet);
  public delegate bool SwigDelegateOdDgDrawingLinkNode_8(IntPtr pObj);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_9();
  public delegate void SwigDelegateOdDgDrawingLinkNode_10([MarshalAs(UnmanagedType.LPWStr)] string strFileName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_11();
  public delegate void SwigDelegateOdDgDrawingLinkNode_12([MarshalAs(UnmanagedType.LPWStr)] string strPath);
  public delegate void SwigDelegateOdDgDrawingLinkNode_13(bool bSet);
  public delegate bool SwigDelegateOdDgDrawingLinkNode_14();
  public delegate void SwigDelegateOdDgDrawingLinkNode_15(bool bSet);
  public delegate int SwigDelegateOdDgDrawingLinkNode_16();
  /// <summary>
  /// Enum-typed methods use plain int in their callback signatures. The director methods convert to
  /// and from the managed enums.
  /// </summary>
  public delegate void SwigDelegateOdDgDrawingLinkNode_17(int uType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_18();
  public delegate void SwigDelegateOdDgDrawingLinkNode_19([MarshalAs(UnmanagedType.LPWStr)] string strModelTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_20();
  public delegate void SwigDelegateOdDgDrawingLinkNode_21([MarshalAs(UnmanagedType.LPWStr)] string strModelName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_22();
  public delegate void SwigDelegateOdDgDrawingLinkNode_23([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_24();
  public delegate void SwigDelegateOdDgDrawingLinkNode_25([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  public delegate int SwigDelegateOdDgDrawingLinkNode_26();
  public delegate void SwigDelegateOdDgDrawingLinkNode_27(int uType);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_28();
  public delegate void SwigDelegateOdDgDrawingLinkNode_29([MarshalAs(UnmanagedType.LPWStr)] string strRegionTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_30();
  public delegate void SwigDelegateOdDgDrawingLinkNode_31([MarshalAs(UnmanagedType.LPWStr)] string strRegionName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_32();
  public delegate void SwigDelegateOdDgDrawingLinkNode_33([MarshalAs(UnmanagedType.LPWStr)] string strTypeName);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgDrawingLinkNode_34();
  public delegate void SwigDelegateOdDgDrawingLinkNode_35([MarshalAs(UnmanagedType.LPWStr)] string strRegionImage);

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, with index N matching delegate N. If
  /// one of these lists disagrees with a method's real signature, the lookup cannot match that
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(string) };
  /// <summary>
  /// MakeByRefType matches clone's ref parameter. Without it, the lookup would search for a clone
  /// taking OdDgLinkNode by value.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDgLinkNode).MakeByRefType() };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDgLinkNode) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] {  };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDgModelLinkNode_OdDgModelLinkNodeType) };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes22 = new Type[] {  };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes24 = new Type[] {  };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes26 = new Type[] {  };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDgRegionLinkNode_OdDgRegionLinkNodeType) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes30 = new Type[] {  };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes32 = new Type[] {  };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(string) };
}

}
