/*
 * Wraps a native domain-model object that links a relating and a related object id. It exposes Id,
 * Description, RelationType, classification and generic attribute access, and each call goes to a
 * native entry point in DOMAINMODEL_GlobalsPINVOKE. After each native call the code checks
 * SWIGPendingException and rethrows anything the native side recorded, so native failures reach
 * callers as managed exceptions. The native pointer lives in swigCPtr, and Dispose deletes the
 * native object only when the wrapper owns it. When a managed subclass overrides one of the
 * virtual methods, the parameterless constructor registers callback delegates with the native
 * object, so native code can call back into that override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
  using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Instances come from three routes: the parameterless constructor, which builds a new native
/// object and connects callbacks; the createObject overloads and cast, which wrap a pointer through
/// Helpers.GetRXObject; and the IntPtr constructor, which adopts a pointer the caller already has.
/// </summary>
public class Domainmodel_OrganizationRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the pointer for this exact type, while the base class gets the pointer converted by the
  /// Upcast call, so the two can differ. Dispose sets it to zero, and a second Dispose then skips
  /// the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. The base receives the upcast pointer and swigCPtr keeps the
  /// original one. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OrganizationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OrganizationRelationship obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the code
    // throwing when it reads swigCPtr from null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole release runs under a lock on the instance, so two threads disposing at once cannot
  /// both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated or re-entrant Dispose finds
          // swigCMemOwn false and does not delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OrganizationRelationship(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so any native call made after
        // Dispose passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs whether or not this level had anything to release, so the base class
      // can drop its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new modifier hides the base class's static desc. It returns the class descriptor of this
  /// native type, passing false as the first GetRXObject flag, the same as isA.
  /// </summary>
  public new static OdRxClass desc() {
	  OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_desc(), false, true);
    // The native side does not throw across the boundary. It records the error, and this check
    // turns it into a managed exception once the call has returned. The same check follows each
    // native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
  }

    /// <summary>
    /// Reflection runs on each call. If a subclass declares isA(), the explicit native entry is
    /// used, otherwise the ordinary one. For a plain instance, GetMethod finds this isA, whose
    /// declaring type is not a subclass of itself, so the check is false.
    /// </summary>
    public override OdRxClass isA() {
	  OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_isASwigExplicitDomainmodel_OrganizationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed by swigMethodTypes0, which is a single OdRxClass
  /// parameter. The resulting pointer is wrapped with both GetRXObject flags set to false then
  /// true, the same as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_queryXSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and returns nothing. It passes only the entity's native handle, so a failure shows up
  /// only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the instance natively from the model's handle and wraps it. Unlike desc and isA, it
  /// passes true as the first GetRXObject flag; the effect of that flag is decided inside
  /// Helpers.GetRXObject.
  /// </summary>
  public static Domainmodel_OrganizationRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_OrganizationRelationship ret = Helpers.GetRXObject<Domainmodel_OrganizationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion happens on the native side. What an object of an unrelated type yields depends
  /// on the native cast and on Helpers.GetRXObject, not on this wrapper.
  /// </summary>
  public static Domainmodel_OrganizationRelationship cast(OdRxObject pObj) {
    Domainmodel_OrganizationRelationship ret = Helpers.GetRXObject<Domainmodel_OrganizationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper whose second constructor argument is true, the value
  /// this class's own constructor uses for an owned pointer. Callers should therefore dispose the
  /// result instead of sharing it with this instance.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as Id: a new wrapper per call, created with the owning flag set.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller created and passes in, instead of returning one. Only the
  /// raw Handle is passed, not the HandleRef, so the caller must keep ClassifiedAs alive until the
  /// call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Returns a non-owning view of the set held by the instance. It is valid only while this
    // instance lives.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id and Description, this returns a fresh wrapper created with the owning flag true, so
  /// each call yields a separate object to dispose.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned id does not free the native id. It
  /// reads the relating side stored in this instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the relating reference that getRelating reads back. The id's native handle comes from
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship. The result is non-owning as well.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the related reference that getRelated reads back. It does not touch the relating side.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, then checks for a pending native error
  /// before any callbacks are connected.
  /// </summary>
  public Domainmodel_OrganizationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OrganizationRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must come after the native object exists, because it hands swigCPtr and the delegate
    // fields to the native connect call.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegate fields it can reach from this instance are
    // already filled.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var memory_manager = MemoryManager.GetMemoryManager();
    memory_manager.GetCurrentTransaction();
  } 

  public override OdRxValue getAttr(string attrName) {
    // The returned value does not own its native memory. What the value refers to is decided on the
    // native side.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getAttrSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA, keyed by swigMethodTypes16, which is an empty parameter
  /// list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getInstanceTypeSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged. An override of the putAttr overload that takes an
  /// OdDAI_ExplicitAttribute matches swigMethodTypes23, not 22, so it does not switch this method
  /// to the explicit entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_putAttrSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule, keyed by swigMethodTypes18, which is one string. Overriding the
  /// OdDAI_Attribute overload, which matches swigMethodTypes19, does not change which entry this
  /// method uses.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_testAttrSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so the explicit or ordinary native call runs only for its effect, followed by
  /// the pending-exception check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_unsetAttrSwigExplicitDomainmodel_OrganizationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected, and it hides the base version. It takes a raw pointer rather than a
  /// wrapper, so it works before any wrapper exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An overload without a model. Like the model overload, it passes true as the first GetRXObject
  /// flag.
  /// </summary>
  public static Domainmodel_OrganizationRelationship createObject() {
    Domainmodel_OrganizationRelationship ret = Helpers.GetRXObject<Domainmodel_OrganizationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Covers 29 overridable methods. A delegate is created only when a subclass declares that exact
  /// overload, and unset fields stay null and go to native code as null. For example, a subclass
  /// that overrides only getAttr(string) gets swigDelegate17 set and leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OrganizationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OrganizationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OrganizationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OrganizationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OrganizationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OrganizationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OrganizationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OrganizationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OrganizationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OrganizationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OrganizationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OrganizationRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, told apart by swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity). The isKindOf, testAttr and putAttr pairs below are
    // separated the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OrganizationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OrganizationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OrganizationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OrganizationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OrganizationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OrganizationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OrganizationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OrganizationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OrganizationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OrganizationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OrganizationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OrganizationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OrganizationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OrganizationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OrganizationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OrganizationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OrganizationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates are also kept in instance fields, so they stay reachable by the garbage
    // collector while native code may still call them.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public members, and reports whether the declaring type is a strict subclass. For a Derived
  /// class that overrides queryX(OdRxClass), GetMethod returns Derived.queryX and the result is
  /// true; for this class itself, IsSubclassOf gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OrganizationRelationship));
  }

  /// <summary>
  /// Native queryX calls back here. The incoming pointer is wrapped as an OdRxClass with both flags
  /// false, the virtual queryX runs, and the result's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are not allowed to leave the callback. OdError-type exceptions go to
  /// throw_native_OdError, and any other exception is passed on as its ToString text. The same
  /// handler shape guards each void callback below.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to fit the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks report the exception to native code in the same way and then throw
  /// it again on the managed side.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      var __cpp_result = OdDbStub.getCPtr(((OdGiDrawable)this).id());
	    return __cpp_result.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The incoming cache pointer is wrapped with both flags false before the override is called
  /// through the OdGiDrawable view of this instance.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever gsNode the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Guarded like the other void callbacks, so a failure while drawing is reported through
  /// DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flag bits unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the override's flag bits as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls through the OdDAI_OdDAIObjectSDAI view and returns the handle of the model the override
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the entity name straight through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// The pointer overload first wraps the entity definition with both flags false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The same pair of overloads as isInstanceOf, but for isKindOf: the name form is passed straight
  /// through.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// The entity-definition form is wrapped with both flags false before the call.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity the override reports as this instance's type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// The handle of the returned OdRxValue goes back to native code. Exceptions are reported
  /// natively and then thrown again here.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      var __cpp_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
	    return __cpp_result.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The name form of testAttr is passed straight to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the entity callbacks above, this wraps the attribute with the first GetRXObject flag
  /// set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments, guarded like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The counterpart of setInverseCounterParts, guarded the same way.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the temporary wrapper does not free a
  /// value that native code still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with the first flag true and the value as non-owning, then
  /// passed to the virtual putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback; a failure in the override is reported through DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int for the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped with both flags false before the override runs.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean unchanged. This callback has no exception guard.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override, and reports and rethrows errors
  /// like the other value-returning callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      var __cpp_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
	    return __cpp_result.Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Delegate N matches swigMethodTypesN and swigDelegateN. Wrapper objects cross as IntPtr, enums
  /// as int or uint, and strings stay strings.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_1();
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_OrganizationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_5();
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_7();
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_OrganizationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_OrganizationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_20();
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_OrganizationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_OrganizationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_OrganizationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_OrganizationRelationship_28();

  /// <summary>
  /// A null field means that overload was not overridden. A set field keeps its delegate alive for
  /// as long as this wrapper exists.
  /// </summary>
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_0 swigDelegate0;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_1 swigDelegate1;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_2 swigDelegate2;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_3 swigDelegate3;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_4 swigDelegate4;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_5 swigDelegate5;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_6 swigDelegate6;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_7 swigDelegate7;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_8 swigDelegate8;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_9 swigDelegate9;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_10 swigDelegate10;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_11 swigDelegate11;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_12 swigDelegate12;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_13 swigDelegate13;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_14 swigDelegate14;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_15 swigDelegate15;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_16 swigDelegate16;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_17 swigDelegate17;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_18 swigDelegate18;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_19 swigDelegate19;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_20 swigDelegate20;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_21 swigDelegate21;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_22 swigDelegate22;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_23 swigDelegate23;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_24 swigDelegate24;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_25 swigDelegate25;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_26 swigDelegate26;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_27 swigDelegate27;
  private Domainmodel_OrganizationRelationship.SwigDelegateDomainmodel_OrganizationRelationship_28 swigDelegate28;

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses for exact overload matching. An empty
  /// array matches only the parameterless overload of a name.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  private object locker = new object();
}

}
