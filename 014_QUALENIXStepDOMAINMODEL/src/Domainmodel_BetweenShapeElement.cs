/*
 * Wraps a native object for .NET, exposing its start and end feature sets and attribute access;
 * each method forwards to a DOMAINMODEL_GlobalsPINVOKE entry point with the stored native handle,
 * then turns any pending native error into a .NET exception. Instances come from createObject or
 * cast, or from the public parameterless constructor, which also connects callback delegates so
 * that native virtual calls can reach methods overridden in .NET subclasses.
 * SwigDerivedClassHasMethod decides by reflection, using the static parameter-type arrays, whether
 * a subclass overrides a given virtual. That one test picks the native entry point in the
 * overrides here and decides which callback delegates get registered. Dispose releases the native
 * object only while this wrapper owns it, and the callbacks hand .NET exceptions back to native
 * code through SwigDirectorMethod_throwNativeDotNetException_.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;

public class Domainmodel_BetweenShapeElement : Domainmodel_ContinuousShapeElement {
  /// <summary>
  /// Native pointer of this object as its own type, kept apart from the upcast pointer given to the
  /// base constructor; Dispose zeroes it, so later getCPtr calls yield a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native virtual: slot N pairs with swigMethodTypesN and
  /// delegate type _N. Keeping them in fields stops the garbage collector from reclaiming them
  /// while native code still holds their function pointers; slots for methods a subclass does not
  /// override stay null.
  /// </summary>
  SwigDelegateDomainmodel_BetweenShapeElement_0 swigDelegate0;
  SwigDelegateDomainmodel_BetweenShapeElement_1 swigDelegate1;
  SwigDelegateDomainmodel_BetweenShapeElement_2 swigDelegate2;
  SwigDelegateDomainmodel_BetweenShapeElement_3 swigDelegate3;
  SwigDelegateDomainmodel_BetweenShapeElement_4 swigDelegate4;
  SwigDelegateDomainmodel_BetweenShapeElement_5 swigDelegate5;
  SwigDelegateDomainmodel_BetweenShapeElement_6 swigDelegate6;
  SwigDelegateDomainmodel_BetweenShapeElement_7 swigDelegate7;
  SwigDelegateDomainmodel_BetweenShapeElement_8 swigDelegate8;
  SwigDelegateDomainmodel_BetweenShapeElement_9 swigDelegate9;
  SwigDelegateDomainmodel_BetweenShapeElement_10 swigDelegate10;
  SwigDelegateDomainmodel_BetweenShapeElement_11 swigDelegate11;
  SwigDelegateDomainmodel_BetweenShapeElement_12 swigDelegate12;
  SwigDelegateDomainmodel_BetweenShapeElement_13 swigDelegate13;
  SwigDelegateDomainmodel_BetweenShapeElement_14 swigDelegate14;
  SwigDelegateDomainmodel_BetweenShapeElement_15 swigDelegate15;
  SwigDelegateDomainmodel_BetweenShapeElement_16 swigDelegate16;
  SwigDelegateDomainmodel_BetweenShapeElement_17 swigDelegate17;
  SwigDelegateDomainmodel_BetweenShapeElement_18 swigDelegate18;
  SwigDelegateDomainmodel_BetweenShapeElement_19 swigDelegate19;
  SwigDelegateDomainmodel_BetweenShapeElement_20 swigDelegate20;
  SwigDelegateDomainmodel_BetweenShapeElement_21 swigDelegate21;
  SwigDelegateDomainmodel_BetweenShapeElement_22 swigDelegate22;
  SwigDelegateDomainmodel_BetweenShapeElement_23 swigDelegate23;
  SwigDelegateDomainmodel_BetweenShapeElement_24 swigDelegate24;
  SwigDelegateDomainmodel_BetweenShapeElement_25 swigDelegate25;
  SwigDelegateDomainmodel_BetweenShapeElement_26 swigDelegate26;
  SwigDelegateDomainmodel_BetweenShapeElement_27 swigDelegate27;
  SwigDelegateDomainmodel_BetweenShapeElement_28 swigDelegate28;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BetweenShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BetweenShapeElement obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on this instance keeps two concurrent Dispose calls from both passing the ownership
    // test.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so a repeated Dispose sees false and
        // deletes nothing; a wrapper built with cMemoryOwn false never deletes.
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BetweenShapeElement(swigCPtr);
      }
      // The handle is reset even when the object was not owned, so afterwards this wrapper only
      // ever hands out a zero handle.
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      // Base disposal runs last, after this class has dropped its own pointer.
      base.Dispose(disposing);
    }
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor of this type itself, not of a particular instance; isA asks one
    // instance for its actual class.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_desc(), false, true);
    // Native errors are recorded as pending instead of crossing the boundary; checking right after
    // each native call rethrows them here as .NET exceptions.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Empty parameter list for the lookup of isA(); index 1 also selects swigDelegate1.
  /// </summary>
  static  readonly Type[] swigMethodTypes1 = new Type[] { };
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit native entry is called so that this class's native
    // implementation runs; the plain entry dispatches virtually and could come back through the
    // callback to the override. A plain instance uses the plain entry.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_isASwigExplicitDomainmodel_BetweenShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signature of queryX(OdRxClass); index 0 also selects swigDelegate0.
  /// </summary>
  static  readonly Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice between the explicit and the virtual entry as in isA; protocolClass crosses as
    // its native pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_queryXSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static call: only the entity's native pointer is passed, so no instance of this class is
    // needed.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_BetweenShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native object inside the given model and wraps it. The second GetRXObject
    // argument is true here, as in cast and the parameterless createObject, while lookups such as
    // isA pass false.
    QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_BetweenShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks the native side to convert pObj to this type and wraps whatever pointer comes back.
    QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getEndFeatures(QUALENIX.Sdai.sdai.OdDAIObjectIds EndFeatures) {
    // Fills the caller's collection instead of returning one. Only the raw handle of EndFeatures
    // is passed, so the caller must keep that object alive for the duration of the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getEndFeatures(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(EndFeatures).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId endFeatures() {
    // Wraps the native set with ownership flag false, the same flag that getAttr gives OdRxValue
    // for a value it does not own.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_endFeatures(swigCPtr), false);
    return ret;
  }

  public void getStartFeatures(QUALENIX.Sdai.sdai.OdDAIObjectIds StartFeatures) {
    // Counterpart of getEndFeatures for the start features, with the same raw-handle passing.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getStartFeatures(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(StartFeatures).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId startFeatures() {
    // Counterpart of endFeatures, wrapped with ownership flag false as well.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_startFeatures(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Signature of getAttr(string); index 17 links it to swigDelegate17.
  /// </summary>
  static  readonly Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The result wraps the native value without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getAttrSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static  readonly Type[] swigMethodTypes16 = new Type[] { };
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Returns the entity definition for this instance's type, using the same override test as isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getInstanceTypeSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static  readonly Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // The bool is the native result; a native error does not turn into false here but is thrown by
    // the pending check on the next line.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_putAttrSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static  readonly Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  public override bool testAttr(string explicitAttrName) {
    // The override test here uses the string signature; the OdDAI_Attribute overload of testAttr
    // appears in this file only as callback 19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_testAttrSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static  readonly Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  public override void unsetAttr(string explicitAttrName) {
    // There is no result, so the override test only chooses which native entry to call.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_unsetAttrSwigExplicitDomainmodel_BetweenShapeElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static  string getRealClassName(global::System.IntPtr ptr) {
    // Static and takes a raw pointer, so it needs neither swigCPtr nor an existing wrapper for
    // that pointer.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_BetweenShapeElement createObject() {
    // Native factory without a model. Unlike the parameterless constructor, this path does not
    // itself call SwigDirectorConnect.
    QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_BetweenShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then checks for a pending error before
  /// connecting callbacks, so a failed creation throws before any delegate is registered.
  /// </summary>
  public Domainmodel_BetweenShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BetweenShapeElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run after this() has stored swigCPtr, because the connect call hands that handle
    // to native code.
    SwigDirectorConnect();
    // Passes this object to DelegateHolder once the delegates exist.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Remaining signature arrays, each paired with swigDelegateN of the same index. Overloads that
  /// share a name are told apart only by these arrays: 12 and 13 separate isInstanceOf(string) from
  /// isInstanceOf(OdDAI_Entity).
  /// </summary>
  static  readonly Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static  readonly Type[] swigMethodTypes3 = new Type[] { };
  static  readonly Type[] swigMethodTypes4 = new Type[] { };
  static  readonly Type[] swigMethodTypes5 = new Type[] { };
  static  readonly Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static  readonly Type[] swigMethodTypes7 = new Type[] { };
  static  readonly Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static  readonly Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static  readonly Type[] swigMethodTypes10 = new Type[] { };
  static  readonly Type[] swigMethodTypes11 = new Type[] { };
  static  readonly Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  static  readonly Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static  readonly Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  static  readonly Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static  readonly Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static  readonly Type[] swigMethodTypes20 = new Type[] { };
  static  readonly Type[] swigMethodTypes21 = new Type[] { };
  static  readonly Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static  readonly Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static  readonly Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static  readonly Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static  readonly Type[] swigMethodTypes28 = new Type[] { };

  /// <summary>
  /// A delegate is built only for a virtual that a subclass overrides, so for a plain instance
  /// every slot stays null. All 29 slots are then passed to native code by position, so the
  /// argument order of the connect call must follow the delegate numbering.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BetweenShapeElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BetweenShapeElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BetweenShapeElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BetweenShapeElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BetweenShapeElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BetweenShapeElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BetweenShapeElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BetweenShapeElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BetweenShapeElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BetweenShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BetweenShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BetweenShapeElement_11(SwigDirectorMethodowningModel);
    // Each overload is tested with its own signature and gets its own slot: overriding only the
    // string form sets swigDelegate12 and leaves swigDelegate13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BetweenShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BetweenShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BetweenShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BetweenShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BetweenShapeElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BetweenShapeElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BetweenShapeElement_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BetweenShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BetweenShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BetweenShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BetweenShapeElement_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BetweenShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BetweenShapeElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BetweenShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BetweenShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BetweenShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BetweenShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Called even when every slot is null; the fields keep the delegates reachable for as long as
    // this wrapper lives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BetweenShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type with exactly these
    // parameter types, so an overload with other parameters does not match.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so only a method declared in a type derived
    // from it counts. For a class Foo that derives from this one and overrides isA, DeclaringType
    // is Foo and the result is true; on a plain instance DeclaringType is this class or a base,
    // giving false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BetweenShapeElement));
    return hasDerivedMethod;
  }

/// <summary>
/// Callback signatures as native code sees them: objects cross as raw pointers, text as string, and
/// number N matches its slot in the connect call.
/// </summary>
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_0(global::System.IntPtr protocolClass);
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_1();
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_2(global::System.IntPtr pSource);
public delegate int SwigDelegateDomainmodel_BetweenShapeElement_3();
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_4();
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_5();
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_6(global::System.IntPtr pGsNode);
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_7();
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_8(global::System.IntPtr arg0);
public delegate uint SwigDelegateDomainmodel_BetweenShapeElement_9(global::System.IntPtr vd);
public delegate uint SwigDelegateDomainmodel_BetweenShapeElement_10();
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_11();
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_12(string entityName);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_13(global::System.IntPtr entityDef);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_14(string entityName);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_15(global::System.IntPtr entityDef);
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_16();
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_17(string attrName);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_18(string explicitAttrName);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_19(global::System.IntPtr attribute);
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_20();
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_21();
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_22(string explicitAttrName, global::System.IntPtr val);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_24(string explicitAttrName);
public delegate int SwigDelegateDomainmodel_BetweenShapeElement_25(global::System.IntPtr otherInstance);
public delegate void SwigDelegateDomainmodel_BetweenShapeElement_26(global::System.IntPtr otherInstance);
public delegate bool SwigDelegateDomainmodel_BetweenShapeElement_27(global::System.IntPtr otherInstance);
public delegate global::System.IntPtr SwigDelegateDomainmodel_BetweenShapeElement_28();

  /// <summary>
  /// Reports a managed exception to native code by the first type that matches, in this order, so
  /// OdEdEmptyInput and OdEdOtherInput are tested before OdError; any other exception goes as its
  /// ToString text, which carries its type, message and stack trace.
  /// </summary>
  void SwigDirectorMethod_throwNativeDotNetException_(System.Exception e)
  {
    if (e is QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput)
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput)e);
    else if (e is QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput)
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput)e);
    else if (e is QUALENIX.Kernel.TD_RootIntegrated.OdError)
      DOMAINMODEL_Globals.throw_native_OdError((QUALENIX.Kernel.TD_RootIntegrated.OdError)e);
    else
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  }

  /// <summary>
  /// Called from native code: wraps the raw protocolClass pointer without taking ownership, runs
  /// the virtual queryX so that the override answers, and returns the raw handle of the result.
  /// There is no try block here, unlike copyFrom.
  /// </summary>
  global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  global::System.IntPtr SwigDirectorMethodisA() {
    // The virtual call runs the subclass's isA, and its descriptor goes back as a raw pointer.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    // Any exception from the override is caught and forwarded to native code instead of leaving
    // this callback.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  int SwigDirectorMethoddrawableType() {
    // The result is cast to int to match delegate 3.
    return (int)this.drawableType();
  }

  /// <summary>
  /// Returns the override's bool unchanged.
  /// </summary>
  bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  global::System.IntPtr SwigDirectorMethodid() {
    // The lambda lets a callback that returns a value still use try/catch: the catch forwards the
    // exception and then rethrows it, so the lambda never ends without a value.
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
      } catch (System.Exception e) {
        SwigDirectorMethod_throwNativeDotNetException_(e);
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the raw cache pointer and forwards exceptions, the same way copyFrom does.
  /// </summary>
  void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache object the override reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer for the override; exceptions are forwarded as in copyFrom.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The wrapped vd goes to the override, and its uint flags return unchanged.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  uint SwigDirectorMethodsubRegenSupportFlags() {
    // The flags come straight from the override, with no conversion.
    return this.subRegenSupportFlags();
  }

  global::System.IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model the override reports as owner.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The name passes through as a string, with no pointer wrapping.
    return this.isInstanceOf(entityName);
  }

  bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    // Wraps the native entity definition before calling the override, giving callback 13 its own
    // path separate from the string overload.
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String form of isKindOf, kept apart from the definition form by its own slot 14.
    return this.isKindOf(entityName);
  }

  bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    // Pointer form of isKindOf, wrapped without ownership like the other lookups.
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition from the override, which may itself take the
    // explicit native path shown in getInstanceType.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same lambda pattern as id; the handle returned is that of the OdRxValue produced by the
    // override.
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
      } catch (System.Exception e) {
        SwigDirectorMethod_throwNativeDotNetException_(e);
        throw e;
      }
    }).Invoke();
  }

  bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload needs no conversion in either direction.
    return this.testAttr(explicitAttrName);
  }

  bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    // Unlike most callbacks here, the second GetRXObject argument is true for the attribute, as in
    // putAttr__SWIG_1.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  void SwigDirectorMethodsetInverseCounterParts() {
    // With no parameters or result, the only conversion is forwarding exceptions to native code.
    try {
      this.setInverseCounterParts();
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  void SwigDirectorMethodresetInverseCounterParts() {
    // Same exception forwarding as setInverseCounterParts.
    try {
      this.resetInverseCounterParts();
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    // Wraps val with ownership flag false, so the managed OdRxValue does not take over the native
    // value passed in.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    // Both arguments are wrapped: the attribute with true as the second GetRXObject argument, and
    // the value without ownership.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // Exceptions from the override are forwarded instead of escaping into native code.
    try {
      this.unsetAttr(explicitAttrName);
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    // The comparison result is cast to int to match delegate 25.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    // Wraps the other instance without ownership and forwards exceptions, the same way copyFrom
    // does.
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (System.Exception e) {
      SwigDirectorMethod_throwNativeDotNetException_(e);
    } 
  }

  bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    // Returns the override's bool, with no exception handling in this callback.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same lambda pattern as id, returning the raw handle of the key collection from the override.
    return new System.Func<global::System.IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (System.Exception e) {
        SwigDirectorMethod_throwNativeDotNetException_(e);
        throw e;
      }
    }).Invoke();
  }
}

}
