/*
 * Wraps a native representation-relationship object for .NET code. Most public methods pass the
 * stored native handle to an entry point on DOMAINMODEL_GlobalsPINVOKE, then rethrow any exception
 * the native side left pending. The virtual overrides pick one of two native entry points,
 * depending on whether a managed subclass overrides that method. The parameterless constructor
 * hands native code one delegate per overridden virtual, so native calls can reach the managed
 * overrides. Those callbacks turn native pointers into managed wrappers, call the virtual method,
 * and turn the result or the exception back into native form. The cMemoryOwn flag decides whether
 * this wrapper deletes the native object, and Dispose deletes it at most once.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Keeps its own typed pointer to the native object in swigCPtr, while the base class gets an
/// upcast pointer from its constructor. Calls specific to this class use swigCPtr, so the two must
/// stay in step until Dispose clears them.
/// </summary>
public class Domainmodel_RepresentationRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// The native pointer as this class's type, used in every instance call below. HandleRef keeps
  /// this wrapper reachable for the length of a P/Invoke call. Dispose sets it to zero, and calls
  /// made after that pass a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields hold the callbacks handed to native code in SwigDirectorConnect. Because a
  /// field refers to each delegate, none can be garbage-collected while this wrapper lives and
  /// native code still points at it. A slot stays null when its method is not overridden in a
  /// subclass.
  /// </summary>
  private SwigDelegateDomainmodel_RepresentationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_RepresentationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_RepresentationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_RepresentationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_RepresentationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_RepresentationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_RepresentationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_RepresentationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_RepresentationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_RepresentationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_RepresentationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_RepresentationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_RepresentationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_RepresentationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_RepresentationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_RepresentationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_RepresentationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_RepresentationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_RepresentationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_RepresentationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_RepresentationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_RepresentationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_RepresentationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_RepresentationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_RepresentationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_RepresentationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_RepresentationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_RepresentationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_RepresentationRelationship_28 swigDelegate28;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_RepresentationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RepresentationRelationship obj) {
    // A null wrapper becomes a zero handle, so native entry points get a null pointer instead of
    // this method throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one wrapper run one at a time, so the ownership
    // test and the native delete cannot run twice together.
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. A later or re-entrant Dispose
          // then finds false and cannot delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RepresentationRelationship(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so a repeated
        // Dispose skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including repeated ones, and after this class has
      // released its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new, so the descriptor returned depends on the declared type used at
  /// the call site, not the runtime type. The native entry points record native exceptions instead
  /// of letting them cross the boundary. The Pending check straight after each call turns such a
  /// record into a managed throw before a possibly invalid result is returned.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, its base.isA() call lands here. Calling the virtual native
    // entry would send the call back through the director callback to the override, and it would
    // recurse without end. The explicit entry runs the native implementation directly instead. For
    // a plain instance the test is false and the ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_isASwigExplicitDomainmodel_RepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 choosing the queryX overload that
    // takes one OdRxClass. The protocol class reaches native code through its own getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_queryXSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and works on the entity definition passed in, not on an instance. Only that entity's
    // handle crosses to native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_RepresentationRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The conversion is done by native code. The managed type of pObj matters only for getting its
    // handle through OdRxObject.getCPtr.
    Domainmodel_RepresentationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The select wrapper is built with ownership true. Disposing the returned object frees the
    // native value it wraps, and callers should dispose it when done.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // Built with ownership true like Id, so the returned wrapper controls the lifetime of its
    // native value.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Fills the collection the caller passes in instead of returning a new one. Only the raw
    // Handle of its HandleRef is passed.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This returns a non-owning view of the native set.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    // Built with ownership false, so disposing the returned id wrapper leaves the native id alone.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    // Passes the id through its HandleRef, which keeps the argument wrapper reachable during the
    // native call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    // Non-owning like getRelating, so the wrapper does not free the native id.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_Boolean getDefinitional() {
    // Unlike the id getters, the boolean wrapper takes ownership of the native value it is given.
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getDefinitional(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinitional(QUALENIX.Sdai.sdai.OdDAI_Boolean Definitional) {
    // Passes the boolean's handle. What becomes of the native value after the call is decided by
    // native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_setDefinitional(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Definitional));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it through the pointer constructor, which
  /// sets swigCPtr first. The pending-exception check comes before any callbacks are registered.
  /// The pointer constructor never connects callbacks, so only objects built through this
  /// constructor let native code reach managed overrides.
  /// </summary>
  public Domainmodel_RepresentationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RepresentationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr to be set already, because director_connect attaches the delegates to this
    // exact native object.
    SwigDirectorConnect();
    // Passes the wrapper to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value wrapper is non-owning, so disposing it does not free the native attribute
    // value. The string attrName is marshalled for the call. The override test uses
    // swigMethodTypes17, the getAttr overload with one string.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getAttrSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // If a subclass overrides getInstanceType, the explicit native entry is used so that a base
    // call from the override does not come back to it.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getInstanceTypeSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // swigMethodTypes22 (string, OdRxValue) picks the string-named putAttr overload for the
    // override test. The bool result comes straight from native code.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_putAttrSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Checks only the overload that takes a string, so an override of the OdDAI_Attribute overload
    // does not switch this call to the explicit entry.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_testAttrSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Chooses between the two native entries in the same way as the value-returning overrides, but
    // returns nothing.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_unsetAttrSwigExplicitDomainmodel_RepresentationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer and needs no wrapper instance, so it can name the native class of any
    // pointer it receives.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_RepresentationRelationship createObject() {
    // Creates the native object through a static native factory. This method does not call
    // SwigDirectorConnect itself.
    Domainmodel_RepresentationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RepresentationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method a subclass overrides, 29 slots in all. Slots for
  /// methods that are not overridden stay null. The connect call then gives every slot to native
  /// code in a fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RepresentationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RepresentationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RepresentationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RepresentationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RepresentationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RepresentationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RepresentationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RepresentationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RepresentationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RepresentationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RepresentationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RepresentationRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two slots. The separate type arrays
    // pick which overload GetMethod checks, so overriding one overload fills only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RepresentationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RepresentationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RepresentationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RepresentationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RepresentationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RepresentationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RepresentationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RepresentationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RepresentationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RepresentationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RepresentationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RepresentationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RepresentationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RepresentationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RepresentationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RepresentationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RepresentationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate types 0 to 28, because native code tells the slots
    // apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RepresentationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the exact overload by parameter types, searching public and non-public instance
    // methods on the runtime type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself. A method declared here or in a base class
    // therefore counts as not overridden, and only a declaration in a subclass returns true. For a
    // plain instance, every check returns false and every delegate stays null.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RepresentationRelationship));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming class pointer, calls the virtual queryX so the subclass override runs,
    // and returns the raw handle of the result. There is no catch, so a managed exception here is
    // not passed on through the throw_native helpers.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the OdRxClass that the override produced. The pointer is read
    // through getCPtr with no extra ownership step.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // Wraps the native source pointer and calls the managed copyFrom, which dispatches to the
      // override.
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The catches run from the more specific input errors to OdError, and then any other
      // Exception. Each one is handed to native code instead of escaping the callback.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other exception reaches native code only as the text from its ToString, not as a typed
      // error.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum returned by the override is converted to its integer value for the native side.
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The body is wrapped in a Func lambda so that the try/catch can sit around a return value.
    return (new Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrowing after the native helper runs means every path of the lambda ends in a return or
      // a throw. C# requires this of a lambda that returns IntPtr.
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
})).Invoke();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the native cache pointer. Exceptions are forwarded to native code in the same order
      // as in the copyFrom callback.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache the override reports. There is no catch, as with the
    // other simple value callbacks.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the native viewport-draw pointer before calling the virtual subViewportDraw. Errors
      // from the override are forwarded to native code.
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

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The uint flags returned by the override are passed back unchanged.
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model the override reports.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload. Native code calls it through slot 12, separate from the
    // entity-definition overload in slot 13.
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition pointer, so the override receives a managed OdDAI_Entity.
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // The string overload of isKindOf, in slot 14.
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // The entity-definition overload of isKindOf, in slot 15.
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity the override reports as this instance's type.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda wrapper as the id callback, so value-returning paths can forward
    // exceptions to native code and still rethrow.
    return (new Func<IntPtr>(() => {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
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
})).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Used only when a subclass overrides the string overload of testAttr.
    return this.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Converts the attribute pointer with a true first flag, unlike the entity conversions above.
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // The unqualified call still dispatches virtually to the subclass override.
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
      // Same forwarding as setInverseCounterParts, so a failure in either callback reaches native
      // code as an error.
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

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value wrapper is non-owning, so the override reads the caller's native value and does
    // not free it.
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Pairs the explicit-attribute wrapper with a non-owning value wrapper, matching the
    // (ExplicitAttribute, OdRxValue) overload in slot 23.
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // The unqualified call dispatches to the unsetAttr override, and any failure is forwarded to
      // native code.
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

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result, an enum, goes back to native code as its integer value.
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance and forwards any exception from the override to native code.
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly, with no exception forwarding.
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the lambda wrapper again, so forwarded exceptions are rethrown and the lambda has no
    // path without a return.
    return (new Func<IntPtr>(() => {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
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
})).Invoke();
  }

  /// <summary>
  /// Each delegate type gives the native-facing signature of one slot, with native objects passed
  /// as IntPtr and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_1();
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RepresentationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_5();
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_7();
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RepresentationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RepresentationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_11();
  /// <summary>
  /// Slots 12 and 13 differ only in parameter type, matching the two isInstanceOf overloads.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_20();
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RepresentationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RepresentationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RepresentationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RepresentationRelationship_28();

  /// <summary>
  /// Each array is the exact parameter list handed to GetMethod for the slot with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// An empty array picks the parameterless overload of the method it is checked with.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  /// <summary>
  /// The string array picks the name overload, and the next array picks the OdDAI_Entity overload
  /// of the same method.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// The two putAttr arrays differ only in their first type, which keeps the string and
  /// explicit-attribute overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  /// <summary>
  /// Used for getDynamicAttributesKeyData, which takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{};
}

}
