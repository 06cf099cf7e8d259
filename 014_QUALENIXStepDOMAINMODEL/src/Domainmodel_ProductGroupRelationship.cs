/*
 * Wraps a native relationship object that links a relating and a related object id, and exposes
 * its identifier, description, classification set and relation type to managed code. Each call
 * passes the stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows
 * any error the native side left pending. Only instances made with the parameterless constructor
 * wire up callbacks: SwigDirectorConnect builds a delegate for each virtual method a managed
 * subclass overrides and hands all 29 slots to native code, which calls back through the private
 * SwigDirectorMethod functions. Overridable public methods switch to an explicit native entry
 * point whenever such an override exists.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
/// <summary>
/// The base class receives an upcast pointer while this class keeps its own, so each level reaches
/// the same native object through a pointer typed for that level.
/// </summary>
public class Domainmodel_ProductGroupRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed for this class, passed to every instance call below; Dispose replaces it
  /// with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. This path
  /// does not call SwigDirectorConnect, so overrides on a subclass built this way are not
  /// registered with native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProductGroupRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper: null maps to a zero handle instead of raising a null
  /// reference on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProductGroupRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native memory is released at most once: the ownership flag is cleared before the delete call,
  /// and the lock on this serializes callers. A repeated Dispose therefore finds either a zero
  /// handle or no ownership and skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProductGroupRelationship(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so a non-owning
        // wrapper also stops pointing at the native object after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including calls where this level had nothing left to
      // release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so the class descriptor is available without an instance; the false ownership flag
  /// means disposing the returned wrapper never deletes the descriptor.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_desc(), false, true);
    // Native failures are recorded instead of being thrown across the native boundary; this check
    // turns a recorded failure into a managed exception before the result is returned. Every
    // native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass declares its own isA, the explicit entry point is called, so a base
  /// call made from that override runs this class's native implementation instead of being
  /// dispatched back into the override through the callback.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_isASwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, keyed by swigMethodTypes0, so only an override taking exactly one
  /// OdRxClass switches the entry point; the returned object is wrapped without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_queryXSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call on the given entity definition; nothing is returned, so a failure shows
  /// only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model and wraps it as owning, so disposing the
  /// wrapper deletes it; the parameterless overload further down passes no model.
  /// </summary>
  public static Domainmodel_ProductGroupRelationship createObject(OdDAI_Model model) {
    Domainmodel_ProductGroupRelationship ret = Helpers.GetRXObject<Domainmodel_ProductGroupRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through native code and wraps the result as owning,
  /// like createObject.
  /// </summary>
  public static Domainmodel_ProductGroupRelationship cast(OdRxObject pObj) {
    Domainmodel_ProductGroupRelationship ret = Helpers.GetRXObject<Domainmodel_ProductGroupRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning Domainmodel_IdentifierSelect, so repeated calls give separate
  /// wrappers, each of which must be disposed on its own.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper, built anew on every call, as with Id.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied id collection instead of returning one. Only the raw handle is
  /// passed, so the caller must keep the collection alive until the call returns.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is not owned by the wrapper. The native instance must outlive any use of the
  /// set.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper, built anew on every call, as with Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the select wrappers above, the id wrapper is non-owning, so disposing it leaves the
  /// native value in place.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the relating end that getRelating reads back; setRelated sets the other end of the same
  /// relationship.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning id of the related end, mirroring getRelating.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the related end that getRelated reads back.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native object. The pending check runs before callbacks are connected, so a
  /// failed creation throws before any delegate reaches native code.
  /// </summary>
  public Domainmodel_ProductGroupRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProductGroupRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that pointer together with the delegates.
    SwigDirectorConnect();
    // Delegates handed to native code must not be collected while native code can still call them;
    // the instance is passed to DelegateHolder right after its delegates are connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks an attribute up by name and returns a non-owning OdRxValue; override detection uses
  /// swigMethodTypes17, the single-string signature.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getAttrSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override detection uses swigMethodTypes16, the empty parameter list, and the returned entity
  /// is not owned.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getInstanceTypeSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the name-based overload is exposed here. The override test uses swigMethodTypes22
  /// (string, OdRxValue), so overriding the OdDAI_ExplicitAttribute overload alone does not switch
  /// this call to the explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_putAttrSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tested with swigMethodTypes18, the string overload, so an override of the OdDAI_Attribute
  /// overload in slot 19 does not affect this choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_testAttrSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void variant of the same choice, keyed by swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_unsetAttrSwigExplicitDomainmodel_ProductGroupRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than swigCPtr, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload but with no model argument; the result is wrapped as owning.
  /// </summary>
  public static Domainmodel_ProductGroupRelationship createObject() {
    Domainmodel_ProductGroupRelationship ret = Helpers.GetRXObject<Domainmodel_ProductGroupRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each slot gets a delegate only when a managed subclass declares the matching method with
  /// exactly the listed parameter types; otherwise its field stays null. Slot i pairs
  /// swigMethodTypes i, delegate type i, field swigDelegate i and argument i of the connect call,
  /// so adding or moving a slot means changing all four in step.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProductGroupRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProductGroupRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProductGroupRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProductGroupRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProductGroupRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProductGroupRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProductGroupRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProductGroupRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProductGroupRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProductGroupRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProductGroupRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProductGroupRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each take two slots, one per overload, told
    // apart only by their parameter-type arrays.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProductGroupRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProductGroupRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProductGroupRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProductGroupRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProductGroupRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProductGroupRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProductGroupRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProductGroupRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProductGroupRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProductGroupRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProductGroupRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProductGroupRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProductGroupRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProductGroupRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProductGroupRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProductGroupRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProductGroupRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in slot order, null ones included; the argument position is what tells
    // native code which virtual method a delegate serves.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProductGroupRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection finds the instance method with this exact name and parameter types, public or not,
  /// and reports whether it is declared below this class. Example: for a subclass MyRel that
  /// overrides isA, DeclaringType is MyRel and the result is true; for a plain instance the method
  /// is declared here and IsSubclassOf of its own type is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return (this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null)).DeclaringType.IsSubclassOf((typeof(Domainmodel_ProductGroupRelationship)));
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming pointer without ownership, runs the managed
  /// method and returns the raw handle of the result. Like the other value-returning callbacks
  /// without a Func wrapper, it has no catch block.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(this.queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever class the managed isA reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and forward it to native code: OdError types through
  /// throw_native_OdError, anything else as its ToString text through
  /// throw_native_exception_string. No catch block rethrows.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        ((OdRxObject)this).copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// The enum result is cast to int to match the native delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Plain pass-through; the native side receives the managed bool directly.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
      return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The Func wrapper lets each catch forward the error and then throw, so every path ends in a
  /// return or a throw as the IntPtr result requires; getAttr and getDynamicAttributesKeyData use
  /// the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func < IntPtr >(() => {
      try {
        HandleRef cPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id());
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e;
      } 
    })();
  }

  /// <summary>
  /// The cache pointer is wrapped without ownership, and failures are forwarded as in copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// Returns the raw handle of the cache reported by the managed gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership, and failures are forwarded as in
  /// copyFrom.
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// Same wrapping of the viewport-draw pointer as subViewportDraw, but returns the flags with no
  /// catch block.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model reported by the managed owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of the isInstanceOf pair, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, slot 13; the pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of the isKindOf pair, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, slot 15; the pointer is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity reported by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the value from the managed getAttr; errors are forwarded and
  /// rethrown as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func < IntPtr >(() => {
      try {
        HandleRef cPtr = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e;
      } 
    })();
  }

  /// <summary>
  /// Name-based testAttr, slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute overload, slot 19; unlike most callbacks here, the attribute pointer is wrapped with
  /// the ownership flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments cross the boundary; failures are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// The value pointer is wrapped in a non-owning OdRxValue, so the managed override can read it
  /// without disposal deleting the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload, slot 23; its attribute pointer is wrapped as owning, as in the
  /// attribute overload of testAttr, while the value stays non-owning.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Name-based unset, slot 24, with the same error forwarding as copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// The other instance is wrapped without ownership, and the comparison result is cast to int for
  /// the native signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy from another instance; failures are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); 
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
      } 
  }

  /// <summary>
  /// Bool-returning copy with no catch block, unlike copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, with the same forward-then-throw handling as id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func < IntPtr >(() => {
      try {
        HandleRef cPtr = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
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
      } catch (global::System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); 
        throw e;
      } 
    })();
  }

  /// <summary>
  /// Signatures of the 29 callback slots, numbered as in SwigDirectorConnect; managed object
  /// parameters travel as IntPtr and are wrapped inside the matching SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_1();
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ProductGroupRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_5();
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_7();
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProductGroupRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ProductGroupRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_20();
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProductGroupRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProductGroupRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProductGroupRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProductGroupRelationship_28();

  /// <summary>
  /// Hold the connected delegates for as long as this wrapper lives; a field stays null for any
  /// method the subclass does not override.
  /// </summary>
  private SwigDelegateDomainmodel_ProductGroupRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProductGroupRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProductGroupRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProductGroupRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProductGroupRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProductGroupRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProductGroupRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProductGroupRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProductGroupRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProductGroupRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProductGroupRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProductGroupRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProductGroupRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProductGroupRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProductGroupRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProductGroupRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProductGroupRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProductGroupRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProductGroupRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProductGroupRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProductGroupRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProductGroupRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProductGroupRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProductGroupRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProductGroupRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProductGroupRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProductGroupRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProductGroupRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProductGroupRelationship_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists for the lookup in SwigDerivedClassHasMethod, where an empty array
  /// matches only the parameterless overload. The public overrides reuse indexes 0, 1, 16, 17, 18,
  /// 22 and 24, so these arrays must stay aligned with the callback slots.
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
  /// <summary>
  /// Differs from swigMethodTypes23 only in its first type, which is how the two putAttr overloads
  /// are told apart.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
