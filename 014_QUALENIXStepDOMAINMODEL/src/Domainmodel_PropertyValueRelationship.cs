/*
 * Wraps a native property-value-relationship entity so that managed code can read and set its
 * relating and related object ids, read its identifier, description, classification set and
 * relation type, and reach its attributes by name. Each wrapper keeps a handle to the native
 * object in swigCPtr and forwards every call through DOMAINMODEL_GlobalsPINVOKE, then rethrows any
 * exception the native side left pending. Calls also run the other way. When a managed subclass
 * overrides any of 29 virtual methods, the parameterless constructor registers a delegate for each
 * override with the native object. Native code then calls back into the SwigDirectorMethod
 * handlers, which turn raw pointers into wrappers and hand managed exceptions back to native code
 * as errors. The overridable wrapper methods check on each call whether the runtime type overrides
 * them, and choose between an explicit native entry point and the virtual one.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class keeps the upcast pointer, and this class keeps its own handle to the same native
/// object, typed for this entity's calls. Dispose clears this level's handle before it disposes the
/// base.
/// </summary>
public class Domainmodel_PropertyValueRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// This is the handle used by every native call in this class. A HandleRef keeps this wrapper
  /// reachable for the length of each P/Invoke call. The handle becomes a zero handle after
  /// Dispose, and getCPtr hands it to other wrappers.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyValueRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PropertyValueRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The lock serialises concurrent Dispose calls on the
  /// same wrapper. swigCMemOwn is cleared before the delete, and the handle is zeroed, so a later
  /// call skips the block. For example, on a second Dispose the handle is already zero, so only
  /// base.Dispose runs. A wrapper that never owned the object only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyValueRelationship(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs in every case, owned or not, already disposed or not, so the base level always gets
      // its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this entity type without needing an instance. The
  /// pointer is wrapped through Helpers.GetRXObject with false as its flag, while createObject and
  /// cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_desc(), false);
    // Native code cannot throw across the P/Invoke boundary, so a native failure is recorded as a
    // pending exception. Checking right after the call turns it into a managed throw before ret
    // reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the object. If the runtime type overrides isA, the explicit entry
  /// point runs the native class's own implementation. The plain entry point dispatches virtually,
  /// and with the override registered as a callback in slot 1, it would come back into that
  /// override, so a base.isA() call from the override would recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_isASwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_isA(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual split as isA, keyed on the queryX(OdRxClass) overload in
  /// swigMethodTypes0. protocolClass is passed by handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_queryXSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static call that needs no instance: it hands the given schema entity definition to native
  /// code, and any native failure is rethrown here as a managed exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through native code inside the given model and wraps it with true as
  /// the GetRXObject flag. The parameterless overload further down creates one without naming a
  /// model.
  /// </summary>
  public static Domainmodel_PropertyValueRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PropertyValueRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object into this wrapper type by asking native code for the matching
  /// pointer. The result is wrapped with true as the GetRXObject flag, the same flag createObject
  /// uses.
  /// </summary>
  public static Domainmodel_PropertyValueRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PropertyValueRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier as a new Domainmodel_IdentifierSelect that owns the returned native
  /// pointer, so disposing it deletes that native value. Compare getRelating, which wraps its
  /// result without ownership.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_Id(swigCPtr);
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as Id: the returned Domainmodel_DescriptorSelect owns its native
  /// pointer and deletes it when disposed.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_Description(swigCPtr);
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds with the classification ids instead of returning a new
  /// collection. The raw Handle of the collection is passed to native code, which writes into it.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification as a set wrapper, where getClassifiedAs copies the ids into a
  /// collection that the caller supplies.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership, so the set stays valid only while this entity does.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Domainmodel_ClassSelect owns its native pointer, as with Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_RelationType(swigCPtr);
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the relating end. The id is wrapped with false, so disposing the returned
  /// OdDAIObjectId does not free native memory.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores Relating as the relating end. The id is passed by handle, and if native code rejects
  /// it, the failure surfaces as the exception thrown below.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the related-end counterpart of getRelating, and its id is likewise wrapped without
  /// ownership.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the related-end counterpart of setRelating, and a native failure is rethrown in the
  /// same way.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
        if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a fresh native object that this wrapper owns, then wires up the callbacks. The order
  /// matters. The pending check runs first, so no callbacks are connected when creation has failed.
  /// SwigDirectorConnect also needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public Domainmodel_PropertyValueRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyValueRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // The delegates built in SwigDirectorConnect are handed on here and also stored in fields.
    // Native code holds only function pointers to them, so a delegate the garbage collector
    // reclaimed would leave those pointers dangling.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_PropertyValueRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

  /// <summary>
  /// This uses the same explicit versus virtual split. The returned value is wrapped without
  /// ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getAttrSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the schema entity definition of this instance. It uses the same
  /// explicit-versus-virtual split as isA, keyed on the parameterless overload in
  /// swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getInstanceTypeSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getInstanceType(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an explicit attribute by name and returns the native success flag. Overriding
  /// putAttr(string, OdRxValue) selects the explicit entry. Overriding only the
  /// OdDAI_ExplicitAttribute overload does not, because that overload is looked up with
  /// swigMethodTypes23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_putAttrSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute has a value. swigMethodTypes18 matches only the string
  /// overload, so testAttr(OdDAI_Attribute) has its own callback slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_testAttrSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. The method returns nothing, so the explicit-versus-virtual choice
  /// is written as an if/else statement rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_unsetAttrSwigExplicitDomainmodel_PropertyValueRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr, which need not be this wrapper's
  /// pointer. The method is static and protected, so subclasses can query any raw pointer without
  /// an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
      {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return  ret;
      }

  /// <summary>
  /// Creates an instance without naming a model, unlike createObject(model). It uses the same true
  /// flag for GetRXObject.
  /// </summary>
  public static Domainmodel_PropertyValueRelationship createObject() {
    Domainmodel_PropertyValueRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_createObject__SWIG_1(), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual method the runtime type overrides, then passes all 29
  /// slots, 0 through 28, to native code in a single call. Slots for methods that are not
  /// overridden stay null. Each index n ties together swigMethodTypesn, the delegate type ending in
  /// n, the field swigDelegaten and the nth argument below. Adding or moving a slot therefore means
  /// changing all four places. For an instance of exactly this class every check fails, and all
  /// slots stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PropertyValueRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PropertyValueRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PropertyValueRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PropertyValueRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PropertyValueRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PropertyValueRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PropertyValueRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PropertyValueRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PropertyValueRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PropertyValueRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PropertyValueRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PropertyValueRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, and their type arrays tell
    // the overloads apart. Slot 12 matches isInstanceOf(string) and slot 13 matches
    // isInstanceOf(OdDAI_Entity), so overriding only one overload registers only that slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PropertyValueRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PropertyValueRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PropertyValueRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PropertyValueRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PropertyValueRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PropertyValueRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PropertyValueRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PropertyValueRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PropertyValueRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PropertyValueRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PropertyValueRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PropertyValueRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PropertyValueRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PropertyValueRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PropertyValueRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PropertyValueRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PropertyValueRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so their order must match the native signature. Every field is
    // passed, including the ones still null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not, and reports whether its declaring type is a strict subclass of this class. For example,
  /// if class MyRel derives from this one and overrides isA(), GetMethod finds MyRel.isA, and MyRel
  /// is a subclass, so the result is true. For a plain instance it finds this class's isA, and
  /// IsSubclassOf is false for the type itself. The reflection runs on every call of an overridable
  /// wrapper, not only at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyValueRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for slot 0. The raw class pointer from native code is wrapped with GetRXObject(ptr,
  /// false, false) and passed to the managed queryX override, and the raw handle of the result goes
  /// back to native code. There is no try block, so an exception from the override is not caught in
  /// this method.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Callback for slot 1. It returns the handle of the OdRxClass that the managed isA produces,
  /// and, like queryX, it has no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Callback for slot 2. Every exception is handed to native code. OdEdEmptyInput, OdEdOtherInput
  /// and OdError go to throw_native_OdError as objects, checked in that catch order. Any other
  /// exception is passed only as its ToString text, so its type is not carried over.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 3. The call goes through the OdGiDrawable type, and its result is cast to
  /// int to match the delegate's return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  /// <summary>
  /// Callback for slot 4. It returns the flag unchanged, without exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Callback for slot 5. This callback returns a value, so each catch rethrows after the native
  /// throw helper. The compiler requires every path to return or throw, and it cannot tell that the
  /// helper does not return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try
      {
        global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch( System.Exception e)
        {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
        }
  }

  /// <summary>
  /// Callback for slot 6. The cache pointer is wrapped without taking it over, and exceptions are
  /// handed to native code with the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 7. It returns the handle of the cache that gsNode reports, with no exception
  /// handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Callback for slot 8. It calls this.subViewportDraw directly instead of through a cast, and
  /// uses the void catch chain.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 9. The viewport pointer is wrapped the same way as in subViewportDraw, and
  /// the flags go back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 10. It returns the support flags as uint and takes no arguments.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Callback for slot 11. The call goes through OdDAI_OdDAIObjectSDAI, and the raw handle of the
  /// owning model is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Callback for slot 12, the name-based overload. The entity name arrives already marshalled as a
  /// managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Callback for slot 13, the definition-based overload. The entity pointer is wrapped before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 14, the name-based isKindOf overload, which mirrors slot 12.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Callback for slot 15, the definition-based isKindOf overload, which mirrors slot 13.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 16. It returns the handle of the entity definition that getInstanceType
  /// reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Callback for slot 17. It returns the handle of the OdRxValue from getAttr and rethrows after
  /// each native helper, as id does, because it has a result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try
      {
        global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch( System.Exception e)
        {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
        }
  }

  /// <summary>
  /// Callback for slot 18, the string overload of testAttr, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Callback for slot 19. Unlike most callbacks, it passes true as the second argument of
  /// GetRXObject when it wraps the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 20. It takes no arguments and uses the void catch chain, so exceptions from
  /// the override reach native code as errors.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
      try
      {
        setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 21, handled exactly like slot 20.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
      try
      {
        resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 22. The value is wrapped with ownership false, so disposing that wrapper
  /// does not delete the value native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 23. The attribute pointer is wrapped with true as the second GetRXObject
  /// argument, as in slot 19, and the value is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 24. It calls the unsetAttr wrapper above, which a subclass may override, and
  /// uses the void catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 25. The comparison result is cast to int for the native return, and the
  /// other instance is wrapped without being taken over.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 26. It copies from the other instance and hands exceptions to native code
  /// through the void catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
      {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
      }
      catch( System.Exception e)
      {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
  }

  /// <summary>
  /// Callback for slot 27. It returns the flag from copyFromEarlyImpl, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Callback for slot 28. It returns the handle of the key collection and rethrows after each
  /// native helper, as id does.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try
      {
        global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
        return ret;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex)
        {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
        }
        catch( System.Exception e)
        {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
        }
  }

  /// <summary>
  /// Delegate n matches the native callback signature for slot n. Objects travel as IntPtr, strings
  /// are marshalled by the runtime, and enum results travel as int.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_1();
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PropertyValueRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_5();
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_7();
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PropertyValueRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PropertyValueRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_11();
  /// <summary>
  /// Delegates 12 and 14 take names, while 13 and 15 take entity pointers, matching the overload
  /// pairs in SwigDirectorConnect.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_20();
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_21();
  /// <summary>
  /// Delegates 22 and 23 differ only in the first argument, which is an attribute name in 22 and an
  /// attribute pointer in 23.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PropertyValueRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PropertyValueRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PropertyValueRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueRelationship_28();

  /// <summary>
  /// These fields hold the delegates for the wrapper's lifetime. Without a managed reference, the
  /// runtime could collect a delegate whose function pointer native code still calls.
  /// </summary>
  private SwigDelegateDomainmodel_PropertyValueRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_PropertyValueRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_PropertyValueRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_PropertyValueRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_PropertyValueRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_PropertyValueRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_PropertyValueRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_PropertyValueRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_PropertyValueRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_PropertyValueRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_PropertyValueRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_PropertyValueRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_PropertyValueRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_PropertyValueRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_PropertyValueRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_PropertyValueRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_PropertyValueRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_PropertyValueRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_PropertyValueRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_PropertyValueRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_PropertyValueRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_PropertyValueRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_PropertyValueRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_PropertyValueRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_PropertyValueRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_PropertyValueRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_PropertyValueRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_PropertyValueRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_PropertyValueRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Parameter types for the reflection lookup in SwigDerivedClassHasMethod, where index n matches
  /// slot n. An empty array selects only the parameterless overload.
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
  /// <summary>
  /// Arrays 12 and 13, and likewise 14 and 15, share a method name and differ only in the parameter
  /// type, which is what separates the overloads.
  /// </summary>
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
  /// <summary>
  /// Slots 22 and 23 differ only in the first parameter type: a name string versus an
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  /// <summary>
  /// Slots 25 to 27 have identical parameter lists, and only the method names passed alongside them
  /// tell them apart.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
