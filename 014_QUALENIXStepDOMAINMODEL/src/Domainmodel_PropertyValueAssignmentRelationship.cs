/*
 * Lets .NET code work with one native domain-model entity instance: create it, read and set its
 * relating and related object ids, read its identifier, description, classification and relation
 * type, and use the generic attribute access it inherits. Nearly every member forwards swigCPtr to
 * a matching function in DOMAINMODEL_GlobalsPINVOKE and then rethrows any exception the native
 * side left pending, so a native failure surfaces as a .NET exception right after the call that
 * caused it. The parameterless constructor also registers callbacks, so native code that invokes a
 * virtual method reaches a .NET subclass override. The overridable wrappers in turn switch to an
 * explicit native entry whenever such an override exists. Dispose frees the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_PropertyValueAssignmentRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class itself; the base class gets the upcast pointer instead.
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that receives
  /// it, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback slots 0 to 28, one per overridable virtual method. SwigDirectorConnect fills a slot
  /// only when the runtime type overrides that method, so for a plain instance every slot stays
  /// null. Storing them in fields keeps each delegate referenced for as long as this object lives.
  /// </summary>
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_28 swigDelegate28;
  object locker = new object();

  /// <summary>
  /// Hidden from editor completion because it wraps an existing native pointer rather than creating
  /// an object. cMemoryOwn decides whether Dispose deletes that native object; the pointer is
  /// upcast before the base constructor receives it, so base and derived parts can hold different
  /// addresses for the same object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyValueAssignmentRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null reference becomes a zero handle,
  /// so native code receives a null pointer instead of a .NET exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PropertyValueAssignmentRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so two concurrent Dispose calls cannot both delete the native object.
  /// The ownership flag is cleared before the delete, and the handle is zeroed afterwards, so a
  /// second call skips the delete entirely. base.Dispose runs on every call, including repeated
  /// ones, so the base class can release its own upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyValueAssignmentRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Static class descriptor fetched from native code. The instance-level isA may differ from it when
/// a subclass overrides isA.
/// </summary>
public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a .NET subclass overrides isA, its callback is connected, so the plain native virtual
  /// call would dispatch back into that override. A base.isA() call from the override would then
  /// loop. The explicit entry runs this class's own native implementation instead, and plain
  /// instances use the ordinary virtual call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((!SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_isA(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_isASwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between the virtual and explicit native entry the same way isA does. A null
  /// protocolClass is passed to native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((!SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_queryXSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands an entity definition to native code for initialisation of this type; a null
  /// entity becomes a zero pointer.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Unlike desc and isA, it passes true as the
  /// first flag to GetRXObject, the same as cast and the parameterless createObject.
  /// </summary>
  public new static Domainmodel_PropertyValueAssignmentRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
		Domainmodel_PropertyValueAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of an arbitrary object to this type; a null pObj reaches native code as a zero
  /// pointer.
  /// </summary>
  public static Domainmodel_PropertyValueAssignmentRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
		Domainmodel_PropertyValueAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with ownership true, so disposing it is responsible for
  /// the native value that this call returned.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
		Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: a fresh select wrapper that owns the returned native value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
		Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output-parameter form: native code writes the classification ids into the caller's collection.
  /// The raw IntPtr is passed rather than a HandleRef, so the caller must keep ClassifiedAs alive
  /// until the call returns.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns a set wrapper created with ownership false, so the
  /// wrapper is not marked as the owner of that native set.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning select wrapper, like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
		Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is created with ownership false; setRelating is the matching write.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
		QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
		QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the related id; getRelated reads it back through a non-owning wrapper.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. this(...) stores swigCPtr first, the pending exception is checked before
  /// any callback is registered, and SwigDirectorConnect needs the handle to attach the delegates.
  /// DelegateHolder then receives this object after the delegates exist. The final call's result is
  /// discarded, so it only has whatever side effect GetCurrentTransaction has.
  /// </summary>
  public Domainmodel_PropertyValueAssignmentRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyValueAssignmentRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Explicit entry when a subclass overrides getAttr(string), virtual entry otherwise. The value
  /// wrapper is created with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
		QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((!SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getAttr(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getAttrSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as getAttr, with the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
		QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((!SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getInstanceType(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getInstanceTypeSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override test looks only at the (string, OdRxValue) overload; an override of the
  /// ExplicitAttribute overload does not change which entry this method calls.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = ((!SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_putAttrSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string overload of testAttr (swigMethodTypes18) decides the entry; the
  /// OdDAI_Attribute overload is tested separately in SwigDirectorConnect.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((!SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_testAttr(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_testAttrSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as the other overridable wrappers, written as an if/else
  /// because there is no return value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if ((!SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))) 
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_unsetAttr(swigCPtr, explicitAttrName);
			else
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_unsetAttrSwigExplicitDomainmodel_PropertyValueAssignmentRelationship(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper exists for it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload; it creates the object without a model and passes the same flags as
  /// createObject(model).
  /// </summary>
  public static Domainmodel_PropertyValueAssignmentRelationship createObject() {
		Domainmodel_PropertyValueAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks all 29 overridable methods (indexes 0 to 28) against the runtime type and builds a
  /// delegate only for those the subclass overrides. Overloads such as isInstanceOf, isKindOf,
  /// testAttr and putAttr are told apart by their parameter-type arrays. The index in each
  /// swigMethodTypesN, swigDelegateN and its position in director_connect must match; shifting one
  /// of them would bind a callback to the wrong native method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Every slot is passed, null or not, in fixed index order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignmentRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly the given parameter types on the
  /// runtime type, and reports whether it is declared in a strict subclass. IsSubclassOf is false
  /// for the type itself, so for a plain instance isA resolves to the override declared here and
  /// the result is false. A derived class that overrides isA yields its own DeclaringType and the
  /// result is true. A method declared only in an ancestor, such as copyFrom on a plain instance,
  /// also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
          System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyValueAssignmentRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-.NET callback: wraps the incoming raw pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. A null result becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// No try block here, so an exception from the override is not forwarded to native code as the
  /// void callbacks do.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code instead of letting it unwind
  /// out of the callback. The three Od error types go through throw_native_OdError, and any other
  /// exception goes as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    {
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
  }

  /// <summary>
  /// The override returns an enum; the callback hands native code its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda must either return an IntPtr or throw on every path. So after forwarding the
  /// exception to native code, each catch rethrows it, which keeps the compiler's return-path rule
  /// satisfied.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => { try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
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
    })
    .Invoke();
  }

  /// <summary>
  /// Forwards the cache wrapper to the subclass's setGsNode; failures are translated like the other
  /// void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
  }

  /// <summary>
  /// Returns the raw handle of whatever cache node the override reports; a null result becomes a
  /// zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer without taking ownership and calls the virtual
  /// subViewportDraw; errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not bypass virtual dispatch, so the subclass override still
  /// runs.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The cast to OdDAI_OdDAIObjectSDAI selects the inherited method; virtual dispatch still reaches
  /// the override.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload (slot 12); slot 13 handles the entity-definition overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf (slot 14); slot 15 takes an entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow form as SwigDirectorMethodid, since the callback returns a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => { try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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
    })
    .Invoke();
  }

  /// <summary>
  /// String overload (slot 18), with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, passes true as the first flag to GetRXObject when wrapping the
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method so the subclass override runs; exceptions are translated like the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    {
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
  }

  /// <summary>
  /// Same exception handling as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    {
      try {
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
  }

  /// <summary>
  /// The incoming value is wrapped with ownership false, so the wrapper is not marked as owning the
  /// native value that the caller passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// ExplicitAttribute overload (slot 23); the attribute is wrapped with true as the first flag,
  /// and the value is non-owning as in slot 22.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the public unsetAttr wrapper, which dispatches virtually to the override; errors are
  /// translated before returning to native code.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    {
      try {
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
  }

  /// <summary>
  /// The override's result is converted to int for the native signature of slot 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void callback with the usual exception translation; the other instance is wrapped without
  /// taking ownership.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    {
      try {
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
  }

  /// <summary>
  /// Returns the override's bool directly, without exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Pointer-returning callback, so it uses the lambda-and-rethrow form; a null collection becomes
  /// a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => { try {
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
    })
    .Invoke();
  }
  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod; an empty array selects the
  /// parameterless overload. Index N describes the same method as swigDelegateN.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Delegate signatures for the 29 callback slots; they are listed in string order of their suffix
  /// (0, 1, 10, 11, ...). Only the numeric suffix ties each one to its slot, field and
  /// swigMethodTypes entry.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_1();
  public delegate uint SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_20();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_21();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_28();
  public delegate int SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_5();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_7();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PropertyValueAssignmentRelationship_9(IntPtr vd);
  
}
}
