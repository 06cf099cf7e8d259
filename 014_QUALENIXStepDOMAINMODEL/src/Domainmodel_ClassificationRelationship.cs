/*
 * Exposes a native classification-relationship object to managed code and lets a managed subclass
 * override its native virtual methods. Each wrapper keeps a native handle in swigCPtr; the
 * accessors, factories and attribute calls pass that handle to DOMAINMODEL_GlobalsPINVOKE and then
 * rethrow any native error still pending. The public parameterless constructor creates the native
 * object, binds a delegate for each virtual the subclass overrides, and then registers the
 * instance with DelegateHolder. Native code calls those delegates back through the private
 * SwigDirectorMethod members, which wrap the raw pointers, call the managed virtual, and report
 * managed exceptions back to the native side.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Instances come either from the public parameterless constructor, which connects callbacks, or
/// from the IntPtr constructor used by the factories and casts, which does not call
/// SwigDirectorConnect.
/// </summary>
public class Domainmodel_ClassificationRelationship : Domainmodel_OdDOMAINMODELInstance {
	/// <summary>
	/// Native pointer to this object as this class sees it; the base class gets the upcast pointer
	/// instead. Dispose resets it to IntPtr.Zero, and every instance call passes it to native code.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// Delegates 0 to 28 stay in fields for the life of this wrapper. Native code keeps only
	/// function pointers to them, and those pointers stop working once a delegate is garbage
	/// collected. Field n pairs with swigMethodTypesn and with argument n of director_connect.
	/// </summary>
	private SwigDelegateDomainmodel_ClassificationRelationship_0 swigDelegate0;
	private SwigDelegateDomainmodel_ClassificationRelationship_1 swigDelegate1;
	private SwigDelegateDomainmodel_ClassificationRelationship_2 swigDelegate2;
	private SwigDelegateDomainmodel_ClassificationRelationship_3 swigDelegate3;
	private SwigDelegateDomainmodel_ClassificationRelationship_4 swigDelegate4;
	private SwigDelegateDomainmodel_ClassificationRelationship_5 swigDelegate5;
	private SwigDelegateDomainmodel_ClassificationRelationship_6 swigDelegate6;
	private SwigDelegateDomainmodel_ClassificationRelationship_7 swigDelegate7;
	private SwigDelegateDomainmodel_ClassificationRelationship_8 swigDelegate8;
	private SwigDelegateDomainmodel_ClassificationRelationship_9 swigDelegate9;
	private SwigDelegateDomainmodel_ClassificationRelationship_10 swigDelegate10;
	private SwigDelegateDomainmodel_ClassificationRelationship_11 swigDelegate11;
	private SwigDelegateDomainmodel_ClassificationRelationship_12 swigDelegate12;
	private SwigDelegateDomainmodel_ClassificationRelationship_13 swigDelegate13;
	private SwigDelegateDomainmodel_ClassificationRelationship_14 swigDelegate14;
	private SwigDelegateDomainmodel_ClassificationRelationship_15 swigDelegate15;
	private SwigDelegateDomainmodel_ClassificationRelationship_16 swigDelegate16;
	private SwigDelegateDomainmodel_ClassificationRelationship_17 swigDelegate17;
	private SwigDelegateDomainmodel_ClassificationRelationship_18 swigDelegate18;
	private SwigDelegateDomainmodel_ClassificationRelationship_19 swigDelegate19;
	private SwigDelegateDomainmodel_ClassificationRelationship_20 swigDelegate20;
	private SwigDelegateDomainmodel_ClassificationRelationship_21 swigDelegate21;
	private SwigDelegateDomainmodel_ClassificationRelationship_22 swigDelegate22;
	private SwigDelegateDomainmodel_ClassificationRelationship_23 swigDelegate23;
	private SwigDelegateDomainmodel_ClassificationRelationship_24 swigDelegate24;
	private SwigDelegateDomainmodel_ClassificationRelationship_25 swigDelegate25;
	private SwigDelegateDomainmodel_ClassificationRelationship_26 swigDelegate26;
	private SwigDelegateDomainmodel_ClassificationRelationship_27 swigDelegate27;
	private SwigDelegateDomainmodel_ClassificationRelationship_28 swigDelegate28;

  private object locker = new object();

	/// <summary>
	/// Wraps an existing native pointer. The base receives the pointer after the native upcast, so
	/// both levels address the correct subobject. cMemoryOwn decides whether Dispose deletes the
	/// native object.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_ClassificationRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// Returns a zero handle for a null wrapper. Native entry points therefore receive a null
	/// pointer instead of causing a managed NullReferenceException.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(Domainmodel_ClassificationRelationship obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}


	/// <summary>
	/// The check and the reset both run under a lock on this instance, so two threads cannot both
	/// delete the native object. On a second call the handle is already zero, so only base.Dispose
	/// runs again.
	/// </summary>
	protected override void Dispose(bool disposing) {
	  lock(this) {
		// Native memory is freed only when the handle is set and this wrapper owns it. Wrappers
		// built with cMemoryOwn false leave the object to whoever owns it.
		if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
		  // The flag is cleared before the native delete, so a later Dispose does not try to
		  // delete the same object again.
		  swigCMemOwn = false;
		  DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ClassificationRelationship(swigCPtr);
		}
		// The handle is zeroed even for non-owning wrappers, so any later instance call on this
		// wrapper passes a null pointer.
		swigCPtr = new HandleRef(null, IntPtr.Zero);
		base.Dispose(disposing);
	  }
	}

  /// <summary>
  /// Returns the class descriptor of this entity type. It hides the inherited static desc, so the
  /// type used for the call decides which descriptor is returned.
  /// </summary>
  public static new OdRxClass desc() {
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_desc(), false, true);
	// Native errors are stored as pending during the call. This check turns them into a managed
	// exception before the result is used, and every native call in the file follows it with the
	// same check.
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the non-virtual native entry is used instead. The native
  /// virtual would call the delegate, which calls this.isA(), which is the override again. A
  /// base.isA() call inside the override would then loop without end.
  /// </summary>
  public override OdRxClass isA() {
	OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_isASwigExplicitDomainmodel_ClassificationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_isA(swigCPtr)), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, with the override test matched on the
  /// parameter list (OdRxClass).
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
	OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_queryXSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Static setup step that hands an entity definition to the native side. No wrapper instance is
  /// involved.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
	DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. This call passes true as
  /// the first flag to GetRXObject, while desc and isA pass false.
  /// </summary>
  public static Domainmodel_ClassificationRelationship createObject(OdDAI_Model model) {
	Domainmodel_ClassificationRelationship ret = Helpers.GetRXObject<Domainmodel_ClassificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Native-side cast of an arbitrary object to this type. The result is wrapped with the same
  /// flags as createObject, and the native code decides what is returned when pObj is not of this
  /// type.
  /// </summary>
  public static Domainmodel_ClassificationRelationship cast(OdRxObject pObj) {
	Domainmodel_ClassificationRelationship ret = Helpers.GetRXObject<Domainmodel_ClassificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Returns a new select wrapper built with true as its second constructor argument. It is a
  /// separate managed object each time, not a cached value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
	Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_Id(swigCPtr), true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Same pattern as Id: a fresh select wrapper on each call, built with true as its second
  /// argument.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
	Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_Description(swigCPtr), true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Returns nothing; the native call writes into the collection the caller passes in. The caller
  /// must supply a live OdDAIObjectIds, and only its raw handle is sent.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
	DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set without ownership, so the set lives only as long as this instance.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
	OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_classifiedAs(swigCPtr), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Same pattern as Id and Description: a fresh select wrapper built with true as its second
  /// argument.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
	Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_RelationType(swigCPtr), true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The OdDAIObjectId wrapper is built with false as its second argument, unlike the select
  /// accessors above.
  /// </summary>
  public OdDAIObjectId getRelating() {
	OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getRelating(swigCPtr), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Stores the id on the native object. Reading it back goes through getRelating.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
	DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors getRelating for the other end of the relationship, with false as the second
  /// constructor argument.
  /// </summary>
  public OdDAIObjectId getRelated() {
	OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getRelated(swigCPtr), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Writes the related id on the native object; getRelated reads it.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
	DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters: the native object must exist before SwigDirectorConnect can pass swigCPtr, and
  /// the delegates must exist before DelegateHolder receives the instance.
  /// </summary>
  public Domainmodel_ClassificationRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ClassificationRelationship(), true) {
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	// Skipped when the native constructor fails, because the pending-exception check just before
	// it throws first.
	SwigDirectorConnect();
	// Hands the instance, with its delegate fields, to DelegateHolder after connection. The native
	// object can call back for as long as it lives, which may be longer than the caller's
	// reference.
	DelegateHolder.OnHoldSwigDirectorDelegates(this);
	MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The returned OdRxValue is wrapped with false as its second argument. The override uses the
  /// explicit native entry when a subclass overrides getAttr, for the same recursion reason as isA.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
	// Like the other overrides, getAttr checks for a pending native exception, so a failure inside
	// it is raised here.
	OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getAttrSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getAttr(swigCPtr, attrName)), false);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Chooses the explicit native entry only when a subclass overrides the parameterless
  /// getInstanceType, matched through swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
	OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getInstanceTypeSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getInstanceType(swigCPtr)), false, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The override test uses the (string, OdRxValue) parameter list in swigMethodTypes22. That keeps
  /// it separate from the overload taking an explicit-attribute object, which has its own entry 23.
  /// The bool result comes straight from native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
	bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_putAttrSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Matched on (string) through swigMethodTypes18, so an override of the OdDAI_Attribute overload
  /// (entry 19) does not switch this call to the explicit entry.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
	bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_testAttrSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_testAttr(swigCPtr, explicitAttrName));
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Written as an if/else statement rather than a conditional expression because both native calls
  /// return void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
	if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_unsetAttrSwigExplicitDomainmodel_ClassificationRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_unsetAttr(swigCPtr, explicitAttrName);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Static: it works on a raw pointer, so it can be called without a wrapper. The
	/// pending-exception check still applies.
	/// </summary>
	protected static string getRealClassName(IntPtr ptr) {
		string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_getRealClassName(ptr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}
  /// <summary>
  /// Creates a native instance without a model, unlike the overload taking OdDAI_Model, and wraps
  /// it with the same flags.
  /// </summary>
  public static Domainmodel_ClassificationRelationship createObject() {
	Domainmodel_ClassificationRelationship ret = Helpers.GetRXObject<Domainmodel_ClassificationRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_createObject__SWIG_1(), true, true);
	if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// For each of the 29 native virtuals, a delegate is created only when the runtime type overrides
  /// the method; the other fields stay null. All 29 are then passed to native code in index order,
  /// so a plain instance of this class passes only nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ClassificationRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ClassificationRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ClassificationRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ClassificationRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ClassificationRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ClassificationRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ClassificationRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ClassificationRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ClassificationRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ClassificationRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ClassificationRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ClassificationRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ClassificationRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ClassificationRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ClassificationRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ClassificationRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ClassificationRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ClassificationRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ClassificationRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ClassificationRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ClassificationRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ClassificationRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ClassificationRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ClassificationRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ClassificationRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ClassificationRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ClassificationRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ClassificationRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ClassificationRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native director_connect signature exactly. Swapping two
    // delegates would route one native virtual to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ClassificationRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with the exact parameter types and reports whether its declaring type
  /// derives from this class. Example: in class Mine deriving from this class and overriding isA,
  /// the lookup returns Mine.isA. Mine is a subclass, so the result is true. On a plain instance,
  /// isA is declared here, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public methods are searched as well, so protected overrides such as copyFromLateImpl are
    // found.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ClassificationRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code: wraps the incoming pointer, calls the managed virtual queryX, and
  /// returns the raw handle of the result. A null result yields a zero handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever isA() the most-derived managed type returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback, so each caught exception is reported to the native side and then swallowed.
  /// No managed exception escapes into native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	    try {
	      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
	    }
	catch (OdEdEmptyInput e) {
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
  /// The managed result is cast to int because the native callback signature carries it as an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The lambda must return a value or throw on every path. So after the error is reported to
  /// native code, the exception is also rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
	    return ((System.Func<IntPtr>)(() => {
	      try {
      		    HandleRef _result = OdDbStub.getCPtr((((OdGiDrawable)this).id()));
      		    return _result.Handle;
	      } catch (OdEdEmptyInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdEdOtherInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdError e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (System.Exception e) {
	        DOMAINMODEL_Globals.throw_native_exception_string( e.ToString());
	        throw e;
	      }
	    }
	  ))();
  }

  /// <summary>
  /// Wraps the incoming native cache pointer and calls setGsNode through the OdGiDrawable view of
  /// this object, which still reaches the most-derived override. Failures are reported as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
	    try {
	      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
	    }
	catch (OdEdEmptyInput e) {
	      DOMAINMODEL_Globals.throw_native_OdError(e);
	    } catch (OdEdOtherInput e) {
	      DOMAINMODEL_Globals.throw_native_OdError(e);
	    } catch (OdError e) {
	      DOMAINMODEL_Globals.throw_native_OdError(e);
	    } catch (System.Exception e) {
	      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
	}
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and runs the managed drawing override. Exceptions are
  /// reported the same way as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
	    try {
	      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
	    }
	catch (OdEdEmptyInput e) {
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
  /// Returns the managed flags unchanged as uint; unlike the void callbacks, it has no exception
  /// handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, or a zero handle when owningModel() returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Receives the entity name as a managed string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Receives a raw entity-definition pointer, so it is wrapped before the managed check runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Reaches the managed getInstanceType through the OdDAI_OdDAIObjectSDAI view. For a subclass
  /// that registered this callback, that is its own override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// The value returned by getAttr is handed back as a raw handle. If getAttr throws, the error is
  /// reported to native code first and then rethrown, because the lambda must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
	    return ((System.Func<IntPtr>)(() => {
	      try {
      		    HandleRef _result = OdRxValue.getCPtr((((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)));
      		    return _result.Handle;
	      } catch (OdEdEmptyInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdEdOtherInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdError e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (System.Exception e) {
	        DOMAINMODEL_Globals.throw_native_exception_string( e.ToString());
	        throw e;
	      }
	    }
	  ))();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute pointer is wrapped with true as the first flag, unlike the false used for most
  /// other incoming pointers in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Has no arguments or result; only the exception reporting surrounds the managed call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
	    try {
	      setInverseCounterParts();
	    }
	catch (OdEdEmptyInput e) {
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
	    }
	catch (OdEdEmptyInput e) {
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
  /// The incoming value is wrapped with false as its second argument and passed by name to the
  /// managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Same as the name-based overload, but it wraps an explicit-attribute pointer, using true as its
  /// first flag, before calling the managed putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr, which for a subclass is its override; native code reaches this
  /// only when such an override exists.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
	    try {
	      unsetAttr(explicitAttrName);
	    }
	catch (OdEdEmptyInput e) {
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
  /// The comparison result is cast to int for the native callback. The other instance is wrapped
  /// with false flags.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another instance wrapped with false flags. Exceptions are reported and swallowed
  /// like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
	    try {
	      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
	    }
	catch (OdEdEmptyInput e) {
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
  /// Returns the managed bool directly, with no exception reporting around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Converts the returned key collection to a raw handle. A null collection becomes a zero handle
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
	    return ((System.Func<IntPtr>)(() => {
	      try {
      		    HandleRef _result = OdDAI_AttributeKeyCollection.getCPtr((getDynamicAttributesKeyData()));
      		    return _result.Handle;
	      } catch (OdEdEmptyInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdEdOtherInput e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (OdError e) {
	        DOMAINMODEL_Globals.throw_native_OdError( e);
	        throw e;
	      } catch (System.Exception e) {
	        DOMAINMODEL_Globals.throw_native_exception_string( e.ToString());
	        throw e;
	      }
	    }
	  ))();
  }

  /// <summary>
  /// Each delegate signature mirrors one native callback slot, with index n matching
  /// SwigDirectorMethod n in SwigDirectorConnect. Managed wrappers appear here as IntPtr and
  /// managed enums as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_1();
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ClassificationRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_5();
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_7();
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ClassificationRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ClassificationRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_20();
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ClassificationRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ClassificationRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ClassificationRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ClassificationRelationship_28();

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find an override. Each array must match
  /// the C# signature exactly; a mismatch changes whether a delegate is bound and whether the
  /// explicit native entry is used.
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
  /// <summary>
  /// Entries 12 and 14 both hold only a string, but they are looked up under different method names
  /// (isInstanceOf and isKindOf), so there is no clash.
  /// </summary>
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
