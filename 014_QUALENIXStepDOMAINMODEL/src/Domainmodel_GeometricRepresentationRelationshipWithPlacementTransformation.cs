/*
 * Wraps a native relationship entity that has an origin and a target, and lets managed subclasses
 * override its virtual methods. Each wrapper holds its own native pointer. Static factories and
 * cast build wrappers through Helpers.GetRXObject, while instance members forward to
 * DOMAINMODEL_GlobalsPINVOKE entry points. After every native call the code checks
 * SWIGPendingException and rethrows any error the native side recorded. Virtual overrides use a
 * reflection check to pick between two native entry points. Only the public parameterless
 * constructor wires the director delegates, which let native code call back into managed
 * overrides.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// A wrapper can be created in two ways: by the runtime from a native pointer (for example from
/// createObject or cast), or with new. Only the second way wires director callbacks, so managed
/// overrides on a wrapper built from a pointer are not reached from native code.
/// </summary>
public class Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation : Domainmodel_GeometricRepresentationRelationship {
  /// <summary>
  /// Native address of this object as seen at this class's level. The base class keeps its own
  /// pointer, which the upcast may adjust. HandleRef keeps this wrapper reachable for the duration
  /// of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base constructor receives
  /// the pointer after the upcast entry point has converted it to the base type's address, while
  /// this level stores the original pointer unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this wrapper is passed to native code. A null argument becomes a zero handle, so
  /// native code receives a null pointer instead of the call failing with a NullReferenceException
  /// here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Two calls in a row are harmless. On the first call, with a live handle and ownership, the
  /// native object is deleted and the handle is zeroed. On the second call the handle is already
  /// zero, so only base.Dispose runs. The ownership flag is cleared before delete, so a re-entrant
  /// call cannot delete twice. base.Dispose runs on every path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the native delete means that even if delete re-enters
          // Dispose, the object is not deleted a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. After that, any call
        // through swigCPtr passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the shared class descriptor for this native type. The method is static, so it needs no
  /// instance and no director check.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_desc(), false, true);
    // Native code cannot throw across the P/Invoke boundary, so an error is parked in
    // SWIGPendingException. This check turns it into a managed exception before the result is
    // used. Every native call in this class is followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The choice matters for subclasses. If the runtime type overrides isA, the call goes to the
  /// explicit entry point, which runs this class's native implementation directly. This lets a
  /// subclass's base.isA() call avoid looping back through the director into its own override.
  /// Otherwise the ordinary virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_isASwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check as isA, keyed on the signature in swigMethodTypes0.
  /// protocolClass is converted with OdRxClass.getCPtr before the call.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_queryXSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and has no return value: the native call receives the entity pointer, and only a
  /// pending native error can surface here.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native instance inside the given model and wraps it. The second argument to
  /// GetRXObject is true here and in cast, but false in desc, isA and queryX.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation ret = Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapper to this type through native code. pObj is handed to native code through
  /// OdRxObject.getCPtr, and the native result is wrapped with the same arguments as createObject.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation cast(OdRxObject pObj) {
    Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation ret = Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAIObjectId wrapper on each call. Its constructor gets false in the position
  /// that this class's own constructor uses for memory ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getOrigin() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getOrigin(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the id's native pointer to the native setter. No managed state changes, so a later
  /// getOrigin reads back whatever native code stored.
  /// </summary>
  public void setOrigin(QUALENIX.Sdai.sdai.OdDAIObjectId Origin) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_setOrigin(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Origin));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getOrigin for the target end. A fresh wrapper is built around the returned pointer,
  /// again with false as the second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTarget() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getTarget(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setOrigin for the target end. The argument goes through OdDAIObjectId.getCPtr.
  /// </summary>
  public void setTarget(QUALENIX.Sdai.sdai.OdDAIObjectId Target) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_setTarget(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Target));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Attribute lookup by name. The same override test as the other virtual members picks the entry
  /// point, using swigMethodTypes17, which describes the single-string overload. The returned value
  /// is wrapped with false as its second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's runtime type. The explicit entry
  /// point is chosen only when a managed subclass overrides getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getInstanceTypeSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value by attribute name and returns the native success flag unchanged.
  /// swigMethodTypes22 pins the check to the (string, OdRxValue) overload, so an override of the
  /// OdDAI_ExplicitAttribute overload does not affect this choice.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_putAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute currently holds a value. The check uses swigMethodTypes18,
  /// the string overload, and not swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_testAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method returns nothing, so the ternary used by the other overrides is replaced by an
  /// if/else that picks one of the two native calls.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_unsetAttrSwigExplicitDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base class's static member of the same name. It takes a raw pointer
  /// rather than a wrapper, so it can be asked about a native object before any wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance outside any model and wraps it, using the same GetRXObject arguments
  /// as the overload that takes a model.
  /// </summary>
  public static Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation createObject() {
    Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation ret = Helpers.GetRXObject<Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order of steps matters. The native object is created and owned first; the pending error is
  /// checked before any callback is wired; SwigDirectorConnect fills the delegate fields; and
  /// DelegateHolder receives the instance only after those fields are set.
  /// </summary>
  public Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Handles 29 callback slots, numbered 0 to 28. A delegate is created for a slot only when the
  /// runtime type overrides the matching method; otherwise the field stays null and that null is
  /// passed on. For a plain instance of this class, every field is null. Overloads of the same
  /// name, such as the two testAttr or two putAttr variants, are told apart by their
  /// swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments are positional. Delegate k must sit in position k of the native signature, so
    // reordering these fields or the type arrays sends callbacks to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with the exact parameter types, including non-public
  /// instance members. It returns true only when the declaring type is a strict subclass of this
  /// class. Example: for a plain instance, isA is declared here or in an ancestor, and IsSubclassOf
  /// on the same type is false. For a subclass that overrides isA, DeclaringType is that subclass,
  /// so the result is true. The reflection runs again on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeometricRepresentationRelationshipWithPlacementTransformation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. The raw pointer is wrapped with GetRXObject
  /// (false, false), the managed queryX override runs, and the handle of its result is returned to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Reached only when a subclass overrides isA, since the delegate is otherwise never created. It
  /// returns the raw handle of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind through native frames. Each catch hands the error to a
  /// native raiser instead: the OdError family goes through throw_native_OdError, and any other
  /// exception goes through throw_native_exception_string as its ToString text. The more specific
  /// catches are listed before OdError.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The call is made through an OdGiDrawable cast rather than directly on this, and the bool
  /// result passes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value is required, so the body is an immediately invoked Func. Each catch reports to native
  /// code and then rethrows, which means the lambda has no path that ends without either returning
  /// or throwing.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr ret = (new Func<IntPtr>(() => {      try {
          return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EXCP0) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP0);
        throw EXCP0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput EXCP1) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP1);
        throw EXCP1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError EXCP2) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP2);
        throw EXCP2;
      } catch (global::System.Exception EXCP3) {
        DOMAINMODEL_Globals.throw_native_exception_string(EXCP3.ToString());
        throw EXCP3;
      }}))();
    return ret;
  }

  /// <summary>
  /// Wraps the native cache pointer before calling the managed setter, and uses the same exception
  /// conversion as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache the managed gsNode getter reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport draw object with GetRXObject (false, false) and calls the managed
  /// override. Exceptions are converted as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// The flags are passed back as the raw uint with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Like the previous callback, this returns the managed uint unchanged and has no exception
  /// handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Dispatches through an OdDAI_OdDAIObjectSDAI cast and returns the handle of the model wrapper
  /// the managed code reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// This is the by-name overload of isInstanceOf. Its slot number (12) and type array (string)
  /// differ from the overload that takes an entity (13).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Here the entity arrives as a raw pointer and is wrapped with GetRXObject (false, false) before
  /// the typed isInstanceOf overload is called.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// By-name isKindOf, slot 14. It is kept apart from the entity overload in slot 15 by
  /// swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps the entity pointer and calls the typed isKindOf overload through the
  /// OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition produced by the managed getInstanceType override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func shape as the id callback, because a handle must be
  /// returned even on the error paths.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr ret = (new Func<IntPtr>(() => {      try {
          return OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EXCP0) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP0);
        throw EXCP0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput EXCP1) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP1);
        throw EXCP1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError EXCP2) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP2);
        throw EXCP2;
      } catch (global::System.Exception EXCP3) {
        DOMAINMODEL_Globals.throw_native_exception_string(EXCP3.ToString());
        throw EXCP3;
      }}))();
    return ret;
  }

  /// <summary>
  /// Calls the string overload of testAttr through the OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the other callbacks here, this one wraps its pointer with GetRXObject (true, false).
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Has no return value, so exceptions are caught and converted without any rethrow.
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
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// Follows the same shape as setInverseCounterParts, with exceptions converted rather than
  /// rethrown.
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
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue with false as its second argument. The
  /// managed putAttr result is then passed back as the callback's bool.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// This is the attribute-object overload of putAttr. The attribute is wrapped with GetRXObject
  /// (true, false), and the value is wrapped the same way as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// This callback calls unsetAttr on this instance; whether the call reaches the explicit or the
  /// virtual native entry point is decided inside the override.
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
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side, and the other instance is wrapped
  /// with GetRXObject (false, false).
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and calls the managed copyFromLateImpl. Exceptions are converted as
  /// in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception ex_) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex_.ToString());
    }
  }

  /// <summary>
  /// Returns the managed bool from copyFromEarlyImpl. There is no try block here, unlike the
  /// late-copy callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// A handle is required, so this uses the Func-with-rethrow shape. The collection returned by
  /// getDynamicAttributesKeyData is passed back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr ret = (new Func<IntPtr>(() => {      try {
          return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput EXCP0) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP0);
        throw EXCP0;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput EXCP1) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP1);
        throw EXCP1;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError EXCP2) {
        DOMAINMODEL_Globals.throw_native_OdError(EXCP2);
        throw EXCP2;
      } catch (global::System.Exception EXCP3) {
        DOMAINMODEL_Globals.throw_native_exception_string(EXCP3.ToString());
        throw EXCP3;
      }}))();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for the 29 slots. Object arguments cross as IntPtr and names cross as
  /// string; delegate k takes the parameters of director method k.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_1();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_3();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_5();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_7();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_11();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_20();
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_21();
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_28();


  /// <summary>
  /// Exact parameter lists given to GetMethod. Array k must match the managed overload behind slot
  /// k. An empty array selects the parameterless overload.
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
/// <summary>
/// The delegates are kept in instance fields. Once a delegate is marshalled to native code as a
/// function pointer, only these references keep it from being garbage-collected while this wrapper
/// is alive.
/// </summary>
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_0 swigDelegate0;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_1 swigDelegate1;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_2 swigDelegate2;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_3 swigDelegate3;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_4 swigDelegate4;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_5 swigDelegate5;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_6 swigDelegate6;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_7 swigDelegate7;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_8 swigDelegate8;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_9 swigDelegate9;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_10 swigDelegate10;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_11 swigDelegate11;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_12 swigDelegate12;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_13 swigDelegate13;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_14 swigDelegate14;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_15 swigDelegate15;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_16 swigDelegate16;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_17 swigDelegate17;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_18 swigDelegate18;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_19 swigDelegate19;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_20 swigDelegate20;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_21 swigDelegate21;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_22 swigDelegate22;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_23 swigDelegate23;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_24 swigDelegate24;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_25 swigDelegate25;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_26 swigDelegate26;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_27 swigDelegate27;
private SwigDelegateDomainmodel_GeometricRepresentationRelationshipWithPlacementTransformation_28 swigDelegate28;

  private object locker = new object();
}

}
