/*
 * Wraps a native exchange-context entity instance so that managed code can read and set its
 * attributes, and lets managed subclasses override its virtual methods so that native callers
 * reach those overrides. Each public method passes the stored native handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point, wraps any returned pointer, and then rethrows any error
 * the native side left pending. The virtual overrides such as isA, getAttr or putAttr pick one of
 * two native entry points, depending on whether the runtime type is a managed subclass that
 * redefines the method. The parameterless constructor creates a new native object and, through
 * SwigDirectorConnect, gives native code one delegate per overridden method. Those delegates call
 * the private SwigDirectorMethod handlers, which turn native pointers into wrappers and turn
 * managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Step.DOMAINMODEL {

public class Domainmodel_ExchangeContext : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this class sees it; the base constructor receives the upcast
  /// pointer instead. Keeping the wrapper inside the HandleRef stops the garbage collector from
  /// reclaiming it while a native call that uses the handle is still running. Dispose resets it to
  /// zero, and after that every method passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field holds the callback given to native code for one overridable method, matched by
  /// index, or stays null when the runtime type does not override that method. Storing the
  /// delegates in fields ties their lifetime to this wrapper. If the garbage collector reclaimed a
  /// delegate while native code still held its function pointer, the next callback would run
  /// through a freed pointer.
  /// </summary>
  private SwigDelegateDomainmodel_ExchangeContext_0 swigDelegate0;
  private SwigDelegateDomainmodel_ExchangeContext_1 swigDelegate1;
  private SwigDelegateDomainmodel_ExchangeContext_2 swigDelegate2;
  private SwigDelegateDomainmodel_ExchangeContext_3 swigDelegate3;
  private SwigDelegateDomainmodel_ExchangeContext_4 swigDelegate4;
  private SwigDelegateDomainmodel_ExchangeContext_5 swigDelegate5;
  private SwigDelegateDomainmodel_ExchangeContext_6 swigDelegate6;
  private SwigDelegateDomainmodel_ExchangeContext_7 swigDelegate7;
  private SwigDelegateDomainmodel_ExchangeContext_8 swigDelegate8;
  private SwigDelegateDomainmodel_ExchangeContext_9 swigDelegate9;
  private SwigDelegateDomainmodel_ExchangeContext_10 swigDelegate10;
  private SwigDelegateDomainmodel_ExchangeContext_11 swigDelegate11;
  private SwigDelegateDomainmodel_ExchangeContext_12 swigDelegate12;
  private SwigDelegateDomainmodel_ExchangeContext_13 swigDelegate13;
  private SwigDelegateDomainmodel_ExchangeContext_14 swigDelegate14;
  private SwigDelegateDomainmodel_ExchangeContext_15 swigDelegate15;
  private SwigDelegateDomainmodel_ExchangeContext_16 swigDelegate16;
  private SwigDelegateDomainmodel_ExchangeContext_17 swigDelegate17;
  private SwigDelegateDomainmodel_ExchangeContext_18 swigDelegate18;
  private SwigDelegateDomainmodel_ExchangeContext_19 swigDelegate19;
  private SwigDelegateDomainmodel_ExchangeContext_20 swigDelegate20;
  private SwigDelegateDomainmodel_ExchangeContext_21 swigDelegate21;
  private SwigDelegateDomainmodel_ExchangeContext_22 swigDelegate22;
  private SwigDelegateDomainmodel_ExchangeContext_23 swigDelegate23;
  private SwigDelegateDomainmodel_ExchangeContext_24 swigDelegate24;
  private SwigDelegateDomainmodel_ExchangeContext_25 swigDelegate25;
  private SwigDelegateDomainmodel_ExchangeContext_26 swigDelegate26;
  private SwigDelegateDomainmodel_ExchangeContext_27 swigDelegate27;
  private SwigDelegateDomainmodel_ExchangeContext_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// call, while swigCPtr keeps the original pointer. cMemoryOwn decides whether Dispose deletes
  /// the native object. This constructor does not connect director callbacks itself; the
  /// parameterless constructor does that.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ExchangeContext(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the raw handle used whenever this object is passed to a native call. A null wrapper
  /// becomes a zero handle, so callers such as setDefaultUnit's counterparts can pass null without
  /// checking first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ExchangeContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at the same time cannot both
  /// delete the native object. The native delete happens only when this wrapper owns the memory,
  /// and the ownership flag is cleared before the delete. The handle is zeroed in either case, so a
  /// second Dispose skips the native work but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ExchangeContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance. isA
  /// returns the descriptor for an existing object instead.
  /// </summary>
  public static OdRxClass desc() {
    nint cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_desc();
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    // An error raised inside the native call is recorded as pending, and this check turns it into
    // a managed exception before the result reaches the caller. Most native calls in this class
    // are followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type is a subclass that overrides isA, the explicit native entry is used. A
    // base.isA call from inside that override then runs the native implementation rather than
    // being sent back through the director to the same override, which would recurse without end.
    // For a plain Domainmodel_ExchangeContext the ordinary entry is used. The reflection test
    // behind this choice runs on every call.
    nint cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_isASwigExplicitDomainmodel_ExchangeContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_isA(swigCPtr);
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same override test as isA, matched against the single OdRxClass parameter in
    // swigMethodTypes0, so an overload of queryX with other parameters does not count as an
    // override.
    nint cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_queryXSwigExplicitDomainmodel_ExchangeContext(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes only the entity's handle to native code, and reports errors only through the
  /// pending check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance through the overload that takes a model, then wraps the returned
  /// pointer with GetRXObject rather than with a constructor of this class. SwigDirectorConnect is
  /// not called on this path.
  /// </summary>
  public static Domainmodel_ExchangeContext createObject(OdDAI_Model model) {
    nint cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_ExchangeContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExchangeContext>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion to this type is done on the native side; the returned pointer is then wrapped
  /// in the same way as in createObject.
  /// </summary>
  public static Domainmodel_ExchangeContext cast(OdRxObject pObj) {
    nint cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_ExchangeContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExchangeContext>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the select wrapper directly with true as the second constructor argument, whereas
  /// defaultLanguage and getDefaultUnit pass false for their wrappers.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassLibrary() {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getClassLibrary(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled to native code on each call; any error while it is stored shows up
  /// through the pending check.
  /// </summary>
  public void setClassLibrary(string ClassLibrary) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_setClassLibrary(swigCPtr, ClassLibrary);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so the result can come back only through the array the caller passes in. The
  /// raw handle is taken out of that array's HandleRef before the call.
  /// </summary>
  public void getDefaultLanguage(OdArray_OdAnsiString_OdObjectsAllocator DefaultLanguage) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getDefaultLanguage(swigCPtr, OdArray_OdAnsiString_OdObjectsAllocator.getCPtr(DefaultLanguage).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the result back as a new list wrapper, built with false as its second argument, rather
  /// than filling a parameter the way getDefaultLanguage does.
  /// </summary>
  public OdDAI_ListOfOdAnsiString defaultLanguage() {
    OdDAI_ListOfOdAnsiString ret = new OdDAI_ListOfOdAnsiString(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_defaultLanguage(swigCPtr), false);
    return ret;
  }

  public OdDAIObjectId getDefaultUnit() {
    // Creates a new OdDAIObjectId wrapper around the returned pointer on every call, so two calls
    // yield two distinct wrapper objects.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getDefaultUnit(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultUnit(OdDAIObjectId DefaultUnit) {
    // The id travels by its handle; setting and then reading returns a new wrapper, not the object
    // passed in here.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_setDefaultUnit(swigCPtr, OdDAIObjectId.getCPtr(DefaultUnit));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped like Description: the select wrapper is built with true as its second constructor
  /// argument.
  /// </summary>
  public Domainmodel_IdentificationContextSelect IdentificationContext() {
    Domainmodel_IdentificationContextSelect ret = new Domainmodel_IdentificationContextSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_IdentificationContext(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters. The native object must exist, and any error from creating it must
  /// be raised, before SwigDirectorConnect hands native code the callbacks for it. The delegates
  /// are then passed to DelegateHolder. The last call, on the current transaction, discards its
  /// result. This constructor is where director callbacks are connected.
  /// </summary>
  public Domainmodel_ExchangeContext() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ExchangeContext(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ExchangeContext>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // Same override test, using the string signature in swigMethodTypes17. The returned pointer is
    // wrapped in an OdRxValue built with false as its second argument.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getAttrSwigExplicitDomainmodel_ExchangeContext(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Same override test, using the empty signature in swigMethodTypes16, so only a parameterless
    // getInstanceType in a subclass selects the explicit entry.
    nint cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getInstanceTypeSwigExplicitDomainmodel_ExchangeContext(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getInstanceType(swigCPtr);
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The override test uses the string-and-value signature in swigMethodTypes22. The overload
    // that takes an OdDAI_ExplicitAttribute is checked separately, with swigMethodTypes23, inside
    // SwigDirectorConnect.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_putAttrSwigExplicitDomainmodel_ExchangeContext(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Tests only the string overload (swigMethodTypes18); the OdDAI_Attribute overload reaches
    // managed code only through its director handler.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_testAttrSwigExplicitDomainmodel_ExchangeContext(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Because the method returns nothing, the same choice as in the other overrides is written as
    // an if statement; the pending check runs after whichever branch was taken.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_unsetAttrSwigExplicitDomainmodel_ExchangeContext(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name behind any raw pointer. It is static and protected, so
  /// subclasses can call it without an instance or a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes no model; the wrapping and pending check are the same as in the model
  /// version.
  /// </summary>
  public static Domainmodel_ExchangeContext createObject() {
    nint cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_createObject__SWIG_1();
    Domainmodel_ExchangeContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ExchangeContext>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 29 overridable methods, a delegate is created only when the runtime type
  /// overrides that exact signature. All 29 slots are then registered with native code in one call,
  /// and any method without an override passes null in its slot. Overloads that share a name are
  /// told apart by their type arrays: isInstanceOf with a string uses swigMethodTypes12, and
  /// isInstanceOf with an OdDAI_Entity uses swigMethodTypes13.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ExchangeContext_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ExchangeContext_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ExchangeContext_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ExchangeContext_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ExchangeContext_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ExchangeContext_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ExchangeContext_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ExchangeContext_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ExchangeContext_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ExchangeContext_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ExchangeContext_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ExchangeContext_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ExchangeContext_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ExchangeContext_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ExchangeContext_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ExchangeContext_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ExchangeContext_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ExchangeContext_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ExchangeContext_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ExchangeContext_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ExchangeContext_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ExchangeContext_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ExchangeContext_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ExchangeContext_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ExchangeContext_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ExchangeContext_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ExchangeContext_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ExchangeContext_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ExchangeContext_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments must stay in index order, 0 through 28, because native code receives them by
    // position. Adding or removing a method means renumbering the fields, the type arrays and the
    // delegate types together.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ExchangeContext_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, among public and
  /// non-public instance members. It then reports whether the declaring type lies strictly below
  /// this class. IsSubclassOf returns false for the class itself, so a method declared here or in a
  /// base class gives false. Example: for a subclass that overrides isA, the lookup finds that
  /// override, its DeclaringType is the subclass, and the result is true. For a plain instance,
  /// DeclaringType is Domainmodel_ExchangeContext and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ExchangeContext));
    return hasMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX on an instance whose type overrides it. The
  /// incoming pointer is wrapped, the virtual queryX is called so the override runs, and the raw
  /// handle of the result goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the managed isA produced.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// No managed exception leaves this handler; each one is converted before control returns to
  /// native code. Exceptions of the OdError types are passed whole to throw_native_OdError, and any
  /// other exception is reduced to its ToString text. The two input-error catches come first and
  /// share the same conversion.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    var r = ((OdGiDrawable)this).drawableType();
    return (int)r;
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Handlers that return a value convert the exception just as the void handlers do, and then
  /// rethrow it, because C# needs every path either to return a value or to throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
        var r = ((OdGiDrawable)this).id();
        HandleRef cPtr = OdDbStub.getCPtr(r);
        return cPtr.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode; failures are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache object gsNode reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw; failures are converted
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag results pass to native code unchanged as uint; only the viewport-draw argument needs
  /// wrapping.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the model wrapper's raw handle, taken out of its HandleRef.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    OdDAI_Model ret__0 = ((OdDAI_OdDAIObjectSDAI)this).owningModel();
    HandleRef cPtr = OdDAI_Model.getCPtr(ret__0);
    return cPtr.Handle;
  }

  /// <summary>
  /// Serves the string overload of isInstanceOf. The next handler serves the overload whose entity
  /// definition arrives as a native pointer and is wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf pair repeats the isInstanceOf split: one handler takes a marshalled string, the
  /// other an entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity that the managed override reports as the instance type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    OdDAI_Entity ret__0 = ((OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    HandleRef cPtr = OdDAI_Entity.getCPtr(ret__0);
    return cPtr.Handle;
  }

  /// <summary>
  /// Returns the raw handle of the value wrapper produced by getAttr; an error is converted and
  /// then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
        var r = ((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        HandleRef cPtr = OdRxValue.getCPtr(r);
        return cPtr.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers here, this one asks GetRXObject for the attribute wrapper with true as
  /// the second argument, as the putAttr overload below also does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts so an override runs; failures are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the previous handler for resetInverseCounterParts, with the same conversion of
  /// failures.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue, with false as its second argument, before
  /// calling the virtual putAttr; the bool result returns to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Serves the putAttr overload keyed by an explicit-attribute object rather than by a name; the
  /// attribute pointer and the value pointer are each wrapped first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr with the marshalled name; failures are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is an enum and crosses to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance's pointer, then calls copyFromLateImpl; failures are converted as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result to the native caller unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the attribute-key collection; an error is converted and then
  /// rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
        var r = getDynamicAttributesKeyData();
        HandleRef cPtr = OdDAI_AttributeKeyCollection.getCPtr(r);
        return cPtr.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup, one per delegate index. An empty array matches
  /// only a parameterless method of the given name, which is how isA is found rather than some
  /// other method with that name. Being static, these arrays are built once and shared by every
  /// instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Native-facing signatures of the callbacks: object arguments and results travel as raw IntPtr,
  /// names as marshalled strings, enum results as int and flag sets as uint. Each signature must
  /// match both the SwigDirectorMethod handler and the native slot at the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_1();
  public delegate void SwigDelegateDomainmodel_ExchangeContext_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ExchangeContext_3();
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_4();
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_5();
  public delegate void SwigDelegateDomainmodel_ExchangeContext_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_7();
  public delegate void SwigDelegateDomainmodel_ExchangeContext_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ExchangeContext_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ExchangeContext_10();
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_11();
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_16();
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ExchangeContext_20();
  public delegate void SwigDelegateDomainmodel_ExchangeContext_21();
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ExchangeContext_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ExchangeContext_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ExchangeContext_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ExchangeContext_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ExchangeContext_28();
}

}
