/*
 * Wraps a native property-definition-relationship object so managed code can read its attributes
 * and lets managed subclasses override its virtual behaviour. Each public member calls into
 * DOMAINMODEL_GlobalsPINVOKE and then checks the pending-exception flag, so a native failure is
 * rethrown as a managed exception. A virtual override such as isA or getAttr calls the explicit
 * native entry point when a derived managed class overrides the method, and the ordinary virtual
 * one otherwise. The parameterless constructor creates the native object and connects a delegate
 * for each method a subclass overrides. Native code then reaches that override through the private
 * SwigDirectorMethod adapters, which turn raw pointers into wrappers and pass exceptions back to
 * native code.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class is given the upcast pointer, while this class keeps the pointer for its own level
/// in swigCPtr. Both must describe the same native object.
/// </summary>
public class Domainmodel_PropertyDefinitionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// This is the native pointer for this class level, and every instance call passes it to the
  /// native layer. Dispose sets it to IntPtr.Zero, which marks a released wrapper and makes a
  /// second Dispose skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate28 hold the callback delegates handed to native code. They
  /// keep the delegates referenced for the life of this instance so the garbage collector cannot
  /// reclaim them while native code may still call them. A delegate stays null when no derived
  /// class overrides its method.
  /// </summary>
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_PropertyDefinitionRelationship_28 swigDelegate28;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor does not connect callbacks, so native code cannot reach managed
  /// overrides through a wrapper built this way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyDefinitionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PropertyDefinitionRelationship obj) {
    // A null wrapper maps to a null handle, so a native call receives a null pointer instead of
    // failing on a managed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes the lock so that two Dispose calls cannot both see a live handle and both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. Even if the delete fails, a later
          // Dispose will not try to delete the object again.
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper owns it. A wrapper built with
          // cMemoryOwn false only drops its pointer.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyDefinitionRelationship(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. A first Dispose on an owned
        // object deletes it and zeroes the handle; a second Dispose sees Zero and goes straight to
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own upcast pointer. This runs on every call, including
      // repeated ones.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the static class descriptor shared by every instance of this type. isA returns the
  /// descriptor of the instance, which can belong to a subclass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_desc(), false, true);
    // The native layer records a failure instead of throwing across the boundary. This check after
    // each call turns the recorded failure into a managed exception before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a derived managed class overrides isA, ordinary virtual dispatch on the native side would
    // call back into that managed override. The override may call base.isA, which would then loop
    // forever. The explicit entry point runs only the native implementation of this class. The
    // reflection check runs again on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_isASwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol object registered for protocolClass. It chooses the explicit or virtual
  /// native entry point with the same override check as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_queryXSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that passes the entity definition to native code, with no instance involved. Its
  /// result shows only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model. The other createObject overload takes no model.
  /// </summary>
  public static Domainmodel_PropertyDefinitionRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PropertyDefinitionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any object to this type on the native side. The result is then wrapped through
  /// GetRXObject.
  /// </summary>
  public static Domainmodel_PropertyDefinitionRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PropertyDefinitionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership true, so each call gets a new native select value that
  /// its own wrapper deletes on Dispose. Repeated calls do not share one object.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning select wrapper, in the same way as Id.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's id collection in place instead of returning a new one. The collection must
  /// not be null, because getCPtr on null gives a null handle whose Handle is passed as a raw
  /// pointer.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a live view of the classified-as set, unlike getClassifiedAs, which copies ids into a
  /// caller-supplied collection.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership, so it stays tied to this instance's native storage.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning ClassSelect for the relation type.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating and Related return the two ends of the relationship. Each call gives a new owning
  /// PropertyDefinitionSelect.
  /// </summary>
  public Domainmodel_PropertyDefinitionSelect Relating() {
    Domainmodel_PropertyDefinitionSelect ret = new Domainmodel_PropertyDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_Relating(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_PropertyDefinitionSelect Related() {
    Domainmodel_PropertyDefinitionSelect ret = new Domainmodel_PropertyDefinitionSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects it so native virtual calls can reach
  /// managed overrides. The order matters: the native object must exist before SwigDirectorConnect
  /// gives it delegates.
  /// </summary>
  public Domainmodel_PropertyDefinitionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyDefinitionRelationship(), true) {
    // If native construction failed, the exception is thrown before any callbacks are connected.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This connects callbacks only for methods that the runtime type overrides. For a plain
      // instance of this class, every delegate stays null.
      SwigDirectorConnect();
          // Registers this instance with DelegateHolder after the delegates are set up.
          QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PropertyDefinitionRelationship>(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr takes the explicit native path when overridden, for the same recursion reason. The
    // value is wrapped without ownership (false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getAttrSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. The explicit or virtual
  /// entry point is chosen by the same override check as isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getInstanceTypeSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores val under the named explicit attribute and returns the native success flag. A derived
  /// override that calls base.putAttr goes through the explicit entry point, which avoids calling
  /// back into itself.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_putAttrSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute has a value, using the same override-aware dispatch.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_testAttrSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. Because the method returns void, the dispatch is written as an
  /// if/else instead of a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_unsetAttrSwigExplicitDomainmodel_PropertyDefinitionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static helper that asks the native layer for the class name of a raw pointer. The pointer is
  /// passed unchecked.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// This overload creates an object without a model, through a separate native entry point.
  /// </summary>
  public static Domainmodel_PropertyDefinitionRelationship createObject() {
    Domainmodel_PropertyDefinitionRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each of the 29 overridable methods that the runtime type overrides, then
  /// passes all 29 to native code in one call. Methods that are not overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Index N of swigMethodTypesN, swigDelegateN and the delegate type are tied together. Changing
    // one index without the others would bind a callback to the wrong method or signature.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, one taking a string (types 12) and one taking an entity
    // (types 13). Each is checked and connected separately, so a subclass may override only one of
    // them.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an attribute object instead of a name.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_22(SwigDirectorMethodputAttr);
    // The second putAttr overload takes an explicit attribute object instead of a name.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PropertyDefinitionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native connect function's parameter list position by
    // position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when a class derived from this one declares the method with exactly these
  /// parameter types. For MyRel deriving from this class and overriding isA(): GetType() is MyRel,
  /// the lookup finds MyRel.isA, and MyRel is a subclass, so the result is true. For a plain
  /// instance, the method is declared on this class, and IsSubclassOf of a type against itself is
  /// false, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Public and non-public instance methods are both searched. The exact type array picks one
    // overload, such as testAttr(string) versus testAttr(OdDAI_Attribute).
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyDefinitionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is overridden. It wraps the raw protocol pointer, runs the
  /// managed queryX, which reaches the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The adapters that return void catch every exception so that none passes unhandled through the
  /// native frame that called them. OdError types are forwarded as error objects, and anything else
  /// is forwarded as the text from ToString.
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
			
	      } catch (Exception e) {
			// Exceptions that are not OdError are forwarded as a string only, so their managed
			// type is not kept on the native side.
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	      }
  }

  /// <summary>
  /// The enum result of drawableType crosses to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Casting to OdGiDrawable calls the member as declared on that type.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Methods that return a value run inside an immediately invoked Func. There, each catch forwards
  /// the exception to native code and then rethrows, so every path of the lambda either returns a
  /// handle or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new global::System.Func<IntPtr>(
		    () => {
		      try {
			      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
			      return ret.Handle;
		      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			DOMAINMODEL_Globals.throw_native_OdError(e);
			// C# requires this rethrow, because the value-returning lambda cannot end a catch
			// without returning or throwing.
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
	    )();
  }

  /// <summary>
  /// Wraps the raw cache pointer and passes it to the overriding setGsNode, with the same exception
  /// forwarding as copyFrom.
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
  /// Returns the raw handle of the current graphics cache. A null result maps to a null handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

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
  /// Wraps the viewport pointer and returns the flag word from the override unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the member declared on that type. The returned model
  /// is passed back as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Native code passes the entity name as a marshalled string, so no wrapper is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// This overload wraps the native entity definition before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// The getAttr callback forwards errors in the same way as id. Its result goes back to native
  /// code as the raw handle of the OdRxValue returned by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new global::System.Func<IntPtr>(
		    () => {
		      try {
			      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
			      return ret.Handle;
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
	    )();
  }

  /// <summary>
  /// Native code passes the attribute name directly as a string.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This adapter passes true as the first GetRXObject flag, unlike the adapters with a name-based
  /// parameter, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the overriding setInverseCounterParts. Any exception is forwarded to native code instead
  /// of being let out.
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

  /// <summary>
  /// Mirrors setInverseCounterParts, with the same forwarding of exceptions.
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
			
	      } catch (Exception e) {
			DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	      }
  }

  /// <summary>
  /// The value pointer is wrapped without ownership, so disposing the wrapper does not free a value
  /// that native code still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// This adapter wraps the explicit attribute with the first GetRXObject flag set to true, and
  /// wraps the value without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the overriding unsetAttr with the same exception forwarding as the other void callbacks.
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
  /// The comparison result is passed to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance through the override. Any exception is forwarded instead of
  /// thrown.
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
  /// Returns the override's success flag for the early copy. This adapter has no exception
  /// forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection from the override, and forwards then rethrows any
  /// exception as id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new global::System.Func<IntPtr>(
		    () => {
		      try {
			      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
			      return ret.Handle;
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
	    )();
  }


  /// <summary>
  /// swigMethodTypes0 to swigMethodTypes28 are the exact parameter lists used to find each
  /// overridable method by reflection. The arrays are static, so they are shared by every instance.
  /// </summary>
  static private System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the method.
  /// </summary>
  static private System.Type[] swigMethodTypes1 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private System.Type[] swigMethodTypes3 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes4 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes5 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private System.Type[] swigMethodTypes7 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private System.Type[] swigMethodTypes10 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Types 12 and 13 differ only in their parameter type. This lets the reflection lookup tell the
  /// two isInstanceOf overloads apart.
  /// </summary>
  static private System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private System.Type[] swigMethodTypes16 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  /// <summary>
  /// Types 18 and 19 separate testAttr(string) from testAttr(OdDAI_Attribute) in the same way.
  /// </summary>
  static private System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private System.Type[] swigMethodTypes20 = new System.Type[] {  };
  static private System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// The two-element arrays for putAttr must list the parameters in declaration order, because
  /// GetMethod matches them by position.
  /// </summary>
  static private System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  static private System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private System.Type[] swigMethodTypes28 = new System.Type[] {  };

  /// <summary>
  /// Delegate types 0 to 28 give each callback the signature native code uses, with objects passed
  /// as IntPtr and names as string. Changing one requires a matching change to the native side.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_1();
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PropertyDefinitionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_5();
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_7();
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_8(IntPtr arg0);
  /// <summary>
  /// The uint return carries flag bits back to native code unchanged.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_PropertyDefinitionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PropertyDefinitionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_16();
  /// <summary>
  /// getAttr returns the native value as a raw handle, not as a managed wrapper.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_20();
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_21();
  /// <summary>
  /// Native code passes the value as a pointer, and the adapter wraps it before calling putAttr.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PropertyDefinitionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PropertyDefinitionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PropertyDefinitionRelationship_27(IntPtr otherInstance);
  /// <summary>
  /// The last delegate type, index 28, matches the last argument of the connect call in
  /// SwigDirectorConnect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionRelationship_28();
}

}
