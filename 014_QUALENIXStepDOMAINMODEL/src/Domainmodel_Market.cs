/*
 * Exposes a native Market object of the DOMAINMODEL schema to managed code. Each member passes the
 * native pointer in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then turns any native
 * error recorded during that call into a managed exception. Instances are wrapped around pointers
 * that come from native code (the pointer constructor, createObject, cast), or are built in
 * managed code by the default constructor, which also registers callbacks. For each virtual
 * member, reflection checks whether a managed subclass overrides it. Native code then calls
 * overridden members back through delegates, while managed calls go to a non-virtual native entry.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Overrides virtual members of the base instance class and adds the Market attribute accessors.
/// Every public call needs a live native pointer, so no member is meant to be used after Dispose.
/// </summary>
public class Domainmodel_Market : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// The pointer for this class's own entry points. Wrapping it in a HandleRef keeps this wrapper
  /// reachable until each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// Domainmodel_Market_SWIGUpcast, and this class keeps the pointer as given. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Market(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept apart from the base's pointer because the upcast result handed to the base need not be
    // the same address as the Market pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Market obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the caller getting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can run more than once. After the first run the handle is zero, so later runs only forward to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls, so two threads cannot both see
    // a non-zero handle and delete the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own its native object, such as one made with cMemoryOwn false,
        // only forgets the pointer and leaves the object alive.
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a re-entrant or repeated call can
          // never reach delete_Domainmodel_Market again for the same object.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Market(swigCPtr);
        }
        // Zeroed whether or not the object was deleted, so this wrapper no longer refers to native
        // memory it may not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, owned or not, so the base releases its own upcast pointer and state as
      // well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared with new, so it returns the class descriptor for this type without an
  /// instance and hides the base class's desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_desc(), false, true);
    // Native code does not throw across the P/Invoke boundary. It records an error as pending, and
    // this check rethrows it here right after the call. The same check follows the native calls
    // below, so a failed call surfaces as an exception instead of a bad return value.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, this base implementation is reached only through a
    // base call from that override. In that case the explicit entry runs this class's native code
    // directly. The virtual entry would dispatch back through the registered callback to the
    // override and recurse. Without an override, the ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_isASwigExplicitDomainmodel_Market(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, keyed by swigMethodTypes0. The protocol class is passed
    // by its native pointer, and the result is wrapped as an OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_queryXSwigExplicitDomainmodel_Market(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and returns nothing. It hands the given entity definition to native code and rethrows
    // any recorded native error.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_Market createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native Market inside the given model and wraps it. The flags passed to
    // GetRXObject differ from those in desc, where the first is false.
    Domainmodel_Market ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Market>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Market cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Reinterprets an arbitrary wrapped object as a Market through native code. What comes back
    // for an object of another type is decided on the native side.
    Domainmodel_Market ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Market>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The returned select wrapper is created as owner (true), so disposing it frees that native
    // value separately from this Market object.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // Same ownership rule as Id: the caller's DescriptorSelect wrapper owns the native value it
    // receives.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns results through the caller's collection instead of a return value. The caller creates
  /// ClassifiedAs and keeps it alive for the duration of the call.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Only the raw pointer of the collection is passed, taken from its HandleRef.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Wrapped with ownership false, so disposing the returned set does not free it; its native
    // memory remains with its native owner.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect MarketSegmentType() {
    // Like Id, the ClassSelect wrapper owns the native value it receives.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_MarketSegmentType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    // Fills the caller-supplied collection, in the same way as getClassifiedAs.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    // Non-owning wrapper over the native set, in the same way as classifiedAs.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native Market that this wrapper owns (true), then wires up managed overrides so
  /// native code can call them.
  /// </summary>
  public Domainmodel_Market() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Market(), true) {
  // Checked before callbacks are connected, so a failed native construction throws before any
  // delegates are registered for it.
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is set by the chained constructor, because the connection is made on
    // that native pointer.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder, which receives every object whose callbacks have
    // just been connected.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Follows the isA dispatch rule with swigMethodTypes17. The OdRxValue wrapper is non-owning
  /// (false), so disposing it does not free the native value.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getAttrSwigExplicitDomainmodel_Market(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA dispatch rule with swigMethodTypes16. The entity definition is wrapped through
  /// GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getInstanceTypeSwigExplicitDomainmodel_Market(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA dispatch rule with swigMethodTypes22, which matches only the string-keyed
  /// overload. The value is passed by its native pointer, and the native result is returned as is.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_putAttrSwigExplicitDomainmodel_Market(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA dispatch rule with swigMethodTypes18, the string-name overload of testAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_testAttrSwigExplicitDomainmodel_Market(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The same explicit-or-virtual choice as the other overrides, written as if/else because there
    // is no value to return.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_unsetAttrSwigExplicitDomainmodel_Market(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer rather than a wrapper, so no Domainmodel_Market instance is needed to
  /// call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Market createObject() {
    // The overload without a model. It calls a separate native entry, and the result is wrapped
    // with the same flags as createObject(model).
    Domainmodel_Market ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Market>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per overridable native virtual, numbered like the swigMethodTypes arrays. They are
  /// instance fields so the delegates live as long as this wrapper. Native code keeps only function
  /// pointers, which do not keep a delegate from being collected. A field stays null when the
  /// subclass does not override that method.
  /// </summary>
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_0 swigDelegate0;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_1 swigDelegate1;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_2 swigDelegate2;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_3 swigDelegate3;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_4 swigDelegate4;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_5 swigDelegate5;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_6 swigDelegate6;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_7 swigDelegate7;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_8 swigDelegate8;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_9 swigDelegate9;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_10 swigDelegate10;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_11 swigDelegate11;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_12 swigDelegate12;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_13 swigDelegate13;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_14 swigDelegate14;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_15 swigDelegate15;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_16 swigDelegate16;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_17 swigDelegate17;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_18 swigDelegate18;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_19 swigDelegate19;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_20 swigDelegate20;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_21 swigDelegate21;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_22 swigDelegate22;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_23 swigDelegate23;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_24 swigDelegate24;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_25 swigDelegate25;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_26 swigDelegate26;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_27 swigDelegate27;
  private Domainmodel_Market.SwigDelegateDomainmodel_Market_28 swigDelegate28;

  /// <summary>
  /// Runs only from the managed default constructor. A wrapper built from an existing native
  /// pointer connects no callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test creates a delegate only for a method that a managed subclass overrides. For a
    // plain Domainmodel_Market every test is false and every delegate stays null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Market_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Market_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Market_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Market_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Market_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Market_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Market_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Market_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Market_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Market_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Market_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Market_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their separate type arrays
    // pick the exact overload, so overriding one overload connects only that callback.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Market_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Market_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Market_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Market_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Market_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Market_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Market_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Market_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Market_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Market_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Market_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Market_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Market_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Market_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Market_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Market_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Market_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands native code all 29 delegates, indices 0 to 28, in a fixed order. Null entries mark
    // methods that have no managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Market_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type declares or inherits an override of the named method from a
  /// class below Domainmodel_Market.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with exactly the listed parameter types, so
    // overloads that share a name resolve separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a plain Domainmodel_Market, isA is declared on Domainmodel_Market itself, and
    // IsSubclassOf is false for the type itself, so the result is false. For a subclass that
    // overrides isA, the declaring type is that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Market));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter types of the managed queryX overload. They are used both by the override test and by
  /// the queryX dispatch above.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Signature native code calls. Wrapped objects cross as raw IntPtr values.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Market_0(IntPtr protocolClass);
  /// <summary>
  /// Callback from native code. It wraps the incoming pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_1();
  private IntPtr SwigDirectorMethodisA() {
    // The override's result goes back as its raw handle. A null result becomes a zero pointer only
    // if OdRxClass.getCPtr maps null that way, as this class's getCPtr does.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate void SwigDelegateDomainmodel_Market_2(IntPtr pSource);
  /// <summary>
  /// Void callbacks cannot let a managed exception unwind into the native caller. Each one catches
  /// the exception and forwards it to the native side instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      // The first three catch clauses pass the exception object to throw_native_OdError. The final
      // clause catches anything else and forwards only its text through
      // throw_native_exception_string.
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes3 = new Type[]{  };
  public delegate int SwigDelegateDomainmodel_Market_3();
  private int SwigDirectorMethoddrawableType() {
    // The drawable type is converted to int because the native callback returns a plain integer.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private static Type[] swigMethodTypes4 = new Type[]{  };
  public delegate bool SwigDelegateDomainmodel_Market_4();
  private bool SwigDirectorMethodisPersistent() {
    // Called through the OdGiDrawable type, as are the other drawable callbacks here.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private static Type[] swigMethodTypes5 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_5();
  private IntPtr SwigDirectorMethodid() {
    // Callbacks that return a value wrap their body in an immediately invoked lambda, so the try
    // and catch can sit inside a single return expression.
    return (
    new global::System.Func<IntPtr>(() => {
    try {
    HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      // After forwarding, no handle is available to return, so the exception is rethrown. Every
      // path of the lambda then exits.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
)())
 ;
  }

  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  public delegate void SwigDelegateDomainmodel_Market_6(IntPtr pGsNode);
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes7 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_7();
  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache object the drawable currently reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate void SwigDelegateDomainmodel_Market_8(IntPtr arg0);
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Called directly on this object, not through the OdGiDrawable type like the neighbouring
      // drawable callbacks.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  public delegate uint SwigDelegateDomainmodel_Market_9(IntPtr vd);
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The viewport pointer is wrapped for the override, and the flags are returned to native code
    // unchanged as a uint.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static Type[] swigMethodTypes10 = new Type[]{  };
  public delegate uint SwigDelegateDomainmodel_Market_10();
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // The flags are returned unchanged as a uint. No exception handling wraps this call.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private static Type[] swigMethodTypes11 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_11();
  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the native pointer of the owning model, called through the OdDAI_OdDAIObjectSDAI
    // type.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Market_12(string entityName);
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload. The name arrives already converted to a managed string.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Market_13(IntPtr entityDef);
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity-definition overload, selected by swigMethodTypes13. The incoming pointer is
    // wrapped before the call.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Market_14(string entityName);
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The string overload of isKindOf, paired with swigMethodTypes14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  public delegate bool SwigDelegateDomainmodel_Market_15(IntPtr entityDef);
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The entity-definition overload of isKindOf, paired with swigMethodTypes15.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes16 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_16();
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw pointer of the entity definition reported through the OdDAI_OdDAIObjectSDAI
    // type.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  public delegate IntPtr SwigDelegateDomainmodel_Market_17(string attrName);
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (
    new global::System.Func<IntPtr>(() => {
    try {
    // The attribute value's native pointer is returned. If getAttr throws, the lambda's catch
    // clauses forward the error and rethrow.
    HandleRef tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
)())
 ;
  }

  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  public delegate bool SwigDelegateDomainmodel_Market_18(string explicitAttrName);
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string overload of testAttr, paired with swigMethodTypes18.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  public delegate bool SwigDelegateDomainmodel_Market_19(IntPtr attribute);
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute overload. It passes true as the first GetRXObject flag, unlike the
    // entity-argument callbacks above, which pass false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static Type[] swigMethodTypes20 = new Type[]{  };
  public delegate void SwigDelegateDomainmodel_Market_20();
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Calls the virtual method so a subclass override runs. Errors are forwarded to native code
      // as in the other void callbacks.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes21 = new Type[]{  };
  public delegate void SwigDelegateDomainmodel_Market_21();
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // The same pattern as SwigDirectorMethodsetInverseCounterParts, for the reset operation.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Market_22(string explicitAttrName, IntPtr val);
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped without ownership (false), so the override can read it, but
    // the wrapper never frees memory that native code still holds.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  public delegate bool SwigDelegateDomainmodel_Market_23(IntPtr explicitAttr, IntPtr val);
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit-attribute overload, selected by swigMethodTypes23. The value is wrapped without
    // ownership, in the same way as the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  public delegate void SwigDelegateDomainmodel_Market_24(string explicitAttrName);
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Forwards to the virtual unsetAttr. A subclass override that calls base.unsetAttr then
      // reaches the explicit native entry rather than this callback.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate int SwigDelegateDomainmodel_Market_25(IntPtr otherInstance);
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the native caller. No exception handling wraps
    // this call.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate void SwigDelegateDomainmodel_Market_26(IntPtr otherInstance);
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Void, so errors are caught and forwarded like the other void callbacks instead of being
      // returned.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(_e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  public delegate bool SwigDelegateDomainmodel_Market_27(IntPtr otherInstance);
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly. No exception handling wraps this call.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static Type[] swigMethodTypes28 = new Type[]{  };
  public delegate IntPtr SwigDelegateDomainmodel_Market_28();
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (
    new global::System.Func<IntPtr>(() => {
    try {
    // Returns the raw pointer of the key collection. Errors are forwarded and rethrown in the same
    // way as SwigDirectorMethodgetAttr.
    HandleRef tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return tmp.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }
)())
 ;
  }
}

}
