/*
 * Wraps a native descriptor-relationship entity instance for managed code. Each public method
 * forwards the stored native pointer to a matching DOMAINMODEL_GlobalsPINVOKE entry point, then
 * checks the pending-exception slot and rethrows anything the native side recorded. Members that a
 * subclass can override choose between two native entry points, depending on whether a managed
 * subclass actually overrides them. In the other direction, the public constructor registers
 * callbacks so native code can reach those managed overrides. Each callback turns raw pointers
 * into wrappers, runs the override, and hands any failure back to native code as a native error.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using QUALENIX.Sdai.sdai;
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own pointer to the native object, while the Domainmodel_OdDOMAINMODELInstance base
/// keeps the upcast pointer it was given in the constructor; both describe the same native object.
/// </summary>
public class Domainmodel_DescriptorRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native address of this object as this exact type, paired with the wrapper so the wrapper stays
  /// reachable during calls that receive it. Dispose sets it to zero, and from then on every
  /// forwarding method passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field for each callback slot, 0 to 28. A field stays null unless SwigDirectorConnect finds
  /// a subclass override for its slot. Holding the delegate in a field keeps it referenced as long
  /// as the wrapper lives, because native code keeps only the function pointer made from it.
  /// </summary>
  private SwigDelegateDomainmodel_DescriptorRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_DescriptorRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_DescriptorRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_DescriptorRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_DescriptorRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_DescriptorRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_DescriptorRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_DescriptorRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_DescriptorRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_DescriptorRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_DescriptorRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_DescriptorRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_DescriptorRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_DescriptorRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_DescriptorRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_DescriptorRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_DescriptorRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_DescriptorRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_DescriptorRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_DescriptorRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_DescriptorRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_DescriptorRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_DescriptorRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_DescriptorRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_DescriptorRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_DescriptorRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_DescriptorRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_DescriptorRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_DescriptorRelationship_28 swigDelegate28;

  /// <summary>
  /// The base receives the pointer after the native upcast, which for this type may differ in value
  /// from cPtr. This class stores cPtr unchanged, so its own calls use the address of the derived
  /// type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DescriptorRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Accepts null: a null wrapper maps to a zero handle, so native functions get a null pointer
  /// instead of the call throwing. Otherwise it returns the stored handle, which is zero once
  /// Dispose has run.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DescriptorRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance, so two concurrent Dispose calls cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated or reentrant Dispose
        // cannot delete the same native object twice. A wrapper built with cMemoryOwn false skips
        // the delete and only forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DescriptorRelationship(swigCPtr);
        }
        // Once the handle is zeroed, later Dispose calls go straight to the base, and getCPtr
        // returns a zero handle for this wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base can release
      // its own state; it still runs inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new: it returns the class descriptor for this type without needing an
  /// instance. Here, and in isA and queryX, GetRXObject gets false as its first flag, whereas
  /// createObject and cast pass true.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_desc(), false, true);
    // This check follows every native call. Native code records an exception instead of unwinding
    // across the boundary, and Retrieve rethrows it here. Without the check a native failure would
    // go unnoticed, and ret would be returned as if valid.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The choice depends on whether a managed subclass overrides isA. If it does, the explicit entry
  /// point runs this class's native implementation directly. The plain virtual entry would route
  /// back through the callback to the override, so an override calling base.isA() would recurse
  /// without end. Example: MyRel overrides isA and calls base.isA(); SwigDerivedClassHasMethod
  /// returns true, so the explicit path is taken.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_isASwigExplicitDomainmodel_DescriptorRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same two-way choice as isA, keyed on swigMethodTypes0 (one OdRxClass parameter). If
  /// protocolClass is null, getCPtr passes it down as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_queryXSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, with no instance involved. It forwards the entity definition to native initialisation
  /// for this type and returns nothing, so a failure surfaces only through the pending-exception
  /// check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance in the given model through the __SWIG_0 entry point. It passes true as
  /// GetRXObject's first flag, as cast does, unlike desc and the accessors.
  /// </summary>
  public static Domainmodel_DescriptorRelationship createObject(OdDAI_Model model) {
    Domainmodel_DescriptorRelationship ret = Helpers.GetRXObject<Domainmodel_DescriptorRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any RX object to this type through the native cast; a null pObj goes down as a zero
  /// handle. The result for an object of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_DescriptorRelationship cast(OdRxObject pObj) {
    Domainmodel_DescriptorRelationship ret = Helpers.GetRXObject<Domainmodel_DescriptorRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call builds a new Domainmodel_IdentifierSelect wrapper with the owning flag true, so
  /// each result is its own wrapper to dispose. Description and RelationType below follow the same
  /// pattern with their own select types.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one, so the caller owns the
  /// storage. Compare classifiedAs below, which exposes storage the entity keeps. Only the raw
  /// Handle of the collection's HandleRef is passed.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned without ownership (false). The set refers to native storage that this entity still
  /// holds.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Because the set is borrowed, it should not be used once Dispose has deleted this entity's
    // native object.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning OdDAIObjectId wrapper (flag false), unlike the owning wrappers returned
  /// by Id and Description. getRelated below works the same way for the other end of the
  /// relationship.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle down and returns nothing, so an unacceptable id can show up only as a
  /// pending exception. setRelated mirrors this for the related end.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and owns it (true). Any native construction failure is rethrown
  /// before callbacks are wired, so SwigDirectorConnect never runs against a failed object.
  /// </summary>
  public Domainmodel_DescriptorRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DescriptorRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because it passes swigCPtr to the native connect
    // call. GetType() already reports the most derived type here, so a subclass's overrides are
    // found even though the subclass constructor body has not run yet.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder right after the callback delegates have been created
    // and connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager MM = MemoryManager.GetMemoryManager();
    MemoryTransaction smartPtrTransaction = MM.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value is not owned (false).
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Detects an override through swigMethodTypes17 (one string parameter) and makes the same
    // explicit-versus-virtual choice as isA, so an overriding subclass can still reach this
    // class's native getAttr.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getAttrSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes16, the empty array, which matches only the parameterless getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getInstanceTypeSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pair string, OdRxValue in swigMethodTypes22 matches only this overload. The
  /// OdDAI_ExplicitAttribute overload in slot 23 is checked separately, so overriding one overload
  /// does not redirect the other.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_putAttrSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override detection uses the string overload (swigMethodTypes18), not the OdDAI_Attribute
  /// overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_testAttrSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Because the method returns void, the choice between the explicit and virtual entry is made
    // with if/else instead of a conditional expression.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_unsetAttrSwigExplicitDomainmodel_DescriptorRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a bare pointer, so it names the native class of an object without any wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload, hidden with new, that calls the __SWIG_1 entry with no model. Like the
  /// model overload, it passes true as GetRXObject's first flag.
  /// </summary>
  public new static Domainmodel_DescriptorRelationship createObject() {
    Domainmodel_DescriptorRelationship ret = Helpers.GetRXObject<Domainmodel_DescriptorRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate for each slot whose method a subclass overrides, then passes all 29 fields,
  /// nulls included, to the native connect in slot order. Four things must agree for every slot:
  /// the slot number, the delegate type suffix, the swigMethodTypes index and the position in the
  /// connect call. Adding or reordering a slot means changing all four. On an instance of this
  /// exact class every check is false, so all 29 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DescriptorRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DescriptorRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DescriptorRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DescriptorRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DescriptorRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DescriptorRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DescriptorRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DescriptorRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DescriptorRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DescriptorRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DescriptorRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DescriptorRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart only by their type arrays: slot 12 takes a string
    // and slot 13 takes an OdDAI_Entity. isKindOf in 14 and 15, testAttr in 18 and 19 and putAttr
    // in 22 and 23 are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DescriptorRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DescriptorRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DescriptorRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DescriptorRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DescriptorRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DescriptorRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DescriptorRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DescriptorRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DescriptorRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DescriptorRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DescriptorRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DescriptorRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DescriptorRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DescriptorRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DescriptorRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DescriptorRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DescriptorRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order here is the slot order the native side expects; a slot left null is passed as
    // null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DescriptorRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, public or
  /// non-public instance, then reports whether its declaring type is a strict subclass of this one.
  /// Example: for MyRel : Domainmodel_DescriptorRelationship overriding isA, DeclaringType is MyRel
  /// and the result is true. On a plain instance, DeclaringType is this class, and IsSubclassOf of
  /// itself is false. Each name and type pair must match an existing method, because methodInfo is
  /// used without a null check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DescriptorRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callbacks run when native code invokes an overridden virtual method. Each one wraps the raw
  /// pointers (mostly with false flags), runs the managed method, and returns the raw handle of the
  /// result. getCPtr turns a null result into a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks with a try block catch everything, so no managed exception crosses into
  /// native code. OdEdEmptyInput, OdEdOtherInput and OdError are forwarded as native errors, in
  /// that order. Any other exception is forwarded as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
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
  /// The drawable type is cast to int to fit the int return of the slot 3 delegate.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value forward the exception natively and then rethrow it, since after
  /// a failure there is no value to return. getAttr and getDynamicAttributesKeyData below do the
  /// same.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      OdDbStub oDbStub = default(OdDbStub);
      try {
        // Called through the OdGiDrawable view of this object; the stub's handle is what native
        // code receives.
        oDbStub = ((OdGiDrawable)this).id();
        return OdDbStub.getCPtr(oDbStub).Handle;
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
      }
  }

  /// <summary>
  /// The GsCache pointer is wrapped with false flags before it is passed to setGsNode through the
  /// OdGiDrawable view.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// A null cache returned by gsNode reaches native code as a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer with false flags and calls the managed subViewportDraw, using
  /// the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
  /// Returns the uint flag value unchanged; the viewport draw pointer is wrapped without ownership.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Goes through the OdDAI_OdDAIObjectSDAI view; a null model result becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12, lookup by entity name; slot 13 below takes the entity definition as a pointer,
  /// wrapped with false flags.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same name and definition split as isInstanceOf, in slots 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Hands back the handle of the OdRxValue the managed getAttr produced, with the same
  /// forward-then-rethrow handling as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      OdRxValue oRxValue = default(OdRxValue);
      try {
        oRxValue = ((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        return OdRxValue.getCPtr(oRxValue).Handle;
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
      }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Here, and in putAttr__SWIG_1, the attribute pointer is wrapped with true as the first flag,
  /// where the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the managed method directly, without a cast, and uses the void catch chain;
  /// resetInverseCounterParts below mirrors it.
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
  /// Wraps val in an OdRxValue with the owning flag false, so the managed wrapper makes no claim on
  /// the native value the caller passed; the bool result goes straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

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
  /// The comparison result is cast to int for slot 25; the other instance is wrapped with false
  /// flags.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// copyFromLateImpl returns void and uses the full catch chain. copyFromEarlyImpl below returns a
  /// bool and has no try block.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the managed override, forwarding and rethrowing
  /// any failure like getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      OdDAI_AttributeKeyCollection oDAI_AttributeKeyCollection = default(OdDAI_AttributeKeyCollection);
      try {
        oDAI_AttributeKeyCollection = getDynamicAttributesKeyData();
        return OdDAI_AttributeKeyCollection.getCPtr(oDAI_AttributeKeyCollection).Handle;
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
      }
  }

  /// <summary>
  /// Delegate types for slots 0 to 28. Every object crosses as IntPtr and plain values as string,
  /// bool, int or uint, so each delegate can be marshaled to a native function pointer. Each
  /// signature must match the native callback for its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_1();
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DescriptorRelationship_3();
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_5();
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_7();
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DescriptorRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DescriptorRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_11();
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_20();
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_21();
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DescriptorRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DescriptorRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DescriptorRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DescriptorRelationship_28();

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed by slot. An empty array selects the
  /// parameterless overload, and slots that share a method name differ only here, as in 12 and 13,
  /// 18 and 19, 22 and 23.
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
  private object locker = new object();
}
}
