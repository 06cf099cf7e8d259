/*
 * Wraps a native link motion transformation instance so managed code can create it, query it and
 * edit its two transform items and its attributes, and lets a managed subclass override its
 * virtual methods. Each public call passes swigCPtr to a P/Invoke entry in
 * DOMAINMODEL_GlobalsPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side queued. Overridable calls use reflection on the runtime type to choose between the plain
 * virtual entry and an explicit one, which is used when a subclass overrides the method. The
 * parameterless constructor builds the native object, then registers one delegate per overridden
 * method, so native code can call managed overrides through the SwigDirectorMethod adapters.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The wrapper holds two views of one native object: swigCPtr for this type, and the upcast pointer
/// handed to Domainmodel_OdDOMAINMODELInstance by the constructor. Both come from the same cPtr, so
/// they must never be set to different objects.
/// </summary>
public class Domainmodel_LinkMotionTransformation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this type. HandleRef keeps this wrapper from being collected while a native
  /// call that received it is running. Dispose sets it to a zero handle, and after that every call
  /// passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer adjusted by the Upcast entry,
  /// because the base-class part of a native object can sit at a different address than the derived
  /// part. cMemoryOwn decides whether Dispose deletes the native object. A zero cPtr gives a
  /// wrapper whose Dispose never deletes anything.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_LinkMotionTransformation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_LinkMotionTransformation obj) {
    // A null wrapper becomes a zero handle, so the native entry receives a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The lock on this serializes Dispose calls from several
  /// threads, and zeroing swigCPtr makes any later call skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Wrappers built with cMemoryOwn false
        // just drop the pointer.
        if (swigCMemOwn) {
          // The flag is cleared before the delete. If the delete re-enters Dispose on the same
          // thread (the lock allows this), the object is not deleted a second time, and
          // base.Dispose also finds the flag already false.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_LinkMotionTransformation(swigCPtr);
        }
        // The pointer is zeroed whether or not this wrapper owned the object, so a disposed
        // non-owning wrapper also sends null pointers from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock on every call, including repeated ones where swigCPtr was already
      // zero, so the base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Static lookup of the native class descriptor for this type. Unlike isA it needs no instance.
  /// Like every wrapper here, it checks for a pending native exception before returning, so a
  /// native failure surfaces as a managed exception instead of a returned value.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the class of the actual object. When the runtime type is a subclass that overrides
  /// isA, the explicit entry runs the native implementation without dispatching back through the
  /// director, which would otherwise call the managed override again and recurse. Example: a
  /// subclass calling base.isA() reaches this line with SwigDerivedClassHasMethod true, so it gets
  /// the native answer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_isASwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the protocol extension registered for protocolClass. A null
  /// protocolClass goes down as whatever OdRxClass.getCPtr yields for null. The
  /// explicit-versus-virtual choice works as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_queryXSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the entity's native pointer to this type's native initEntity entry. It is static and
  /// touches no wrapper state, so it can run before any instance exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in model and wraps it. GetRXObject gets true as its first flag
  /// here, as in cast and the parameterless createObject, while lookups such as desc, isA and
  /// queryX pass false.
  /// </summary>
  public static Domainmodel_LinkMotionTransformation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_LinkMotionTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through the native cast entry. A null pObj is sent as
  /// whatever OdRxObject.getCPtr gives for null. What comes back for an object of another type is
  /// decided by the native cast and GetRXObject.
  /// </summary>
  public static Domainmodel_LinkMotionTransformation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_LinkMotionTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the first transform item into a new OdDAIObjectId wrapper on each call. The second
  /// constructor argument is false, the position that holds cMemoryOwn in this class's own
  /// constructor.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTransformItem1() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getTransformItem1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the id by passing its native pointer. The getter reads it back through a separate
  /// native call and a fresh wrapper, so setter and getter never share a managed object.
  /// </summary>
  public void setTransformItem1(QUALENIX.Sdai.sdai.OdDAIObjectId TransformItem1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_setTransformItem1(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TransformItem1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getTransformItem1, using the second item's native entry.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getTransformItem2() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getTransformItem2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setTransformItem1, storing the second item.
  /// </summary>
  public void setTransformItem2(QUALENIX.Sdai.sdai.OdDAIObjectId TransformItem2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_setTransformItem2(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(TransformItem2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a named attribute into a new OdRxValue built from the returned pointer. attrName is
  /// marshalled as a string on each call, and dispatch follows the isA rule using
  /// swigMethodTypes17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getAttrSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance. A subclass override calling the base lands on
  /// the explicit native entry, as in isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getInstanceTypeSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the attribute named explicitAttrName and returns the native bool unchanged. Only
  /// the string-named overload is wrapped here. The entity-attribute form exists only as director
  /// callback 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_putAttrSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for whether the named attribute is set. The check uses
  /// swigMethodTypes18, the string overload, not the attribute-object overload in
  /// swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_testAttrSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The method returns nothing, so the two entries are chosen with
  /// if/else rather than a conditional expression, and the pending-exception check still follows
  /// either branch.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_unsetAttrSwigExplicitDomainmodel_LinkMotionTransformation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at ptr. It takes a raw pointer rather
  /// than a wrapper, so it works on a pointer that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that creates a native instance without a model, through a separate native entry from
  /// the model overload. The wrapper flags are the same.
  /// </summary>
  public static Domainmodel_LinkMotionTransformation createObject() {
    Domainmodel_LinkMotionTransformation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_LinkMotionTransformation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object that this wrapper owns, then connects it to managed overrides. The
  /// pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// throws before any delegate is registered against the pointer.
  /// </summary>
  public Domainmodel_LinkMotionTransformation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_LinkMotionTransformation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the chained constructor, because it reads swigCPtr and GetType, and both are
    // only meaningful once the wrapper exists.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect has filled the delegate fields for this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }


  /// <summary>
  /// Registers callbacks for the virtual methods that the runtime type overrides. Each check looks
  /// up one exact signature, and only overridden methods get a delegate. The rest stay null and are
  /// passed as null to the native connect entry. Example: a subclass overriding only
  /// getAttr(string) leaves every field null except swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_LinkMotionTransformation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_LinkMotionTransformation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_LinkMotionTransformation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_LinkMotionTransformation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_LinkMotionTransformation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_LinkMotionTransformation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_LinkMotionTransformation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_LinkMotionTransformation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_LinkMotionTransformation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_LinkMotionTransformation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_LinkMotionTransformation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_LinkMotionTransformation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so the string form uses swigMethodTypes12 and the entity
    // form swigMethodTypes13. Overriding one does not register the other. isKindOf, testAttr and
    // putAttr are split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_LinkMotionTransformation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_LinkMotionTransformation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_LinkMotionTransformation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_LinkMotionTransformation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_LinkMotionTransformation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_LinkMotionTransformation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_LinkMotionTransformation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_LinkMotionTransformation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_LinkMotionTransformation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_LinkMotionTransformation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_LinkMotionTransformation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_LinkMotionTransformation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_LinkMotionTransformation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_LinkMotionTransformation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_LinkMotionTransformation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_LinkMotionTransformation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_LinkMotionTransformation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all twenty-nine delegate slots, numbered 0 to 28, to native code in one fixed order.
    // That order must match the native connect entry's parameter order, or callbacks would reach
    // the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_LinkMotionTransformation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a method. It resolves the most derived method with
  /// exactly methodTypes as parameters, among public and non-public instance methods, then tests
  /// whether the declaring type is a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself and for its ancestors. So a plain instance of
    // this class, or a subclass that leaves the method alone, gets false and takes the virtual
    // entry.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_LinkMotionTransformation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Parameter types of the managed queryX, used by SwigDirectorConnect and by the queryX wrapper.
  /// Each numbered array pairs with the delegate type, field and adapter of the same number, so the
  /// numbers must stay aligned.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Called from native code. It wraps the raw protocolClass pointer, calls the managed queryX
  /// (possibly an override), and returns the result's raw handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// An empty array makes GetMethod select the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// Void callbacks like this one catch each exception from the managed call and pass it to a
  /// DOMAINMODEL_Globals throw_native helper. OdEdEmptyInput and OdEdOtherInput are caught before
  /// OdError, and any other exception is passed only as its ToString text, so its type is not kept.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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

  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// drawableType returns an enum, and the int cast matches the int return of delegate 3 for
  /// marshalling.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Passes the managed bool straight back, with no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Callbacks that return a value also report the exception through a throw_native helper, then
  /// rethrow it. Every catch path must end in a return or a throw, and there is no result to return
  /// here.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  /// <summary>
  /// Wraps the incoming cache pointer and hands it to the managed setGsNode, with the same catch
  /// order as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

  private static Type[] swigMethodTypes7 = new Type[] {  };
  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of whatever cache the managed gsNode reports.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// The viewport-draw pointer is wrapped per call and passed to the managed override. Exceptions
  /// go through the same helpers as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  /// <summary>
  /// Returns the managed flags unchanged as uint, matching delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private static Type[] swigMethodTypes10 = new Type[] {  };
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Same as subViewportDrawLogicalFlags but with no argument to wrap.
    return subRegenSupportFlags();
  }

  private static Type[] swigMethodTypes11 = new Type[] {  };
  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model reported by the managed owningModel.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  /// <summary>
  /// Name-based form. The entity-based form is the separate adapter below, registered only when its
  /// own signature is overridden.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// Wraps the entity pointer before calling the managed overload that takes an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private static Type[] swigMethodTypes16 = new Type[] {  };
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition chosen by the managed getInstanceType.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      // The managed getAttr result is turned back into a raw pointer for native code, and
      // exceptions are reported and then rethrown as in the id adapter.
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  /// <summary>
  /// Passes the attribute name through as a string with no conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most adapters, this one and putAttr__SWIG_1 pass true as GetRXObject's first flag for
    // the incoming attribute.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private static Type[] swigMethodTypes20 = new Type[] {  };
  /// <summary>
  /// Takes no arguments, so the only work besides the call is reporting exceptions through the
  /// throw_native helpers.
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

  private static Type[] swigMethodTypes21 = new Type[] {  };
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Same structure as setInverseCounterParts.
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

  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value pointer is wrapped fresh on each call with false as the second argument.
    // The managed putAttr gets that wrapper, and its bool goes straight back to native code.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both incoming pointers are wrapped before the call, the attribute through GetRXObject and
    // the value through a new OdRxValue.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Runs the managed unsetAttr and reports failures through the throw_native helpers rather
      // than returning a status.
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

  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to match the int return of delegate 25.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance and runs the managed copy, reporting exceptions like the other
      // void callbacks.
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

  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool result of the early copy with no exception handling around the
    // call.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private static Type[] swigMethodTypes28 = new Type[] {  };
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      // Returns the raw handle of the managed key collection, or reports and rethrows an
      // exception, as in the id adapter.
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }


  /// <summary>
  /// Callback signatures handed to native code. Object arguments and results cross as IntPtr and
  /// names as string. The number in each name ties it to the swigMethodTypes array, adapter and
  /// field with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_1();
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_LinkMotionTransformation_3();
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_4();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_5();
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_7();
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_LinkMotionTransformation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_LinkMotionTransformation_10();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_11();
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_16();
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_20();
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_21();
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_LinkMotionTransformation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_LinkMotionTransformation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_LinkMotionTransformation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_LinkMotionTransformation_28();

  /// <summary>
  /// The delegate fields keep each registered callback referenced by this wrapper. A delegate
  /// passed to native code as a function pointer must stay reachable, or the garbage collector can
  /// reclaim it while native code still calls it. Fields for methods that are not overridden stay
  /// null.
  /// </summary>
  private SwigDelegateDomainmodel_LinkMotionTransformation_0 swigDelegate0;
  private SwigDelegateDomainmodel_LinkMotionTransformation_1 swigDelegate1;
  private SwigDelegateDomainmodel_LinkMotionTransformation_2 swigDelegate2;
  private SwigDelegateDomainmodel_LinkMotionTransformation_3 swigDelegate3;
  private SwigDelegateDomainmodel_LinkMotionTransformation_4 swigDelegate4;
  private SwigDelegateDomainmodel_LinkMotionTransformation_5 swigDelegate5;
  private SwigDelegateDomainmodel_LinkMotionTransformation_6 swigDelegate6;
  private SwigDelegateDomainmodel_LinkMotionTransformation_7 swigDelegate7;
  private SwigDelegateDomainmodel_LinkMotionTransformation_8 swigDelegate8;
  private SwigDelegateDomainmodel_LinkMotionTransformation_9 swigDelegate9;
  private SwigDelegateDomainmodel_LinkMotionTransformation_10 swigDelegate10;
  private SwigDelegateDomainmodel_LinkMotionTransformation_11 swigDelegate11;
  private SwigDelegateDomainmodel_LinkMotionTransformation_12 swigDelegate12;
  private SwigDelegateDomainmodel_LinkMotionTransformation_13 swigDelegate13;
  private SwigDelegateDomainmodel_LinkMotionTransformation_14 swigDelegate14;
  private SwigDelegateDomainmodel_LinkMotionTransformation_15 swigDelegate15;
  private SwigDelegateDomainmodel_LinkMotionTransformation_16 swigDelegate16;
  private SwigDelegateDomainmodel_LinkMotionTransformation_17 swigDelegate17;
  private SwigDelegateDomainmodel_LinkMotionTransformation_18 swigDelegate18;
  private SwigDelegateDomainmodel_LinkMotionTransformation_19 swigDelegate19;
  private SwigDelegateDomainmodel_LinkMotionTransformation_20 swigDelegate20;
  private SwigDelegateDomainmodel_LinkMotionTransformation_21 swigDelegate21;
  private SwigDelegateDomainmodel_LinkMotionTransformation_22 swigDelegate22;
  private SwigDelegateDomainmodel_LinkMotionTransformation_23 swigDelegate23;
  private SwigDelegateDomainmodel_LinkMotionTransformation_24 swigDelegate24;
  private SwigDelegateDomainmodel_LinkMotionTransformation_25 swigDelegate25;
  private SwigDelegateDomainmodel_LinkMotionTransformation_26 swigDelegate26;
  private SwigDelegateDomainmodel_LinkMotionTransformation_27 swigDelegate27;
  private SwigDelegateDomainmodel_LinkMotionTransformation_28 swigDelegate28;

  private object locker = new object();

}

}
