/*
 * Wraps a native folder node of a link tree for managed code, through the pointer held in
 * swigCPtr. Each public method forwards to one TG_Db_GlobalsPINVOKE entry point and then rethrows
 * any exception the native side left pending. The node carries a name, children of type
 * OdDgLinkNode reached by unsigned index, a set of sheet prefix, suffix, numbering and flag
 * values, a description and a time stamp. The public parameterless constructor also registers
 * callbacks with the native object, so native calls to virtual methods reach overrides in managed
 * subclasses. Only methods that a subclass really overrides get a callback; the SwigDirectorMethod
 * helpers convert native pointers to wrappers, call the managed method and hand results or errors
 * back.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDgLinkNode. The base is built from an upcast pointer, while this class keeps the
/// original pointer in swigCPtr. Both levels therefore address the same native object, each through
/// its own view of it.
/// </summary>
public class OdDgFolderLinkNode : OdDgLinkNode {
  /// <summary>
  /// Native pointer used by every instance call in this class. The pointer constructor sets it and
  /// Dispose resets it to zero. HandleRef keeps this wrapper reachable until each native call that
  /// receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. Unlike the parameterless constructor it never calls
  /// SwigDirectorConnect, so native calls on such an object do not reach managed overrides.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgFolderLinkNode(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base already received the upcast pointer; the unconverted pointer is stored here for
    // this class's own entry points.
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Returns a zero handle for null. A null wrapper passed to any native entry point therefore
  /// arrives as a null pointer instead of failing in managed code first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgFolderLinkNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once and detaches this wrapper from it. The whole sequence
  /// runs under a lock on this instance, so two threads disposing together cannot both reach the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper made with cMemoryOwn false just drops its
        // pointer, and the native object lives on.
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated or re-entrant Dispose cannot
          // delete the same native object a second time.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgFolderLinkNode(swigCPtr);
        }
        // After this the handle is zero, so a later Dispose skips straight to the base. Any
        // instance call made after disposal sends a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs inside the same lock and only after this level has released its
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type and wraps the returned pointer. A null
  /// pObj goes across as a null pointer through getCPtr.
  /// </summary>
  public static OdDgFolderLinkNode cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgFolderLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFolderLinkNode>(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native failures are recorded rather than thrown across the boundary. This check rethrows
    // them as managed exceptions before the result is used, and the same check follows every
    // native call in this class.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the static class descriptor for this type. It needs no instance, unlike isA, which
  /// reports the class of a particular object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // A subclass may override isA and call this base version. In that case the explicitly
    // qualified entry point is used, so native virtual dispatch does not route the call back into
    // the managed override, which would recurse without end. Otherwise the ordinary entry point is
    // enough.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_isASwigExplicitOdDgFolderLinkNode(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_isA(swigCPtr)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same choice as isA: the explicit entry point when a subclass overrides queryX, the
    // ordinary one otherwise. protocolClass is passed as its native pointer, and a null class
    // becomes a null pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_queryXSwigExplicitOdDgFolderLinkNode(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the node through the native factory and wraps the returned pointer, rather than
  /// allocating through new_OdDgFolderLinkNode as the parameterless constructor does.
  /// </summary>
  public static OdDgFolderLinkNode createObject() {
    OdDgFolderLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgFolderLinkNode>(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgLinkNode_OdDgLinkNodeType getType() {
    // The native value arrives as an integer and is cast to the enum. A C# enum cast never fails,
    // so a native value with no matching member still comes back as that raw number.
    OdDgLinkNode_OdDgLinkNodeType ret = (OdDgLinkNode_OdDgLinkNodeType)TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string strName) {
    // The string is marshalled straight through. Managed code does no checking, so any rejection
    // would come from native code through the pending-exception check.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setName(swigCPtr, strName);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getValidFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getValidFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getChildCount() {
    // Read from native code on each call and not cached, so it reflects children added or deleted
    // since the last call.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getChildCount(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDgLinkNode getChild(uint uIndex) {
    // Wraps whatever pointer native code returns for uIndex. Any index checking happens natively
    // and would surface through the pending-exception check below.
    OdDgLinkNode ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getChild(swigCPtr, uIndex), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setChild(uint uIndex, OdDgLinkNode pLinkNode) {
    // Sends pLinkNode's native pointer, so a null pLinkNode reaches native code as a null pointer
    // for that slot.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setChild(swigCPtr, uIndex, OdDgLinkNode.getCPtr(pLinkNode));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addChild(OdDgLinkNode pChild) {
    // The child is passed by native pointer only; this wrapper stores no managed reference to it.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_addChild(swigCPtr, OdDgLinkNode.getCPtr(pChild));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void deleteChild(uint uIndex) {
    // Managed code does no bounds check on uIndex, and nothing here renumbers or caches children.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_deleteChild(swigCPtr, uIndex);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These sheet and description accessors are plain pass-throughs. Each getter reads one native
  /// value on every call, and each setter writes one with no managed validation, so a getter shows
  /// the native object's current state.
  /// </summary>
  public virtual string getSheetIndexPrefix() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetIndexPrefix(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIndexPrefix(string strPrefix) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetIndexPrefix(swigCPtr, strPrefix);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getSheetIndexSuffix() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetIndexSuffix(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIndexSuffix(string strSuffix) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetIndexSuffix(swigCPtr, strSuffix);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getLinkTreeDescription() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getLinkTreeDescription(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLinkTreeDescription(string strDescription) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setLinkTreeDescription(swigCPtr, strDescription);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetStartNumber() {
    // These numbers are uint, so a negative value cannot be stored directly. A caller casting from
    // int gets wraparound in an unchecked context, for example -1 becomes 4294967295.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetStartNumber(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetStartNumber(uint uNumber) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetStartNumber(swigCPtr, uNumber);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetIncrement() {
    uint ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetIncrement(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetIncrement(uint uIncrement) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetIncrement(swigCPtr, uIncrement);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getSheetNumOfDigit() {
    // Like the start number and increment, the digit count is returned exactly as stored natively.
    // Any use of it is left to native code.
    uint ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetNumOfDigit(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetNumOfDigit(uint uNumOfDigit) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetNumOfDigit(swigCPtr, uNumOfDigit);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetAutomaticNamingFlag() {
    // Each flag getter returns one native boolean on every call. None of the flags is derived from
    // another in managed code.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetAutomaticNamingFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetAutomaticNamingFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetAutomaticNamingFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetLeadingZeroFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetLeadingZeroFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetLeadingZeroFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetLeadingZeroFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getSheetNamingRuleOfParentFlag() {
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getSheetNamingRuleOfParentFlag(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSheetNamingRuleOfParentFlag(bool bSet) {
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setSheetNamingRuleOfParentFlag(swigCPtr, bSet);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp getLastModifiedTime() {
    // Native code returns a time stamp pointer, and the new OdTimeStamp wrapper is built with true
    // as its second argument. setLastModifiedTime's callback passes false in the same position.
    QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp ret = new QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp(TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getLastModifiedTime(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLastModifiedTime(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp uTime) {
    // Only the time stamp's native pointer is handed over. A null uTime reaches native code as a
    // null pointer.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_setLastModifiedTime(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(uTime));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native clone may replace the node that pRet points to, so the native pointer is passed by
  /// reference and pRet is brought back in line afterwards.
  /// </summary>
  public virtual bool clone(ref OdDgLinkNode pRet) {
    // A null pRet starts as a zero pointer; otherwise the call starts from pRet's current native
    // object.
    IntPtr cPtrpRet = (pRet == null) ? IntPtr.Zero : OdDgLinkNode.getCPtr(pRet).Handle;
    // The starting pointer is kept so that, after the call, an unchanged pointer can be told apart
    // from a newly created one.
    IntPtr originalCptrPRet = cPtrpRet;
    try {
      bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_clone(swigCPtr, ref cPtrpRet);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // If the pointer is zero, pRet becomes null; if it changed, a new wrapper is made; if it is
      // the same, the caller's wrapper stays. Example: pRet null, so the start is 0; native code
      // writes pointer X; X differs from 0, so pRet becomes a wrapper for X.
      if (cPtrpRet == IntPtr.Zero)
        pRet = null;
      else if (cPtrpRet != originalCptrPRet)
        pRet = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(cPtrpRet, true, true);
    }
  }

  public virtual bool isEqual(OdDgLinkNode pObj) {
    // Equality is decided natively on pObj's pointer, not by comparing managed references. A null
    // pObj is sent as a null pointer.
    bool ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_isEqual(swigCPtr, OdDgLinkNode.getCPtr(pObj));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed by raw pointer, so native code can be asked for an object's real class name
  /// without any wrapper of this type.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Allocates a native object owned by this wrapper, then hooks up callbacks. The chained
  /// constructor has already set swigCPtr, which SwigDirectorConnect needs before it can register
  /// anything.
  /// </summary>
  public OdDgFolderLinkNode() : this(TG_Db_GlobalsPINVOKE.new_OdDgFolderLinkNode(), true) {
    // A failed allocation throws here, before any callback is connected to a native object that
    // does not exist.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Connecting callbacks is done only by this constructor. Wrappers built from an existing
    // pointer never route native virtual calls into managed overrides.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after its callbacks are registered, while the
    // delegates already sit in this wrapper's fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // GetCurrentTransaction is called for its effect; the returned value is not kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds one callback for each virtual method that a managed subclass overrides and registers
  /// the whole set with the native object. For an object of exactly this type no override is found,
  /// so every field stays null and native calls use the native implementations.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter-type array, so the exact overload is
    // tested. Index N links name, types, delegate type and field.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgFolderLinkNode_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgFolderLinkNode_1(SwigDirectorMethodisA);
    // copyFrom is not declared in this class; the check still finds a version declared in a
    // subclass.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgFolderLinkNode_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgFolderLinkNode_3(SwigDirectorMethodgetType);
    if (SwigDerivedClassHasMethod("getValidFlag", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgFolderLinkNode_4(SwigDirectorMethodgetValidFlag);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgFolderLinkNode_5(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgFolderLinkNode_6(SwigDirectorMethodsetName);
    // clone is matched through a by-reference parameter type, because its managed signature takes
    // ref OdDgLinkNode.
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgFolderLinkNode_7(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("isEqual", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgFolderLinkNode_8(SwigDirectorMethodisEqual);
    if (SwigDerivedClassHasMethod("getChildCount", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgFolderLinkNode_9(SwigDirectorMethodgetChildCount);
    if (SwigDerivedClassHasMethod("getChild", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgFolderLinkNode_10(SwigDirectorMethodgetChild);
    if (SwigDerivedClassHasMethod("setChild", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgFolderLinkNode_11(SwigDirectorMethodsetChild);
    if (SwigDerivedClassHasMethod("addChild", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgFolderLinkNode_12(SwigDirectorMethodaddChild);
    if (SwigDerivedClassHasMethod("deleteChild", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgFolderLinkNode_13(SwigDirectorMethoddeleteChild);
    if (SwigDerivedClassHasMethod("getSheetIndexPrefix", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgFolderLinkNode_14(SwigDirectorMethodgetSheetIndexPrefix);
    if (SwigDerivedClassHasMethod("setSheetIndexPrefix", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgFolderLinkNode_15(SwigDirectorMethodsetSheetIndexPrefix);
    if (SwigDerivedClassHasMethod("getSheetIndexSuffix", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgFolderLinkNode_16(SwigDirectorMethodgetSheetIndexSuffix);
    if (SwigDerivedClassHasMethod("setSheetIndexSuffix", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgFolderLinkNode_17(SwigDirectorMethodsetSheetIndexSuffix);
    if (SwigDerivedClassHasMethod("getLinkTreeDescription", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgFolderLinkNode_18(SwigDirectorMethodgetLinkTreeDescription);
    if (SwigDerivedClassHasMethod("setLinkTreeDescription", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgFolderLinkNode_19(SwigDirectorMethodsetLinkTreeDescription);
    if (SwigDerivedClassHasMethod("getSheetStartNumber", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgFolderLinkNode_20(SwigDirectorMethodgetSheetStartNumber);
    if (SwigDerivedClassHasMethod("setSheetStartNumber", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgFolderLinkNode_21(SwigDirectorMethodsetSheetStartNumber);
    if (SwigDerivedClassHasMethod("getSheetIncrement", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgFolderLinkNode_22(SwigDirectorMethodgetSheetIncrement);
    if (SwigDerivedClassHasMethod("setSheetIncrement", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgFolderLinkNode_23(SwigDirectorMethodsetSheetIncrement);
    if (SwigDerivedClassHasMethod("getSheetNumOfDigit", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgFolderLinkNode_24(SwigDirectorMethodgetSheetNumOfDigit);
    if (SwigDerivedClassHasMethod("setSheetNumOfDigit", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDgFolderLinkNode_25(SwigDirectorMethodsetSheetNumOfDigit);
    if (SwigDerivedClassHasMethod("getSheetAutomaticNamingFlag", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDgFolderLinkNode_26(SwigDirectorMethodgetSheetAutomaticNamingFlag);
    if (SwigDerivedClassHasMethod("setSheetAutomaticNamingFlag", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDgFolderLinkNode_27(SwigDirectorMethodsetSheetAutomaticNamingFlag);
    if (SwigDerivedClassHasMethod("getSheetLeadingZeroFlag", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDgFolderLinkNode_28(SwigDirectorMethodgetSheetLeadingZeroFlag);
    if (SwigDerivedClassHasMethod("setSheetLeadingZeroFlag", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDgFolderLinkNode_29(SwigDirectorMethodsetSheetLeadingZeroFlag);
    if (SwigDerivedClassHasMethod("getSheetNamingRuleOfParentFlag", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDgFolderLinkNode_30(SwigDirectorMethodgetSheetNamingRuleOfParentFlag);
    if (SwigDerivedClassHasMethod("setSheetNamingRuleOfParentFlag", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDgFolderLinkNode_31(SwigDirectorMethodsetSheetNamingRuleOfParentFlag);
    if (SwigDerivedClassHasMethod("getLastModifiedTime", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDgFolderLinkNode_32(SwigDirectorMethodgetLastModifiedTime);
    if (SwigDerivedClassHasMethod("setLastModifiedTime", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDgFolderLinkNode_33(SwigDirectorMethodsetLastModifiedTime);
    // All 34 fields are passed in one fixed order, the same order as the numbered delegate types.
    // Fields left null tell native code that no override exists for that slot.
    TG_Db_GlobalsPINVOKE.OdDgFolderLinkNode_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33);
  }

  /// <summary>
  /// Reflection searches public and non-public instance methods with exactly the given parameter
  /// types, including inherited ones.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDgFolderLinkNode itself. A method declared here or in a base
    // class gives false; an override declared in any subclass gives true. Example: a subclass
    // overriding getName makes the check for getName true.
    return (methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgFolderLinkNode)));
  }


  /// <summary>
  /// Each delegate type matches one native callback signature. Wrapped objects travel as IntPtr,
  /// the node type enum as int, and strings as UTF-16 through LPWStr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgFolderLinkNode_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgFolderLinkNode_1();
  public delegate void SwigDelegateOdDgFolderLinkNode_2(IntPtr pSource);
  /// <summary>
  /// The enum result goes out as int, matching how getType casts the native integer back to the
  /// enum.
  /// </summary>
  public delegate int SwigDelegateOdDgFolderLinkNode_3();
  public delegate bool SwigDelegateOdDgFolderLinkNode_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderLinkNode_5();
  public delegate void SwigDelegateOdDgFolderLinkNode_6([MarshalAs(UnmanagedType.LPWStr)] string strName);
  /// <summary>
  /// clone's callback gets a single packed pointer. SwigDirectorMethodclone unpacks it into the
  /// current object pointer and an update function.
  /// </summary>
  public delegate bool SwigDelegateOdDgFolderLinkNode_7(IntPtr pRet);
  public delegate bool SwigDelegateOdDgFolderLinkNode_8(IntPtr pObj);
  public delegate uint SwigDelegateOdDgFolderLinkNode_9();
  public delegate IntPtr SwigDelegateOdDgFolderLinkNode_10(uint uIndex);
  public delegate void SwigDelegateOdDgFolderLinkNode_11(uint uIndex, IntPtr pLinkNode);
  public delegate void SwigDelegateOdDgFolderLinkNode_12(IntPtr pChild);
  public delegate void SwigDelegateOdDgFolderLinkNode_13(uint uIndex);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderLinkNode_14();
  public delegate void SwigDelegateOdDgFolderLinkNode_15([MarshalAs(UnmanagedType.LPWStr)] string strPrefix);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderLinkNode_16();
  public delegate void SwigDelegateOdDgFolderLinkNode_17([MarshalAs(UnmanagedType.LPWStr)] string strSuffix);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgFolderLinkNode_18();
  public delegate void SwigDelegateOdDgFolderLinkNode_19([MarshalAs(UnmanagedType.LPWStr)] string strDescription);
  public delegate uint SwigDelegateOdDgFolderLinkNode_20();
  public delegate void SwigDelegateOdDgFolderLinkNode_21(uint uNumber);
  public delegate uint SwigDelegateOdDgFolderLinkNode_22();
  public delegate void SwigDelegateOdDgFolderLinkNode_23(uint uIncrement);
  public delegate uint SwigDelegateOdDgFolderLinkNode_24();
  public delegate void SwigDelegateOdDgFolderLinkNode_25(uint uNumOfDigit);
  public delegate bool SwigDelegateOdDgFolderLinkNode_26();
  public delegate void SwigDelegateOdDgFolderLinkNode_27(bool bSet);
  public delegate bool SwigDelegateOdDgFolderLinkNode_28();
  public delegate void SwigDelegateOdDgFolderLinkNode_29(bool bSet);
  public delegate bool SwigDelegateOdDgFolderLinkNode_30();
  public delegate void SwigDelegateOdDgFolderLinkNode_31(bool bSet);
  /// <summary>
  /// The time stamp is handed to native code as a bare pointer, taken from the wrapper that the
  /// override returns.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgFolderLinkNode_32();
  public delegate void SwigDelegateOdDgFolderLinkNode_33(IntPtr uTime);

  /// <summary>
  /// Parameter-type arrays for the reflection lookups. Entry N belongs to delegate type N and field
  /// swigDelegateN; an empty array means the method takes no arguments.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// MakeByRefType matches clone's ref parameter. A plain OdDgLinkNode type would not find that
  /// method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(OdDgLinkNode).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdDgLinkNode) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(uint), typeof(OdDgLinkNode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(OdDgLinkNode) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(uint) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp) };
  /// <summary>
  /// Delegates are kept in instance fields so they live as long as this wrapper. Native code holds
  /// only function pointers, and these do not stop the garbage collector from reclaiming a
  /// delegate.
  /// </summary>
  private SwigDelegateOdDgFolderLinkNode_0 swigDelegate0;
  private SwigDelegateOdDgFolderLinkNode_1 swigDelegate1;
  private SwigDelegateOdDgFolderLinkNode_2 swigDelegate2;
  private SwigDelegateOdDgFolderLinkNode_3 swigDelegate3;
  private SwigDelegateOdDgFolderLinkNode_4 swigDelegate4;
  private SwigDelegateOdDgFolderLinkNode_5 swigDelegate5;
  private SwigDelegateOdDgFolderLinkNode_6 swigDelegate6;
  private SwigDelegateOdDgFolderLinkNode_7 swigDelegate7;
  private SwigDelegateOdDgFolderLinkNode_8 swigDelegate8;
  private SwigDelegateOdDgFolderLinkNode_9 swigDelegate9;
  private SwigDelegateOdDgFolderLinkNode_10 swigDelegate10;
  private SwigDelegateOdDgFolderLinkNode_11 swigDelegate11;
  private SwigDelegateOdDgFolderLinkNode_12 swigDelegate12;
  private SwigDelegateOdDgFolderLinkNode_13 swigDelegate13;
  private SwigDelegateOdDgFolderLinkNode_14 swigDelegate14;
  private SwigDelegateOdDgFolderLinkNode_15 swigDelegate15;
  private SwigDelegateOdDgFolderLinkNode_16 swigDelegate16;
  private SwigDelegateOdDgFolderLinkNode_17 swigDelegate17;
  private SwigDelegateOdDgFolderLinkNode_18 swigDelegate18;
  private SwigDelegateOdDgFolderLinkNode_19 swigDelegate19;
  private SwigDelegateOdDgFolderLinkNode_20 swigDelegate20;
  private SwigDelegateOdDgFolderLinkNode_21 swigDelegate21;
  private SwigDelegateOdDgFolderLinkNode_22 swigDelegate22;
  private SwigDelegateOdDgFolderLinkNode_23 swigDelegate23;
  private SwigDelegateOdDgFolderLinkNode_24 swigDelegate24;
  private SwigDelegateOdDgFolderLinkNode_25 swigDelegate25;
  private SwigDelegateOdDgFolderLinkNode_26 swigDelegate26;
  private SwigDelegateOdDgFolderLinkNode_27 swigDelegate27;
  private SwigDelegateOdDgFolderLinkNode_28 swigDelegate28;
  private SwigDelegateOdDgFolderLinkNode_29 swigDelegate29;
  private SwigDelegateOdDgFolderLinkNode_30 swigDelegate30;
  private SwigDelegateOdDgFolderLinkNode_31 swigDelegate31;
  private SwigDelegateOdDgFolderLinkNode_32 swigDelegate32;
  private SwigDelegateOdDgFolderLinkNode_33 swigDelegate33;

  /// <summary>
  /// Wraps the incoming class pointer, calls the managed queryX override and returns the result's
  /// pointer. A null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the native pointer of the class descriptor reported by the managed isA override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The source object is wrapped and passed to whichever copyFrom the runtime type provides.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodgetType() {
    // Converts the override's enum result to the int that the native signature expects.
    return (int)getType();
  }

  private bool SwigDirectorMethodgetValidFlag() {
    // Getter callbacks like this one have no try block, so an exception thrown by an override
    // leaves through the callback as it is.
    return getValidFlag();
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    // The returned string is marshalled back to native code as UTF-16 through the return
    // attribute.
    return getName();
  }

  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string strName) {
    try {
      // Setter callbacks wrap the override in the same chain of catches as copyFrom, so no managed
      // exception escapes into native code.
      setName(strName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Lets a managed clone override replace the native object behind the caller's by-reference
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodclone(IntPtr pRet) {
    IntPtr pRetCPtr;
    IntPtr updatePRetPtr;
    // Splits the packed argument into the current object pointer and the function that writes a
    // new pointer back to the native caller.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(pRet, out pRetCPtr, out updatePRetPtr);
    // The current object is wrapped so the override receives it as a ref OdDgLinkNode, just as
    // managed callers of clone do.
    OdDgLinkNode pRetCppObject = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pRetCPtr, true, true);
    try {
      return clone(ref pRetCppObject);
    } finally {
      // Runs even if the override throws. A null result gives a zero pointer here through getCPtr.
      IntPtr cPtrpRet = OdDgLinkNode.getCPtr(pRetCppObject).Handle;
      // The native caller is told only when the pointer changed. Example: it starts as A, the
      // override assigns a node at B, and B differs from A, so B is written back; if it stays A,
      // nothing is written.
      if (pRetCPtr != cPtrpRet)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(updatePRetPtr, cPtrpRet);
      // The packed data is freed on every path, whether or not the pointer changed.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(pRet);
    }
  }

  private bool SwigDirectorMethodisEqual(IntPtr pObj) {
    // The incoming pointer is wrapped before the managed isEqual override compares against it.
    return isEqual(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pObj, true, false));
  }

  private uint SwigDirectorMethodgetChildCount() {
    return getChildCount();
  }

  private IntPtr SwigDirectorMethodgetChild(uint uIndex) {
    // The child returned by the override goes back as its native pointer; a null child becomes
    // zero.
    return OdDgLinkNode.getCPtr(getChild(uIndex)).Handle;
  }

  private void SwigDirectorMethodsetChild(uint uIndex, IntPtr pLinkNode) {
    try {
      // The incoming node pointer is wrapped so the managed setChild override receives a wrapper,
      // not a raw pointer.
      setChild(uIndex, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pLinkNode, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodaddChild(IntPtr pChild) {
    try {
      // Same wrapping as setChild, then the managed addChild override is called.
      addChild(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgLinkNode>(pChild, true, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoddeleteChild(uint uIndex) {
    try {
      // uIndex is passed unchanged; any index handling is left to the override.
      deleteChild(uIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSheetIndexPrefix() {
    return getSheetIndexPrefix();
  }

  private void SwigDirectorMethodsetSheetIndexPrefix([MarshalAs(UnmanagedType.LPWStr)] string strPrefix) {
    try {
      // The string arrives already converted from UTF-16 by the parameter attribute.
      setSheetIndexPrefix(strPrefix);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSheetIndexSuffix() {
    return getSheetIndexSuffix();
  }

  private void SwigDirectorMethodsetSheetIndexSuffix([MarshalAs(UnmanagedType.LPWStr)] string strSuffix) {
    try {
      setSheetIndexSuffix(strSuffix);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetLinkTreeDescription() {
    return getLinkTreeDescription();
  }

  private void SwigDirectorMethodsetLinkTreeDescription([MarshalAs(UnmanagedType.LPWStr)] string strDescription) {
    try {
      setLinkTreeDescription(strDescription);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodgetSheetStartNumber() {
    return getSheetStartNumber();
  }

  private void SwigDirectorMethodsetSheetStartNumber(uint uNumber) {
    try {
      // Numeric setter callbacks pass the value through unchanged and use the shared catch chain.
      setSheetStartNumber(uNumber);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodgetSheetIncrement() {
    return getSheetIncrement();
  }

  private void SwigDirectorMethodsetSheetIncrement(uint uIncrement) {
    try {
      setSheetIncrement(uIncrement);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodgetSheetNumOfDigit() {
    return getSheetNumOfDigit();
  }

  private void SwigDirectorMethodsetSheetNumOfDigit(uint uNumOfDigit) {
    try {
      setSheetNumOfDigit(uNumOfDigit);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetSheetAutomaticNamingFlag() {
    return getSheetAutomaticNamingFlag();
  }

  private void SwigDirectorMethodsetSheetAutomaticNamingFlag(bool bSet) {
    try {
      setSheetAutomaticNamingFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetSheetLeadingZeroFlag() {
    return getSheetLeadingZeroFlag();
  }

  private void SwigDirectorMethodsetSheetLeadingZeroFlag(bool bSet) {
    try {
      setSheetLeadingZeroFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodgetSheetNamingRuleOfParentFlag() {
    return getSheetNamingRuleOfParentFlag();
  }

  private void SwigDirectorMethodsetSheetNamingRuleOfParentFlag(bool bSet) {
    try {
      setSheetNamingRuleOfParentFlag(bSet);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgetLastModifiedTime() {
    // A lambda wraps the body because every catch must end in a throw or a return for the function
    // to compile. Each handler first hands the error to native code, then rethrows.
    System.Func<System.IntPtr> invoke = () => {
      try {
        // The override's time stamp goes back as its native pointer.
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(getLastModifiedTime());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        // Reached only if the native helper returns. The rethrow ends this path so the lambda
        // never falls off without a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
        TG_Db_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (System.Exception ex){
        TG_Db_Globals.throw_native_exception_string(ex.ToString());
        throw ex;
      }
    };
    return invoke();
  }

  private void SwigDirectorMethodsetLastModifiedTime(IntPtr uTime) {
    try {
      // The incoming native time stamp is wrapped with false as its second argument, unlike the
      // true used when getLastModifiedTime wraps a native result.
      setLastModifiedTime(new QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp(uTime , false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex){
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex){
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

}

}
