/*
 * Wraps a native tolerance-zone object so managed code can create it, read and set its Angle and
 * Direction, and query its class, instance type and attributes. After each native call, a
 * pending-exception check rethrows any exception the native side recorded. Each wrapper holds a
 * HandleRef to its native object and, when it owns that object, deletes it at most once in
 * Dispose. Only the public parameterless constructor connects callbacks: SwigDirectorConnect uses
 * reflection to find which of 29 virtual methods a subclass overrides and gives native code a
 * delegate for each one. The overridable wrappers such as isA and getAttr call a separate explicit
 * native entry when a subclass overrides them, so a base call made from inside an override does
 * not loop back into that override.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps its own native handle alongside the one passed to
/// Domainmodel_ToleranceZoneWithDatum. The base receives the upcast pointer, while this class calls
/// its own native entry points with the pointer it was given.
/// </summary>
public class Domainmodel_DirectedToleranceZone : Domainmodel_ToleranceZoneWithDatum {
  /// <summary>
  /// Native pointer used by every instance call in this class. It is replaced by a zero handle in
  /// Dispose, and HandleRef keeps this wrapper reachable while a native call that uses it is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields are held on the instance so that each delegate handed to native code in
  /// SwigDirectorConnect stays reachable for the object's lifetime. A field stays null when no
  /// subclass overrides the matching method. Index N matches swigMethodTypesN,
  /// SwigDelegateDomainmodel_DirectedToleranceZone_N and the Nth delegate argument of
  /// director_connect.
  /// </summary>
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_0 swigDelegate0;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_1 swigDelegate1;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_2 swigDelegate2;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_3 swigDelegate3;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_4 swigDelegate4;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_5 swigDelegate5;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_6 swigDelegate6;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_7 swigDelegate7;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_8 swigDelegate8;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_9 swigDelegate9;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_10 swigDelegate10;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_11 swigDelegate11;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_12 swigDelegate12;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_13 swigDelegate13;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_14 swigDelegate14;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_15 swigDelegate15;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_16 swigDelegate16;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_17 swigDelegate17;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_18 swigDelegate18;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_19 swigDelegate19;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_20 swigDelegate20;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_21 swigDelegate21;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_22 swigDelegate22;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_23 swigDelegate23;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_24 swigDelegate24;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_25 swigDelegate25;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_26 swigDelegate26;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_27 swigDelegate27;
  private Domainmodel_DirectedToleranceZone.SwigDelegateDomainmodel_DirectedToleranceZone_28 swigDelegate28;

  private System.Object locker = new System.Object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor connects no callbacks; only the parameterless constructor does.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DirectedToleranceZone(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stores the pointer as given, not the upcast one the base received, because the methods below
    // pass it to entry points specific to this class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle of a wrapper for passing to native calls. A null wrapper maps to a
  /// zero handle, so native code receives a null pointer rather than the call failing in managed
  /// code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DirectedToleranceZone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The owner flag is cleared before the delete call, and
  /// the handle is zeroed afterwards, so a second Dispose skips both steps and only reaches the
  /// base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      // A non-owning wrapper, such as one made with cMemoryOwn false, only drops its handle and
      // never deletes the native object.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectedToleranceZone(swigCPtr);
      }
      // The handle is zeroed whether or not the object was owned, so later calls through this
      // wrapper pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Runs inside the lock and after this class's handle is cleared, so the base releases its own
    // state last.
    base.Dispose(disposing);
  }
}

  /// <summary>
  /// Returns the class descriptor for this native type without needing an instance. The flags
  /// passed to GetRXObject here (false, true) differ from those used in createObject and cast
  /// (true, true).
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_desc(), false, true);
    // The native side records exceptions instead of throwing them across the boundary. Every
    // wrapper checks immediately after its call and rethrows before returning, so a failed call
    // never hands back its result unnoticed.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA(), native virtual isA is routed to that override through
  /// swigDelegate1. Calling that virtual entry from a base call inside the override would come
  /// straight back into it, so the explicit entry, which runs the native implementation directly,
  /// is used instead. Example: with no override the plain entry is used; with one, the explicit
  /// entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_isASwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on an override of queryX(OdRxClass). A
  /// null protocolClass is passed as whatever handle OdRxClass.getCPtr gives for null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_queryXSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes only the entity's native handle to native code, which does the work on
  /// that entity definition.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance tied to the given model and wraps it. It differs from the
  /// parameterless createObject only in passing the model, and it uses a different native overload
  /// (__SWIG_0).
  /// </summary>
  public static Domainmodel_DirectedToleranceZone createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DirectedToleranceZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert any RX object pointer to this type and wraps whatever pointer
  /// comes back.
  /// </summary>
  public static Domainmodel_DirectedToleranceZone cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DirectedToleranceZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Angle is held as an object id, not a numeric value. The id wrapper is built with false as
  /// its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAngle() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getAngle(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the id's native handle, so the native side stores the reference that the id
  /// carries.
  /// </summary>
  public void setAngle(QUALENIX.Sdai.sdai.OdDAIObjectId Angle) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_setAngle(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Angle));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight to the enum with no range check, so an int outside the declared
  /// members comes back as an unnamed enum value.
  /// </summary>
  public Domainmodel_DirectedToleranceZoneTypeEnum getDirection() {
    Domainmodel_DirectedToleranceZoneTypeEnum ret = (Domainmodel_DirectedToleranceZoneTypeEnum)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getDirection(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as its underlying int value.
  /// </summary>
  public void setDirection(Domainmodel_DirectedToleranceZoneTypeEnum Direction) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_setDirection(swigCPtr, (int)Direction);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then wires callbacks. The order matters. The this(...)
  /// call must set swigCPtr before SwigDirectorConnect passes it to native code, and the
  /// pending-exception check comes first so that no callbacks are connected to a failed creation.
  /// </summary>
  public Domainmodel_DirectedToleranceZone() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectedToleranceZone(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
// Must run in this constructor, after GetType() can already report the most-derived subclass, so
// the reflection checks see that subclass's overrides.
SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields are already set when this object is
    // handed to DelegateHolder.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
// GetCurrentTransaction is called only for its effect, and its return value is discarded.
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager gcHandler = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
gcHandler.GetCurrentTransaction();  }

  /// <summary>
  /// The explicit native entry is used when a subclass overrides getAttr(string), checked through
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // A native failure is rethrown by the pending-exception check after the call. The returned
    // value does not own its native memory (false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getAttrSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice, keyed on an override of the parameterless getInstanceType
  /// (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getInstanceTypeSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named form of putAttr is wrapped here. The form taking OdDAI_ExplicitAttribute
  /// reaches managed code only through delegate 23. The result is the native bool, returned after
  /// the exception check.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_putAttrSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the explicit entry when the string form of testAttr is overridden (swigMethodTypes18).
  /// The OdDAI_Attribute form has its own type array, so overriding one form does not change the
  /// other's choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_testAttrSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same choice: exactly one of the two native entries runs, and then the
  /// pending-exception check follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_unsetAttrSwigExplicitDomainmodel_DirectedToleranceZone(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class before any managed
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-free overload of createObject, mapped to the native __SWIG_1 entry.
  /// </summary>
  public static Domainmodel_DirectedToleranceZone createObject() {
    Domainmodel_DirectedToleranceZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedToleranceZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the virtual methods a subclass actually overrides, so native code
  /// calls managed code just for those. Example: a subclass that overrides only isA() leaves
  /// swigDelegate0 and swigDelegate2 through swigDelegate28 null and sets swigDelegate1. All 29
  /// fields are passed in fixed order, null or not.
  /// </summary>
  private void SwigDirectorConnect()
  {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DirectedToleranceZone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DirectedToleranceZone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DirectedToleranceZone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DirectedToleranceZone_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DirectedToleranceZone_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DirectedToleranceZone_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DirectedToleranceZone_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DirectedToleranceZone_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DirectedToleranceZone_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DirectedToleranceZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DirectedToleranceZone_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DirectedToleranceZone_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their overloads are told
    // apart only by the parameter-type arrays, for example 12 (string) versus 13 (OdDAI_Entity),
    // so each overload is detected on its own.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DirectedToleranceZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DirectedToleranceZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DirectedToleranceZone_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DirectedToleranceZone_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DirectedToleranceZone_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DirectedToleranceZone_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DirectedToleranceZone_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DirectedToleranceZone_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DirectedToleranceZone_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DirectedToleranceZone_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DirectedToleranceZone_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DirectedToleranceZone_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DirectedToleranceZone_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DirectedToleranceZone_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DirectedToleranceZone_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DirectedToleranceZone_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DirectedToleranceZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate index order, because native code tells the
    // callbacks apart only by their position here.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedToleranceZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, including
  /// non-public instance methods. It reports true only when the method is declared strictly below
  /// this class. For a plain instance, or a subclass that does not override the method, the method
  /// is declared on this class or an ancestor. IsSubclassOf then gives false, because a type is not
  /// a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DirectedToleranceZone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through swigDelegate0. It wraps the incoming pointer, makes a virtual
  /// call so the subclass override runs, and returns the handle of the result. Like the other
  /// callbacks that return a value directly, it has no try block.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxClass chosen by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything so that no managed exception unwinds through the native
  /// caller. The three OdError-related catches go to throw_native_OdError. Any other exception is
  /// passed to native code as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through an OdGiDrawable cast so the interface member is reached, then converts the
  /// returned enum to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards to the managed isPersistent through the OdGiDrawable cast.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The immediately invoked lambda lets a try/catch surround an expression that returns a value.
  /// After reporting the exception to native code, each catch rethrows the same exception object.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it. Exceptions are reported the same way as in
  /// the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the managed gsNode() returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer for the managed subViewportDraw. Any exception is
  /// reported to native code rather than thrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags pass through unchanged as a uint. Only the viewport-draw pointer is wrapped.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards with no arguments and returns the uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI cast and returns the raw handle of the owning model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String form of isInstanceOf, matched to delegate 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isInstanceOf. The pointer is wrapped as an OdDAI_Entity before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String form of isKindOf, matched to delegate 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, wrapped the same way as isInstanceOf above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the OdDAI_Entity that the managed getInstanceType gives.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same lambda-with-rethrow shape as id, returning the raw handle of the OdRxValue from
  /// the managed getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => { try { HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// String form of testAttr, matched to swigMethodTypes18 and delegate 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with GetRXObject flags (true, false), unlike the (false,
  /// false) used by the other callbacks that take an incoming pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Parameterless void callback. Exceptions are reported to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the callback above, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value with false as its ownership argument, then makes a virtual call to the
  /// string form so that the subclass override runs.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the putAttr overload that takes OdDAI_ExplicitAttribute, wrapping that pointer with
  /// (true, false).
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The delegate exists only when unsetAttr(string) is overridden, so this virtual call reaches
  /// the override. Exceptions are passed to native code rather than thrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance pointer and copies from it. Exceptions are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool directly, with no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the lambda-with-rethrow shape. It returns the raw handle of the
  /// OdDAI_AttributeKeyCollection from the managed getDynamicAttributesKeyData.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => { try { HandleRef __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return __result.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Delegate signatures as native code calls them: object arguments and results are IntPtr,
  /// strings are marshalled, and enums travel as int or uint. Delegate N must match the signature
  /// of the callback assigned to swigDelegateN.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_1();
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DirectedToleranceZone_3();
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_4();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_5();
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_7();
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DirectedToleranceZone_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DirectedToleranceZone_10();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_11();
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_16();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_20();
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_21();
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DirectedToleranceZone_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DirectedToleranceZone_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DirectedToleranceZone_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedToleranceZone_28();

  /// <summary>
  /// Exact parameter-type lists for the reflection lookups. An empty array matches only the
  /// parameterless overload, so a same-named overload with parameters is never mistaken for an
  /// override.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 14 hold the same types but are used with different method names, isInstanceOf
  /// and isKindOf.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Differs from array 22 only in its first type, which tells the explicit-attribute form of
  /// putAttr apart from the string form.
  /// </summary>
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
}
}
