/*
 * Wraps a native effectivity-assignment object behind a HandleRef and forwards every member to a
 * native entry point on DOMAINMODEL_GlobalsPINVOKE. After each native call the code checks
 * SWIGPendingException and rethrows any error the native side recorded, so failures surface as
 * managed exceptions on the calling thread. The public default constructor creates the native
 * object, then wires director callbacks: for each virtual method a managed subclass overrides, a
 * delegate is handed to native code so native virtual calls reach that override. The overridden
 * managed methods pick between two native entry points depending on the same override check, and
 * Dispose releases the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Step;
using QUALENIX.Step.DOMAINMODEL;
using QUALENIX.Sdai;
using QUALENIX.Sdai.sdai;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_EffectivityAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this exact class level, kept separate from the upcast pointer given to the
  /// base; Dispose resets it to zero, after which native calls through it receive a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field is filled by SwigDirectorConnect only when a subclass overrides the
  /// matching method and stays null otherwise; storing them in fields keeps the delegates
  /// referenced for as long as this wrapper lives, while native code may still call through them.
  /// </summary>
  private SwigDelegateDomainmodel_EffectivityAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_EffectivityAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_EffectivityAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_EffectivityAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_EffectivityAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_EffectivityAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_EffectivityAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_EffectivityAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_EffectivityAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_EffectivityAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_EffectivityAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_EffectivityAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_EffectivityAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_EffectivityAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_EffectivityAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_EffectivityAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_EffectivityAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_EffectivityAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_EffectivityAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_EffectivityAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_EffectivityAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_EffectivityAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_EffectivityAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_EffectivityAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_EffectivityAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_EffectivityAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_EffectivityAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_EffectivityAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_EffectivityAssignment_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the native upcast helper, while this class keeps
  /// the original cPtr; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_EffectivityAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call here sends a null
  /// pointer rather than throwing in managed code.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_EffectivityAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose, or one on a non-owning
        // wrapper, never frees the native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_EffectivityAssignment(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls from
        // this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is always disposed, even when the handle was already zero, so its own cleanup
      // runs on every call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it hides the base version with new, so the
  /// result depends on the static type used at the call site.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicitly named native entry
  /// point is used; the plain one dispatches virtually and would come back through the director
  /// delegate into that same override. Otherwise the normal virtual entry point is called.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_isASwigExplicitDomainmodel_EffectivityAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-dependent choice of entry point as isA; a null protocolClass reaches
  /// native code as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_queryXSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup for an entity definition; a null entity is passed as a zero pointer, and any
  /// native failure is rethrown here.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and returns it wrapped; a null model becomes
  /// a zero pointer.
  /// </summary>
  public static new Domainmodel_EffectivityAssignment createObject(OdDAI_Model model) {
    Domainmodel_EffectivityAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type through the native cast; the conversion is decided
  /// natively, not by a managed type check.
  /// </summary>
  public static new Domainmodel_EffectivityAssignment cast(OdRxObject pObj) {
    Domainmodel_EffectivityAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper that owns its native value, so disposing the returned object
  /// frees that value, and two calls give two independent wrappers.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret =  new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a fresh owning wrapper per call.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret =  new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the collection and keeps ownership; only its raw handle is passed, so the
  /// native call works on that existing collection and nothing is returned.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership, so it is not freed by this wrapper.
    OdDAI_SetOfOdDAIObjectId ret =  new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper on each call, like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret =  new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the select-typed getters, this id is wrapped without ownership, so disposing it leaves
  /// the native id alone.
  /// </summary>
  public OdDAIObjectId getAssignedEffectivity() {
    OdDAIObjectId ret =  new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getAssignedEffectivity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument becomes a zero pointer at the native call; any error it raises is rethrown
  /// here.
  /// </summary>
  public void setAssignedEffectivity(OdDAIObjectId AssignedEffectivity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_setAssignedEffectivity(swigCPtr, OdDAIObjectId.getCPtr(AssignedEffectivity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fresh owning wrapper per call; disposing it frees only that returned value.
  /// </summary>
  public Domainmodel_EffectivityAssignmentSelect AssignedTo() {
    Domainmodel_EffectivityAssignmentSelect ret =  new Domainmodel_EffectivityAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The boolean comes back as an owning wrapper, so each call allocates a separate native value
  /// that the caller should dispose.
  /// </summary>
  public OdDAI_Boolean getEffectivityIndication() {
    OdDAI_Boolean ret =  new OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getEffectivityIndication(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's handle; the managed argument stays owned by the caller.
  /// </summary>
  public void setEffectivityIndication(OdDAI_Boolean EffectivityIndication) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_setEffectivityIndication(swigCPtr, OdDAI_Boolean.getCPtr(EffectivityIndication));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters: the chained constructor must set swigCPtr before SwigDirectorConnect uses it,
  /// and the pending-exception check runs first so a failed native construction throws before any
  /// callbacks are wired.
  /// </summary>
  public Domainmodel_EffectivityAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_EffectivityAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Registers this instance with DelegateHolder once the delegates exist, so registration sees
    // the connected callbacks.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_EffectivityAssignment>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-dependent entry point choice as isA; the name string is passed straight
  /// through.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value wrapper is created without ownership.
    OdRxValue ret =  new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getAttrSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual entry point choice; the entity returned is wrapped through
  /// GetRXObject.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getInstanceTypeSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The return value is whatever the chosen native entry point reports; a null val becomes a zero
  /// pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_putAttrSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as putAttr, returning the native boolean for the named attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_testAttrSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else because there is no result to return, but it follows the same rule as
  /// the other overrides.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_unsetAttrSwigExplicitDomainmodel_EffectivityAssignment(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name of any pointer without a
  /// wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject: the native side creates the instance without a model
  /// argument.
  /// </summary>
  public static new Domainmodel_EffectivityAssignment createObject() {
    Domainmodel_EffectivityAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_EffectivityAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each director slot, a delegate is created only if SwigDerivedClassHasMethod reports an
  /// override with that exact parameter list. For example, a subclass that overrides only isA gets
  /// swigDelegate1 and passes null in the other 28 slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_EffectivityAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_EffectivityAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_EffectivityAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_EffectivityAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_EffectivityAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_EffectivityAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_EffectivityAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_EffectivityAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_EffectivityAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_EffectivityAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_EffectivityAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_EffectivityAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_EffectivityAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_EffectivityAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_EffectivityAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_EffectivityAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_EffectivityAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_EffectivityAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_EffectivityAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_EffectivityAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_EffectivityAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_EffectivityAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_EffectivityAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_EffectivityAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_EffectivityAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_EffectivityAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_EffectivityAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_EffectivityAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_EffectivityAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots are passed in index order 0 to 28; the native side pairs slots with methods by
    // position, so any reordering here would route callbacks to the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_EffectivityAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a method with exactly the given parameter types on the runtime type, including
  /// non-public instance methods. It reports true only when the declaring type is a strict subclass
  /// of this class. A method declared here or in an ancestor gives false, because IsSubclassOf is
  /// false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_EffectivityAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0: it wraps the incoming pointer, calls the managed
  /// override of queryX and returns the raw handle of the result, which is zero when the result is
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class object from the managed isA override back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none escapes into native code. The OdError-family
  /// cases are reported through throw_native_OdError, and any other exception is reported as a
  /// string through the last, most general handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type is converted to int because the native delegate signature carries it as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try block sits inside a lambda because every catch must still leave the value-returning
  /// method. After reporting the error natively, throw e satisfies that rule, so every path either
  /// returns a handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try {
      IntPtr ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }  }).Invoke();
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom; the incoming cache pointer is wrapped before the
  /// interface call.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache result becomes a zero handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming viewport-draw pointer is wrapped before the call, and the flags are returned
  /// unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the SDAI-object interface and returns the raw model handle, which is zero when
  /// the model is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload that checks by entity name; its sibling below takes an entity definition pointer and
  /// wraps it first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf has the same two forms as isInstanceOf: by name, or by wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity reported by the interface's getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-with-rethrow pattern as id, so the value-returning path still reports errors to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
    try {
      IntPtr ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }  }).Invoke();
  }

  /// <summary>
  /// By-name form of testAttr; the overload below receives an attribute pointer and wraps it before
  /// calling through the interface.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the full catch-and-report pattern; the call goes to the virtual managed
  /// method.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the setInverseCounterParts callback, calling the reset method instead.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the managed wrapper never frees the native
  /// value it was handed.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute pointer is wrapped before the call, and the value gets the same non-owning
  /// wrapper as in the by-name form.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback for the by-name unsetAttr override; errors are reported natively rather than
  /// thrown into native code.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int to match the native delegate signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Catches and reports errors like the other void callbacks; the other instance is wrapped from
  /// its pointer first.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed boolean directly; unlike copyFromLateImpl it has no catch block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-with-rethrow pattern; the returned handle is zero if the collection is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
    try {
      IntPtr ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return ret;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }  }).Invoke();
  }

  /// <summary>
  /// Each array is the exact parameter list used to look up the matching overridable method, and
  /// its index matches the delegate slot of the same number. An empty array selects the
  /// parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// These delegate types match the native callback signatures: object arguments and results travel
  /// as IntPtr and names as string. They are declared in text order rather than numeric order, so
  /// each one is matched to its slot by the number in its name.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_1();
  public delegate uint SwigDelegateDomainmodel_EffectivityAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_11();
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_20();
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_21();
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_EffectivityAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_28();
  public delegate int SwigDelegateDomainmodel_EffectivityAssignment_3();
  public delegate bool SwigDelegateDomainmodel_EffectivityAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_5();
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_EffectivityAssignment_7();
  public delegate void SwigDelegateDomainmodel_EffectivityAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_EffectivityAssignment_9(IntPtr vd);
}

}
