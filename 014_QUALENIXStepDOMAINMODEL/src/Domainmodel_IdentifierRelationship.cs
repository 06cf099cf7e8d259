/*
 * Wraps a native identifier-relationship object for managed code: each public method forwards to a
 * DOMAINMODEL_GlobalsPINVOKE entry point through the stored native handle, wraps the returned
 * pointer, and rethrows any exception the native call left pending. Instances come from
 * createObject, cast or either constructor, but callbacks are connected only in the parameterless
 * constructor, so only then can native virtual calls on the object reach overrides written in a
 * managed subclass. For each of the 29 overridable methods, reflection decides whether a subclass
 * overrides it, and only then is a callback delegate created and handed to the native side. The
 * overriding methods here use the same check to pick a native entry point, so a subclass calling
 * the base version reaches the native implementation rather than its own override again. Dispose
 * releases the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <para>CSharp interface for class Domainmodel_IdentifierRelationship.</para>
/// </summary>
public class Domainmodel_IdentifierRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native handle of this object as this exact type, kept apart from the handle the base class
  /// holds, which the constructor gives it in upcast form; it becomes zero after Dispose, and
  /// getCPtr hands it to the native entry points.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method and numbered like swigMethodTypes and the
  /// delegate types below; each stays null unless a subclass overrides its method, and holding it
  /// in a field keeps it reachable for as long as this wrapper is, while native code may call
  /// through it.
  /// </summary>
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_0 swigDelegate0;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_1 swigDelegate1;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_2 swigDelegate2;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_3 swigDelegate3;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_4 swigDelegate4;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_5 swigDelegate5;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_6 swigDelegate6;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_7 swigDelegate7;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_8 swigDelegate8;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_9 swigDelegate9;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_10 swigDelegate10;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_11 swigDelegate11;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_12 swigDelegate12;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_13 swigDelegate13;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_14 swigDelegate14;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_15 swigDelegate15;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_16 swigDelegate16;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_17 swigDelegate17;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_18 swigDelegate18;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_19 swigDelegate19;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_20 swigDelegate20;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_21 swigDelegate21;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_22 swigDelegate22;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_23 swigDelegate23;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_24 swigDelegate24;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_25 swigDelegate25;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_26 swigDelegate26;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_27 swigDelegate27;
  private Domainmodel_IdentifierRelationship.SwigDelegateDomainmodel_IdentifierRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks, so native virtual calls on it
  /// are not routed to managed overrides. The base receives the pointer converted by the upcast
  /// entry point, while this class keeps the original in swigCPtr; cMemoryOwn goes to the base, and
  /// Dispose deletes the native object only while swigCMemOwn is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IdentifierRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls; a null object gives a zero handle rather than
  /// throwing, so native code receives a null pointer for it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IdentifierRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before the native delete, so a
  /// wrapper that does not own the object deletes nothing, and a second Dispose finds a zero handle
  /// and skips the block. The handle is zeroed whether or not this wrapper owned it, and
  /// base.Dispose runs in every case, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native delete receives swigCPtr, this class's own pointer, not the upcast one
          // passed to the base.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IdentifierRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: gets the class descriptor without any instance, wrapping the returned pointer through
  /// GetRXObject with false as its second argument, as isA does.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_desc(), false, true);
    // Every native call in this class is followed by this check: an exception the native side left
    // pending is retrieved and thrown here, before any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this body runs only through base.isA from that subclass, so the
  /// explicit entry point is taken to reach the native implementation directly; otherwise the
  /// ordinary entry point is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_isASwigExplicitDomainmodel_IdentifierRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Example of why the check matters: a subclass whose queryX override calls base.queryX has
  /// swigDelegate0 connected, so native virtual dispatch from the ordinary entry point could pass
  /// back through SwigDirectorMethodqueryX into the override, which calls base.queryX again, and so
  /// on. The explicit entry point breaks that loop. The protocol class is passed by handle, a null
  /// one as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_queryXSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that passes the entity definition's handle to the native initialisation routine
  /// and returns nothing; a null entity is passed as a zero handle.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object in the given model and wraps it, passing true as GetRXObject's
  /// second argument where desc and isA pass false. The parameterless createObject further down
  /// calls a separate native entry point.
  /// </summary>
  public static Domainmodel_IdentifierRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IdentifierRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IdentifierRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert a general object to this type and wraps the result with true
  /// as GetRXObject's second argument; what comes back for an object of another type is decided
  /// natively, not here.
  /// </summary>
  public static Domainmodel_IdentifierRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_IdentifierRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IdentifierRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new select wrapper over the native Id value, built with true as its second
  /// constructor argument, unlike the object-id wrappers returned by getRelating and getRelated,
  /// which pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the description select value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw handle of the caller's collection rather than a HandleRef and returns nothing,
  /// so any result reaches the caller only through that collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set as a wrapper built with false as its second argument, in contrast to
  /// getClassifiedAs, which works through a collection the caller supplies.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relation type as a select wrapper, built with true like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id of the relating side as a wrapper built with false; setRelating passes
  /// one to the native side, and getRelated and setRelated do the same for the related side.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument is passed as a zero handle; what the native setter does with it is decided
  /// natively.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then checks for a pending native exception
  /// before anything else, so a failed creation does not go on to connect callbacks.
  /// </summary>
  public Domainmodel_IdentifierRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IdentifierRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after this(...) has set swigCPtr, which SwigDirectorConnect passes to the native
    // connect call.
    SwigDirectorConnect();
    // Hands this object to DelegateHolder only after its callback delegates exist.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value wrapper is built with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // As with isA, the explicit entry point is used when a subclass overrides getAttr; the
    // attribute name is passed as a string.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getAttrSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the entry point the same way as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getInstanceTypeSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result for putting the value under the given explicit attribute
  /// name; the value is passed by handle, a null value as a zero handle, and the entry point is
  /// chosen as in isA.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_putAttrSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean result for the named attribute, with the entry point chosen as in
  /// isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_testAttrSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Both branches return nothing, so an if/else statement picks the entry point where the other
    // overrides use a conditional expression; the pending-exception check follows either branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_unsetAttrSwigExplicitDomainmodel_IdentifierRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: given any native pointer, returns the class name the native side reports
  /// for it, without building a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload: creates the object through a different native entry point than
  /// createObject(model), wrapping it the same way with true as the second argument.
  /// </summary>
  public static Domainmodel_IdentifierRelationship createObject() {
    Domainmodel_IdentifierRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IdentifierRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Builds a delegate only for methods a subclass overrides and passes all 29 slots, null ones
  /// included, to the native connect call in index order. Example: a subclass overriding only
  /// getAttr(string) gets swigDelegate17 set and the other 28 left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IdentifierRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IdentifierRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IdentifierRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IdentifierRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IdentifierRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IdentifierRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IdentifierRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IdentifierRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IdentifierRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IdentifierRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IdentifierRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IdentifierRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each have two overloads, one taking a name and one an entity
    // definition, told apart by the parameter types in swigMethodTypes12 to 15, so each overload
    // gets its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IdentifierRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IdentifierRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IdentifierRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IdentifierRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IdentifierRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IdentifierRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IdentifierRelationship_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking an attribute object; putAttr at slots 22 and 23 is split
    // the same way.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IdentifierRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IdentifierRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IdentifierRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IdentifierRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IdentifierRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IdentifierRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IdentifierRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IdentifierRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IdentifierRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IdentifierRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slot order here must match the native connect signature and the numbering of the fields,
    // delegate types and type arrays; reordering any one of them would wire a callback to the
    // wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IdentifierRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the most derived declaration of the method with exactly these parameter
  /// types belongs to a strict subclass. Example: in class Foo deriving from this one and
  /// overriding isA(), GetMethod finds Foo.isA, and Foo is a subclass, so true; with no override it
  /// finds this class's isA, and IsSubclassOf is false for the class itself. A method not
  /// overridden below this class, wherever it is declared, also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, so an override of any
    // accessibility is found; this.GetType() is the subclass, not this class.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IdentifierRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callbacks below run when native code calls a virtual method on the object, and each is
  /// reachable only when its delegate was created, which needs an override. Each wraps incoming
  /// pointers as managed objects, calls the managed virtual method so the override runs, and
  /// returns a raw handle. Here the protocol class wrapper is built with false, false, and the
  /// override's result goes back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Unlike the void callbacks, this one has no try block, so an exception thrown by the override
  /// is not turned into a native error here.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch every exception: OdEdEmptyInput, OdEdOtherInput and OdError
  /// go through throw_native_OdError, and any other through throw_native_exception_string with its
  /// full ToString text. Exception comes last, so the first matching clause wins and nothing
  /// managed escapes this method.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's value is converted to int for the native side; no try block, as in
  /// SwigDirectorMethodisA.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with a try block run inside an immediately invoked
  /// Func&lt;IntPtr&gt;: each catch reports the error to the native side and then throws e again,
  /// since every path of a lambda that returns IntPtr must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {

    return ((Func<IntPtr>)(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef _result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
          return _result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    ))()
    ;
  }

  /// <summary>
  /// Gives the override the cache wrapper built with false, false; errors are converted as in
  /// SwigDirectorMethodcopyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Passes the viewport-draw wrapper to the override; exceptions are handled as in
  /// SwigDirectorMethodcopyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flags value unchanged, as uint, with no try block.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Parameterless; the flags go back as the override gives them.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name overload: the string arrives already marshalled, so no wrapper is built; the
  /// entity-definition overload below wraps its pointer first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same pair as isInstanceOf, for isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the getInstanceType override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as SwigDirectorMethodid; the OdRxValue the override returns goes back as a
  /// raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {

    return ((Func<IntPtr>)(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef _result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
          return _result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    ))()
    ;
  }

  /// <summary>
  /// String overload of testAttr; its result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, the attribute wrapper is built with true as GetRXObject's second
  /// argument, as the explicit-attribute wrapper in SwigDirectorMethodputAttr__SWIG_1 is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual setInverseCounterParts so a subclass override runs; errors are converted as
  /// in SwigDirectorMethodcopyFrom, and resetInverseCounterParts below follows the same pattern.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value without ownership, per the getAttr summary, then calls putAttr, which
  /// runs the override; there is no try block here.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload taking an explicit attribute object: its pointer is wrapped with true as
  /// GetRXObject's second argument, the value without ownership as above, and the putAttr overload
  /// taking an OdDAI_ExplicitAttribute is called.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls unsetAttr, which reaches the subclass override; errors are converted as in
  /// SwigDirectorMethodcopyFrom.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's comparison result converted to int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same conversion of errors as SwigDirectorMethodcopyFrom, for copyFromLateImpl.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean result; no try block, so exceptions from the override are not
  /// converted here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as SwigDirectorMethodid, returning the handle of the attribute key
  /// collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {

    return ((Func<IntPtr>)(() => {
        try {
          global::System.Runtime.InteropServices.HandleRef _result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
          return _result.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          DOMAINMODEL_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }
    ))()
    ;
  }

  // Management of virtual functions

  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Parameter types used by SwigDerivedClassHasMethod: array N lists the signature of the method
  /// behind delegate N, and an empty array selects the parameterless overload. An override must
  /// match these types exactly to be detected.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Arrays 12 and 13, and likewise 14 and 15, differ only in string versus OdDAI_Entity, which is
  /// what tells the two isInstanceOf and isKindOf overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr overloads: a name with a value, and an explicit attribute object with a value.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Callback signatures seen by native code: object arguments and results travel as IntPtr,
  /// strings as string, and each return type matches the SwigDirectorMethod callback it wraps;
  /// delegate N holds the callback created for slot N in SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_1();
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_IdentifierRelationship_3();
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_5();
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_7();
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IdentifierRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_IdentifierRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_11();
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_20();
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_21();
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IdentifierRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IdentifierRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IdentifierRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_IdentifierRelationship_28();
}

}
