/*
 * Wraps a native observation-relationship entity so managed code can read and set its identifier,
 * description, classification set, relation type and the two object ids it links. A managed
 * subclass can also override the native virtual methods. Every wrapper method forwards to an entry
 * point in DOMAINMODEL_GlobalsPINVOKE and then checks SWIGPendingException, so an error raised
 * natively becomes a managed exception once the call returns. Overridable methods ask
 * SwigDerivedClassHasMethod whether the runtime type redeclares them and choose the explicit or
 * the virtual native entry point from the answer. In the other direction, the parameterless
 * constructor builds a delegate for each overridden method and hands them to the native object,
 * whose virtual calls then arrive at the private SwigDirectorMethod callbacks, which convert raw
 * pointers to wrappers and back.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Only the parameterless constructor calls SwigDirectorConnect. The IntPtr constructor just
/// records the pointer, so a wrapper built through it forwards calls to native code but registers
/// no callbacks for native virtual calls. Dispose deletes the native object only while this wrapper
/// owns it.
/// </summary>
public class Domainmodel_ObservationRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class, kept apart from the upcast pointer given to the
  /// base constructor. HandleRef keeps the wrapper reachable for the duration of each P/Invoke call
  /// that receives it. Dispose resets it to IntPtr.Zero, which marks the native object as released
  /// or detached.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per overridable native virtual, numbered to match swigMethodTypesN and
  /// the delegate types at the end of the class. Each stays null unless SwigDirectorConnect finds
  /// an override. Holding them in fields keeps them reachable for the garbage collector while
  /// native code still keeps pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_ObservationRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ObservationRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ObservationRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ObservationRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ObservationRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ObservationRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ObservationRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ObservationRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ObservationRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ObservationRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ObservationRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ObservationRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ObservationRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ObservationRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ObservationRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ObservationRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ObservationRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ObservationRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ObservationRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ObservationRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ObservationRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ObservationRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ObservationRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ObservationRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ObservationRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ObservationRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ObservationRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ObservationRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ObservationRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Hidden from editors because it adopts a raw native pointer. The base receives the pointer
  /// converted by the upcast entry point, because a base-class view of a native object can sit at a
  /// different address than the derived one. This class keeps the original in swigCPtr. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ObservationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
  /// holding IntPtr.Zero instead of throwing, so native code receives a null pointer. A disposed
  /// wrapper also yields a zero handle, because Dispose clears swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ObservationRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two threads disposing at once cannot both reach the delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a repeated or re-entrant Dispose sees
        // false and never deletes twice. A wrapper that never owned the object only forgets the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ObservationRelationship(swigCPtr);
        }
        // Once the handle is zero, later Dispose calls skip the whole block. base.Dispose is still
        // reached on every call, first or repeated.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of the native class, available without an instance. isA, by contrast, asks a
  /// particular object and can be overridden.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_desc(), false, true);
    // The native entry point parks any error as a pending exception instead of throwing. This
    // check rethrows it here and discards ret. The same check follows every native call in this
    // class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, a base.isA() call from that override lands here. The explicit
  /// entry point then runs the native class's own implementation instead of dispatching virtually,
  /// which would call back through the connected delegate into the override and recurse without
  /// end. For an object of this exact class the virtual entry point is used. The reflection lookup
  /// runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_isASwigExplicitDomainmodel_ObservationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice as isA. The override it looks for is the one taking
  /// a single OdRxClass, as listed in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_queryXSwigExplicitDomainmodel_ObservationRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards the entity definition's pointer to the native initEntity. No wrapper state is
  /// read or changed.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native object inside the given model. The parameterless overload further down
  /// takes no model and calls a separate native entry point.
  /// </summary>
  public static Domainmodel_ObservationRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ObservationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type through the native cast entry point. It
  /// then runs the same pending-exception check as every other call.
  /// </summary>
  public static Domainmodel_ObservationRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ObservationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select is wrapped with ownership true, so the caller's wrapper is responsible for
  /// the native value it receives. Description and RelationType follow the same rule.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native side the raw pointer of a collection the caller supplies and returns nothing,
  /// so any result reaches the caller only through that collection. Taking .Handle drops the
  /// HandleRef's tie to the managed object, so the caller must keep ClassifiedAs referenced until
  /// the call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, which writes into a collection the caller owns, this returns a set
  /// wrapped around native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is not owned by the wrapper. It views native storage that lives only as long
    // as this entity.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is wrapped with ownership false, so disposing the returned wrapper leaves native memory
  /// alone. getRelated behaves the same way.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes Relating by HandleRef. The wrapper records nothing itself, so the new value can be read
  /// back only through getRelating. setRelated mirrors this for the related side.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object this wrapper owns. Any pending native error is raised before
  /// SwigDirectorConnect runs, so a failed native construction never gets callbacks attached.
  /// </summary>
  public Domainmodel_ObservationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ObservationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it sends the delegates to swigCPtr. Calling
    // GetType() already reports the subclass at this point, even though the subclass constructor
    // body has not run yet, so its overrides are found.
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect has filled the delegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so the OdRxValue does not free native memory when
  /// disposed. The override check uses swigMethodTypes17, the getAttr(string) signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getAttrSwigExplicitDomainmodel_ObservationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual dispatch as isA. The override it looks for is a
  /// parameterless getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getInstanceTypeSwigExplicitDomainmodel_ObservationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload is wrapped here. swigMethodTypes22 matches putAttr(string,
  /// OdRxValue), so overriding only the OdDAI_ExplicitAttribute overload (swigMethodTypes23) does
  /// not change which entry point this method picks.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_putAttrSwigExplicitDomainmodel_ObservationRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks swigMethodTypes18, the string overload. A subclass that overrides only
  /// testAttr(OdDAI_Attribute) leaves this method on the virtual native path.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_testAttrSwigExplicitDomainmodel_ObservationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the explicit-or-virtual choice is an if/else statement rather than a
  /// conditional expression. Otherwise it works like the other dispatching wrappers.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_unsetAttrSwigExplicitDomainmodel_ObservationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it needs no instance of this class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native overload without a model. The result goes through GetRXObject and the pending-exception
  /// check, like the model overload.
  /// </summary>
  public static Domainmodel_ObservationRelationship createObject() {
    Domainmodel_ObservationRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ObservationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check pairs a method name with an exact parameter list, so overloads sharing a name
  /// (isInstanceOf, isKindOf, testAttr, putAttr) each get their own slot. For a plain instance of
  /// this class every check is false, and all 29 arguments in the call below are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ObservationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ObservationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ObservationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ObservationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ObservationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ObservationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ObservationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ObservationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ObservationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ObservationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ObservationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ObservationRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ObservationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ObservationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ObservationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ObservationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ObservationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ObservationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ObservationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ObservationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ObservationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ObservationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ObservationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ObservationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ObservationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ObservationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ObservationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ObservationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ObservationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes every slot by position. The order must match the native director_connect parameters,
    // so delegate N always sits at position N and is typed by
    // SwigDelegateDomainmodel_ObservationRelationship_N.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ObservationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, public or
  /// non-public. IsSubclassOf is false for the class itself, so the result is true only when the
  /// declaring type is a strict subclass. Example: for Sub deriving from this class and overriding
  /// isA(), GetMethod returns Sub.isA, DeclaringType is Sub, and the result is true. For a Sub that
  /// does not override isA, DeclaringType is this class or an ancestor, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ObservationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the incoming pointer with GetRXObject,
  /// calls the virtual queryX so the override runs, and hands back the raw pointer of the result.
  /// There is no try block, so an exception from the override leaves through the delegate call
  /// untranslated.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Parameterless counterpart of the queryX callback, reached through swigDelegate1. It returns
  /// the raw handle of whatever class the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch everything. The three Od error types go to throw_native_OdError, most
  /// specific first. Any other exception is reduced to its ToString() text for
  /// throw_native_exception_string. The same four-way pattern recurs in every void callback below.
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
  /// The enum result is cast to int because the delegate signature carries a plain int across the
  /// boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// The boolean from the OdGiDrawable view goes straight back to native code, with no catch block
  /// around the call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Non-void callbacks use the same catch chain as the void ones, but each branch ends with
  /// throw;. A method returning IntPtr cannot fall out of a catch block without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw;
}
  }

  /// <summary>
  /// pGsNode is wrapped with GetRXObject before the override sees it. Errors follow the
  /// void-callback pattern.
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
  /// Returns the raw handle of the cache object from the OdGiDrawable view, with no catch block
  /// around the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls this.subViewportDraw directly, not through the OdGiDrawable cast used by the
  /// neighbouring callbacks. Errors follow the void-callback pattern.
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
  /// vd is wrapped for the call, and the uint flag word comes back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Converts the owning model returned through the OdDAI_OdDAIObjectSDAI view into its raw handle
  /// for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// isInstanceOf has two callbacks. Slot 12 receives the entity name as a string, and slot 13
  /// receives an entity definition pointer that is wrapped first. isKindOf splits the same way
  /// across slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported through the OdDAI_OdDAIObjectSDAI
  /// view, with no catch block around the call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the OdRxValue produced by the override. Failures go through the
  /// non-void catch chain, which ends in throw;.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw;
}
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks, this one passes true as GetRXObject's second argument when wrapping the
  /// attribute. putAttr__SWIG_1 does the same for its explicit attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the unqualified virtual method so a subclass override runs. Errors follow the void
  /// pattern, as in resetInverseCounterParts below.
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
  /// val is wrapped with ownership false, so the temporary OdRxValue never frees the native value
  /// that the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Routes native calls for the OdDAI_ExplicitAttribute overload to the managed putAttr of the
  /// same signature. It wraps both pointers first and has no catch block.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr. An override that calls base.unsetAttr then reaches the explicit
  /// native entry point, because SwigDerivedClassHasMethod reports the override.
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
  /// The comparison result is cast to int for the delegate. There is no catch block, so exceptions
  /// from the override are not translated.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance with GetRXObject before calling the override. Errors follow the
  /// void-callback pattern.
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
  /// Returns the override's boolean directly, with no catch block around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the override. Failures go through the
  /// non-void catch chain, which ends in throw;.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
try {
    return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
  DOMAINMODEL_Globals.throw_native_OdError(e);
  throw;
} catch (Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
  throw;
}
  }

  /// <summary>
  /// Parameter lists for the reflection lookups, indexed like the delegate slots. An empty array
  /// matches only the parameterless overload. The arrays are static and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Delegate signatures that native code calls. Each mirrors the SwigDirectorMethod callback with
  /// the same number, with wrappers replaced by IntPtr and enums by int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_1();
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ObservationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_5();
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_7();
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ObservationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ObservationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_20();
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ObservationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ObservationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ObservationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ObservationRelationship_28();
}

}
