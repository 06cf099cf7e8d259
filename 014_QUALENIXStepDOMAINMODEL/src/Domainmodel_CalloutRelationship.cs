/*
 * Wraps a native callout-relationship object so managed code can read and set its Name,
 * Description, Relating and Related data, create or cast instances, and query or change attributes
 * by name. Most members follow one pattern: call the matching DOMAINMODEL_GlobalsPINVOKE entry
 * with the stored native pointer, wrap the result, then throw any exception the native side left
 * pending. A subclass can override virtual members such as isA, getAttr or putAttr. For an
 * instance built with the parameterless constructor, SwigDirectorConnect finds those overrides by
 * reflection and hands native code one delegate per overridden member. Native calls then come back
 * through the private SwigDirectorMethod bridges into the managed override.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Resources;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Extends Domainmodel_OdDOMAINMODELInstance. The base receives the upcast pointer, while this
/// class keeps its own pointer for calls made as this type.
/// </summary>
public class Domainmodel_CalloutRelationship :  QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this object. It is zeroed once Dispose releases it, and getCPtr hands it
  /// out to other wrappers.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 28 line up by number with swigMethodTypes0 to swigMethodTypes28 and with the
  /// argument order of director_connect. A slot stays null unless a subclass overrides that member.
  /// Keeping the delegates in fields keeps them reachable while native code may still call them.
  /// </summary>
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_0 swigDelegate0 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_1 swigDelegate1 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_2 swigDelegate2 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_3 swigDelegate3 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_4 swigDelegate4 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_5 swigDelegate5 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_6 swigDelegate6 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_7 swigDelegate7 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_8 swigDelegate8 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_9 swigDelegate9 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_10 swigDelegate10 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_11 swigDelegate11 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_12 swigDelegate12 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_13 swigDelegate13 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_14 swigDelegate14 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_15 swigDelegate15 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_16 swigDelegate16 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_17 swigDelegate17 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_18 swigDelegate18 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_19 swigDelegate19 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_20 swigDelegate20 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_21 swigDelegate21 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_22 swigDelegate22 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_23 swigDelegate23 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_24 swigDelegate24 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_25 swigDelegate25 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_26 swigDelegate26 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_27 swigDelegate27 = null;
  private Domainmodel_CalloutRelationship.SwigDelegateDomainmodel_CalloutRelationship_28 swigDelegate28 = null;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. This path never calls SwigDirectorConnect, so managed overrides are not wired to the
  /// native side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_CalloutRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // platform-invoke call that uses it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_CalloutRelationship obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed call failing.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent disposal of the same wrapper. The zero-handle check makes a
  /// second call skip the native delete and go straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only a wrapper that owns the native object deletes it. Clearing the flag before the
        // delete means a repeated or re-entered Dispose cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CalloutRelationship(swigCPtr);
        }
        // Zeroing the handle after release means later calls made through getCPtr pass a null
        // pointer rather than a freed address.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned the native memory, so the base type can release its
      // own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. It is static and hides the base
  /// descriptor, so the class is chosen at compile time, unlike isA, which reports the runtime type
  /// of the instance.
  /// </summary>
  public new static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_desc(), false, true);
    // Native failures are not raised during the call; they are recorded and rethrown here, so ret
    // is never returned when an error is pending.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this method is reached only through a base call from that
  /// override. Using the explicit entry then runs this class's native implementation instead of
  /// dispatching back through the connected delegate.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_isASwigExplicitDomainmodel_CalloutRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its protocol extension of the given class, with the same
  /// override-aware dispatch as isA. A null protocolClass is passed as a zero handle.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_queryXSwigExplicitDomainmodel_CalloutRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so it acts on the given entity definition and not on any instance.
  /// </summary>
  public static new void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Its wrapper is built with true as the second
  /// flag, where desc and isA pass false.
  /// </summary>
  public static Domainmodel_CalloutRelationship createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast. pObj is passed by handle, so
  /// a null pObj becomes a zero pointer.
  /// </summary>
  public static Domainmodel_CalloutRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_DescriptorSelect around the pointer the native call
  /// returns. Name and Description are read-only here, with no matching setter in this class.
  /// </summary>
  public Domainmodel_DescriptorSelect Name() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Name, reading the Description value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect ret = new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the relating side as an object id, built with false as its second argument.
  /// setRelating writes the same value back.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle. What an empty or unset id does is decided on the native side.
  /// </summary>
  public void setRelating(global::QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_setRelating(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirror of getRelating for the related side of the relationship.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setRelating for the related side.
  /// </summary>
  public void setRelated(global::QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_setRelated(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. Unlike the pointer constructor, it goes on to connect
  /// overrides.
  /// </summary>
  public Domainmodel_CalloutRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CalloutRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The order matters: swigCPtr is already set by the chained constructor before
    // SwigDirectorConnect passes it to native code. The delegate handover and transaction lookup
    // follow; the lookup's result is not used here.
    SwigDirectorConnect();  QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CalloutRelationship>(this); QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// The returned OdRxValue wraps the native result with false as its ownership flag, the same as
  /// putAttr's director bridge.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same override-aware dispatch as isA.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getAttrSwigExplicitDomainmodel_CalloutRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the entity definition of this instance, with the same override-aware dispatch as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getInstanceTypeSwigExplicitDomainmodel_CalloutRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by its explicit name. The bool result comes straight from whichever native
  /// entry is chosen.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_putAttrSwigExplicitDomainmodel_CalloutRelationship(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name. Only the string overload is wrapped here; the attribute-object
  /// overload is reachable only through delegate slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_testAttrSwigExplicitDomainmodel_CalloutRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the two entries with if/else because there is no result to return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_unsetAttrSwigExplicitDomainmodel_CalloutRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected: it takes a raw pointer, so it can name the real native class before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory that hides the base one. It calls the second native overload, while
  /// createObject(model) calls the first.
  /// </summary>
  public new static Domainmodel_CalloutRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_CalloutRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs once, from the parameterless constructor. Each of the 29 members is checked separately.
  /// For example, a subclass that overrides only isA fills swigDelegate1 and leaves the other 28
  /// slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is created only for members the runtime type overrides, so native calls to
    // members that are not overridden stay in native code.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_CalloutRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_CalloutRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_CalloutRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_CalloutRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_CalloutRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_CalloutRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_CalloutRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_CalloutRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_CalloutRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_CalloutRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_CalloutRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_CalloutRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload. The
    // parameter type arrays tell them apart, so a subclass may override just one overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_CalloutRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_CalloutRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_CalloutRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_CalloutRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_CalloutRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_CalloutRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_CalloutRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_CalloutRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_CalloutRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_CalloutRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_CalloutRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_CalloutRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_CalloutRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_CalloutRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_CalloutRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_CalloutRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_CalloutRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots go in numeric order, nulls included. A native slot receives exactly
    // swigDelegateN, so reordering the arguments would route callbacks to the wrong bridge.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CalloutRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether the runtime type declares its own version of the method with exactly these
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override is found whatever
    // its access level. Matching on the exact type list keeps overloads apart, for example
    // isKindOf(string) and isKindOf(OdDAI_Entity).
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. A plain instance therefore gives false, because
    // the method found is declared here or above. A class deriving from this one that overrides
    // the method gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CalloutRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge from native code: wraps the raw argument, calls the virtual queryX, which reaches the
  /// subclass override, and returns the result's raw handle. A null result becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Has no try block, so this bridge does not convert an exception thrown by the override.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void bridges catch every exception and report it to the native side instead of letting it
  /// cross the native boundary. The more specific OdEdEmptyInput and OdEdOtherInput come before
  /// OdError and before the general Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {      
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      // Any other managed exception reaches the native side only as its ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result travels to native code as its int value. Casting to OdGiDrawable before the
  /// call selects that type's drawableType.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Bridges that return a value wrap the call in the same way as the void ones.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {      
      global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      // Rethrowing after the native report keeps every path ending in a return or a throw, which
      // the language requires because it cannot know the reporting call never returns.
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Passes the managed cache wrapper, or a null-handle wrapper, to the drawable's setGsNode, using
  /// the same exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {      
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache's raw handle. A null cache becomes a zero pointer through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {      
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flags cross to native code as uint, unchanged in bit pattern.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return (uint)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model goes back to native code as a raw handle. Casting to OdDAI_OdDAIObjectSDAI
  /// selects that type's member.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name-based overload (slot 12). Slot 13 below takes an entity definition instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {      
      global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
      return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute argument is wrapped with true as its second flag, where most bridges pass false;
  /// putAttr's attribute-object bridge does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method directly, so a subclass override runs, with the same exception
  /// reporting as the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {      
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {      
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value without ownership and forwards it to the public putAttr. When a
  /// subclass overrides putAttr, the call reaches that override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute-object overload of putAttr (slot 23). Only the string overload has a public
  /// wrapper in this class.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {      
      unsetAttr(explicitAttrName);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is returned to native code as an int.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {      
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly. Unlike copyFromLateImpl, this bridge has no
  /// exception reporting.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection goes back as a raw handle, and any failure is reported to the native side
  /// and then rethrown.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {      
      global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection ret = getDynamicAttributesKeyData();
      return global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(ret).Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Parameter signatures for the reflection lookup. Array N describes the member that fills
  /// delegate slot N, so editing one without the other breaks the override check.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the member.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Slots 12 and 13 share the name isInstanceOf and differ only in this parameter type.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// putAttr's two overloads differ in their first parameter: a string name here, an
  /// OdDAI_ExplicitAttribute in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Callback signatures given to native code. Managed object parameters and results travel as
  /// IntPtr, strings as string, and enum or flag results as int or uint. Each bridge method must
  /// match its slot's signature exactly.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_1();
  public delegate uint SwigDelegateDomainmodel_CalloutRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_11();
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_19(global::System.IntPtr attribute);
  /// <summary>
  /// Declarations are ordered by text rather than by number, which has no effect because
  /// director_connect passes the slots explicitly by number.
  /// </summary>
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_2(global::System.IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_20();
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_21();
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_CalloutRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_28();
  public delegate int SwigDelegateDomainmodel_CalloutRelationship_3();
  public delegate bool SwigDelegateDomainmodel_CalloutRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_5();
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_CalloutRelationship_7();
  public delegate void SwigDelegateDomainmodel_CalloutRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_CalloutRelationship_9(global::System.IntPtr vd);
}

}
