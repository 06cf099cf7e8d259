/*
 * Wraps a native IndividualPart domain-model instance for .NET and lets managed subclasses
 * override its virtual behaviour. Each wrapper holds a HandleRef to the native object and forwards
 * calls through DOMAINMODEL_GlobalsPINVOKE. After most native calls it checks the
 * pending-exception slot and rethrows whatever the native side queued there. Overridable members
 * choose between an explicit native entry point and a virtual one by asking, through reflection,
 * whether the runtime type overrides them. An instance built with the parameterless constructor
 * registers one delegate per overridden method with its native object, so native virtual calls
 * come back into managed code through the SwigDirectorMethod handlers, which turn raw pointers
 * into wrappers and managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

public class Domainmodel_IndividualPart : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives a separately
  /// upcast pointer from the constructor, so Dispose zeroes this one and then calls base.Dispose
  /// for the other. A zero handle means the wrapper is disposed or was never bound.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One slot per native virtual method a subclass may override, numbered 0 to 28.
  /// SwigDirectorConnect fills a slot only when the runtime type overrides that method and leaves
  /// the rest null. Keeping the delegates in fields ties their lifetime to this wrapper, which
  /// matters because native code calls through function pointers made from them, and a delegate
  /// collected by the garbage collector would leave such a pointer dangling.
  /// </summary>
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_0 swigDelegate0;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_1 swigDelegate1;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_2 swigDelegate2;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_3 swigDelegate3;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_4 swigDelegate4;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_5 swigDelegate5;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_6 swigDelegate6;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_7 swigDelegate7;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_8 swigDelegate8;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_9 swigDelegate9;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_10 swigDelegate10;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_11 swigDelegate11;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_12 swigDelegate12;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_13 swigDelegate13;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_14 swigDelegate14;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_15 swigDelegate15;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_16 swigDelegate16;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_17 swigDelegate17;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_18 swigDelegate18;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_19 swigDelegate19;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_20 swigDelegate20;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_21 swigDelegate21;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_22 swigDelegate22;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_23 swigDelegate23;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_24 swigDelegate24;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_25 swigDelegate25;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_26 swigDelegate26;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_27 swigDelegate27;
  private Domainmodel_IndividualPart.SwigDelegateDomainmodel_IndividualPart_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Binds a wrapper to an existing native pointer. The base constructor gets the pointer after
  /// Domainmodel_IndividualPart_SWIGUpcast, which converts it to the base-class view, while
  /// swigCPtr keeps the pointer as passed. cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor does not call SwigDirectorConnect, so overrides in a subclass built
  /// this way are not registered with the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IndividualPart(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle for passing an instance into native calls. A null wrapper maps to a
  /// zero handle, so the native function receives a null pointer instead of this method throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IndividualPart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once per wrapper: the ownership flag is cleared before the
  /// delete call, so a repeated Dispose finds swigCMemOwn false and skips deletion. A wrapper that
  /// never owned its object only drops the handle. In both cases the handle is zeroed, and
  /// base.Dispose runs every time, also when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never bound, so only the base
      // class dispose runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this class itself, with no instance involved; new
  /// hides the static desc of the base class. The native side reports failures by parking an
  /// exception in SWIGPendingException, which the check after the call rethrows in managed code.
  /// </summary>
  public new static OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_desc();
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime class of this instance. If the runtime type overrides isA, the explicit native entry
  /// is used, which runs this class's native implementation directly; otherwise the ordinary
  /// virtual native call is made. This way a subclass override that calls base.isA() does not
  /// travel back through swigDelegate1 into that same override. The descriptor wrapper comes from
  /// GetRXObject with flags (false, true), the same pair desc uses.
  /// </summary>
  public override OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_isASwigExplicitDomainmodel_IndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_isA(swigCPtr);
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on an override of queryX(OdRxClass). A null
  /// protocolClass is sent as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_queryXSwigExplicitDomainmodel_IndividualPart(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call on an entity definition; no instance of this class is involved, and a null
  /// entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The wrapper comes back through GetRXObject with
  /// flags (true, true), the pair cast and the parameterless createObject also use, while
  /// descriptor lookups such as desc and isA pass (false, true).
  /// </summary>
  public static Domainmodel_IndividualPart createObject(OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_IndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPart>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Views any OdRxObject as an IndividualPart through the native cast, and wraps the result as
  /// createObject does. A null pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_IndividualPart cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_IndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPart>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new IdentifierSelect wrapper that owns the native value it receives
  /// (ownership true), so disposing that wrapper frees the value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: every call yields a fresh, owning DescriptorSelect. Description below
  /// follows it for its own attribute through a separate native accessor.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer of the caller's collection to native code; nothing is returned, so any
  /// result arrives in that collection. Because only the IntPtr is passed and not the HandleRef,
  /// the caller's own reference is what keeps the collection wrapper alive while the call runs. A
  /// null argument becomes a zero pointer.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set itself, instead of writing into a caller's collection as getClassifiedAs does.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The wrapper does not own the returned set. The set belongs to this instance and becomes
    // invalid once the instance is released.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as getClassifiedAs, applied to the SameAs attribute: the caller supplies the
  /// collection and keeps it alive during the call.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set wrapper is created with ownership false, as in classifiedAs, so disposing it does not free
  /// the native set.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same contract as getClassifiedAs, applied to the Versions attribute.
  /// </summary>
  public void getVersions(OdDAIObjectIds Versions) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getVersions(swigCPtr, OdDAIObjectIds.getCPtr(Versions).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning set wrapper, as in sameAs.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId versions() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_versions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and wires the director callbacks, in this
  /// order. The pending-exception check runs first, so a failed native construction throws before
  /// anything is connected. SwigDirectorConnect relies on swigCPtr, which the chained constructor
  /// has already set. Only after that does DelegateHolder.OnHoldSwigDirectorDelegates receive the
  /// connected wrapper.
  /// </summary>
  public Domainmodel_IndividualPart() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPart(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads a named attribute; the explicit-or-virtual choice keys on getAttr(string). The returned
  /// OdRxValue is wrapped with ownership false, so disposing it does not free the native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getAttrSwigExplicitDomainmodel_IndividualPart(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity definition that describes this instance, returned as a wrapper built with flags (false,
  /// true); the explicit native entry is used when the runtime type overrides getInstanceType().
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getInstanceTypeSwigExplicitDomainmodel_IndividualPart(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getInstanceType(swigCPtr);
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value into a named explicit attribute and returns the native bool. Only the string
  /// overload is checked here (swigMethodTypes22); the overload taking OdDAI_ExplicitAttribute is
  /// detected separately through swigMethodTypes23 for director slot 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_putAttrSwigExplicitDomainmodel_IndividualPart(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns no result; the native call is chosen the same way as in the methods above, and any
  /// queued native exception is rethrown afterwards.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_setInverseCounterPartsSwigExplicitDomainmodel_IndividualPart(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports through the native bool whether the named attribute holds a value; the explicit entry
  /// is used when testAttr(string) is overridden.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_testAttrSwigExplicitDomainmodel_IndividualPart(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute; the explicit-or-virtual choice keys on unsetAttr(string) through
  /// swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_unsetAttrSwigExplicitDomainmodel_IndividualPart(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It takes a raw pointer and needs no
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model argument; otherwise it matches createObject(model),
  /// including the owning (true, true) wrapper flags.
  /// </summary>
  public static Domainmodel_IndividualPart createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_createObject__SWIG_1();
    Domainmodel_IndividualPart ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IndividualPart>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds delegates only for the methods the runtime type overrides, then hands all 29 slots to
  /// native code in one call. The argument order must follow slot numbers 0 to 28, because the slot
  /// index ties each delegate to its type array and handler. Example: a subclass that overrides
  /// only isA() ends with swigDelegate1 set and the other 28 slots passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualPart_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualPart_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualPart_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualPart_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualPart_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualPart_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualPart_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualPart_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualPart_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualPart_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualPart_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualPart_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their type arrays tell the
    // overloads apart, so overriding only the string form of isInstanceOf fills slot 12 and leaves
    // slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualPart_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualPart_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualPart_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualPart_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualPart_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualPart_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualPart_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualPart_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualPart_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualPart_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualPart_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualPart_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualPart_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualPart_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualPart_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualPart_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualPart_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPart_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up on the runtime type an instance method, public or not, with exactly this name and
  /// these parameter types, and reports whether the class that declares it is a strict subclass of
  /// Domainmodel_IndividualPart. Example: on a plain Domainmodel_IndividualPart, isA() is declared
  /// here, so the result is false; on class P : Domainmodel_IndividualPart that overrides isA(),
  /// DeclaringType is P and the result is true. The lookup runs on every isA, queryX or attribute
  /// call, not just once.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf excludes the type itself, so methods declared on this class or its ancestors
    // count as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPart));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Runs when native code calls queryX on an overriding instance. It wraps the incoming pointer
  /// without taking ownership, runs the managed override, and returns the raw handle of the result,
  /// which is zero if the override returns null, through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class the managed override reports, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void director handlers catch managed exceptions and hand them to DOMAINMODEL_Globals. OdError
  /// and the two input-error types go to throw_native_OdError, and any other exception goes to
  /// throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the slot 3 delegate returns int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)(this)).drawableType();
  }

  /// <summary>
  /// Calls through the OdGiDrawable view of this object and passes the bool straight back.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Value-returning handlers wrap their body in an immediately invoked Func so they can use
  /// try/catch. After each catch hands the exception to the native side it rethrows, because every
  /// path of the lambda must either return a handle or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpReturn = OdDbStub.getCPtr(((OdGiDrawable)(this)).id());
        return tmpReturn.Handle;
      } catch (OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Same exception forwarding as copyFrom. The incoming cache pointer is wrapped without ownership
  /// before the OdGiDrawable setter is called.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)(this)).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache, zero when the getter yields null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)(this)).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership and forwards exceptions the same way
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the viewport pointer to a non-owning wrapper; the uint flags are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)(this)).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Handlers for the data-access members call through the OdDAI_OdDAIObjectSDAI view. The returned
  /// model wrapper is reduced to its raw handle, which is zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// String form: the entity name is passed through as it is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form: the pointer is wrapped without ownership before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the override, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id. The native caller receives only the handle of the
  /// returned OdRxValue; this method keeps no reference to the managed wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpReturn = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
        return tmpReturn.Handle;
      } catch (OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with GetRXObject flags (true, false), unlike the (false,
  /// false) used by most handlers here; putAttr__SWIG_1 uses the same pair for its explicit
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)(this)).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Dispatches virtually, so the subclass override runs, and forwards any exception the same way
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with ownership false, so the managed wrapper never frees the value
  /// the native caller passed in; the call then dispatches to the string overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Routes to the putAttr overload taking OdDAI_ExplicitAttribute and OdRxValue, whose override
  /// SwigDirectorConnect detected through swigMethodTypes23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards exceptions from the unsetAttr override in the same way as the other void handlers.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int because the slot 25 delegate returns int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and forwards exceptions from the override as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdEdOtherInput error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (OdError error) {
      DOMAINMODEL_Globals.throw_native_OdError(error);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool result of the override passes straight back; the other instance is wrapped without
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow pattern as id; returns the raw handle of the key collection, zero for
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef tmpReturn = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return tmpReturn.Handle;
      } catch (OdEdEmptyInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdEdOtherInput error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (OdError error) {
        DOMAINMODEL_Globals.throw_native_OdError(error);
        throw error;
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter lists used to find each overridable method through reflection. Array n belongs to
  /// delegate slot n and to the method name tested beside it in SwigDirectorConnect, and an empty
  /// array selects the parameterless overload. The arrays are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// Native-facing signatures for the 29 slots: wrapper types cross as IntPtr, enum results as int
  /// or uint, and strings and bools as they are. Each must match its SwigDirectorMethod handler and
  /// the argument position for its index in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_1();
  public delegate void SwigDelegateDomainmodel_IndividualPart_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_IndividualPart_3();
  public delegate bool SwigDelegateDomainmodel_IndividualPart_4();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_5();
  public delegate void SwigDelegateDomainmodel_IndividualPart_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_7();
  public delegate void SwigDelegateDomainmodel_IndividualPart_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IndividualPart_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_IndividualPart_10();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_11();
  public delegate bool SwigDelegateDomainmodel_IndividualPart_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_16();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IndividualPart_20();
  public delegate void SwigDelegateDomainmodel_IndividualPart_21();
  public delegate bool SwigDelegateDomainmodel_IndividualPart_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_IndividualPart_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IndividualPart_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IndividualPart_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IndividualPart_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPart_28();
}
}
