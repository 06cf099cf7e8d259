/*
 * Wraps a native organization-in-contract entity so managed code can create, cast, query and edit
 * it, and lets managed subclasses override its virtual methods. Each public method passes the held
 * native pointer to a DOMAINMODEL_GlobalsPINVOKE entry point. Afterwards it rethrows any exception
 * the native side left pending. For overridable methods, a reflection check decides whether a
 * managed subclass overrides the method. The default constructor then registers one callback
 * delegate per overridden method with the native object, so native virtual calls reach the
 * override through the private SwigDirectorMethod adapters. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;

/// <summary>
/// <para>[SYNTAX]</para>
/// <para>ENTITY organization_in_contract</para>
/// <para>SUBTYPE OF (approval, classified_item);</para>
/// <para>contracted_organization : organizational_project;</para>
/// <para>ove : organization_or_person_in_organization_contract;</para>
/// <para>contract : contract;</para>
/// <para>WHERE</para>
/// <para>WR1 : ove = contract_role(&apos;contracting party&apos;, contract);</para>
/// </summary>
public class Domainmodel_OrganizationInContract :  Domainmodel_OdDOMAINMODELInstance 
 {
	/// <summary>
	/// Raw pointer to the native object as this class sees it, kept apart from the upcast pointer
	/// handed to the base class. The HandleRef pairs it with this wrapper, which keeps the managed
	/// object reachable until each native call that receives it has returned. Dispose sets it back
	/// to IntPtr.Zero, and the code treats a zero handle as holding nothing.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;

	/// <summary>
	/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
	/// object. The base receives the pointer after the native upcast function has converted it to
	/// the base-class type, which may be a different address under multiple inheritance. This class
	/// keeps the unconverted cPtr for its own calls.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_OrganizationInContract(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_SWIGUpcast(cPtr), cMemoryOwn) {
	// Set only after the base constructor has run, so the base is already initialised from the
	// upcast pointer when this handle appears.
	swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	/// <summary>
	/// Hidden from editor listings because it exposes the raw handle that native entry points need.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_OrganizationInContract obj) {
		// A null wrapper yields a HandleRef holding IntPtr.Zero, so a native entry point receives
		// a null pointer instead of the managed call failing on obj.swigCPtr.
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	protected override void Dispose(bool disposing)
	{
		// Locking this serialises concurrent Dispose calls on one wrapper. Only the first call to
		// get in sees a non-zero handle and can delete the native object.
		lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				// The ownership flag comes from the constructor. Wrappers built by createObject
				// and the default constructor pass true, while a wrapper built around a borrowed
				// pointer with false only drops the pointer.
				if (swigCMemOwn) {
					// Ownership is cleared before the native delete, so that a later entry into
					// Dispose cannot delete the same native object a second time.
					swigCMemOwn = false;
					// Deletes the native object through this class's own delete entry point, using
					// the unconverted pointer kept in swigCPtr.
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OrganizationInContract(swigCPtr);
				}
				// The handle is zeroed whether or not the object was owned. Any later Dispose then
				// skips this block, and getCPtr hands out a null pointer rather than a dangling
				// one.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
		// The base class releases its own view of the object here. This still happens inside the
		// lock, after this class's handle has already been cleared.
		base.Dispose(disposing);
		}
	}

	/// type runtime info
	public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
		// Static class descriptor for this entity type, fetched without any instance. isA, by
		// contrast, asks a particular object for its class at run time, and an override can change
		// that answer.
		global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_desc(), false, true);
		// Native failures are recorded as pending instead of crossing the call boundary. This
		// check turns a recorded failure into a managed exception, and the same check follows the
		// native calls throughout this class.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>get some type runtime information - dynamic form</summary>
	public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
		// When a managed subclass overrides isA, the explicit entry point runs this class's native
		// implementation directly. The plain entry point dispatches virtually, and for an
		// overriding subclass it would come back through callback slot 1 into the override. So an
		// override that calls base.isA() reaches this method, finds the override by reflection,
		// and takes the explicit path instead of looping.
		global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_isASwigExplicitDomainmodel_OrganizationInContract(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_isA(swigCPtr), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>Query the given interface from an object.</summary>
	/// <remarks>Reference count is not increased as in COM.</remarks>
	/// <param name="protocolClass">(I) OdRx Class defining interface to query for.</param>
	/// <returns>
	/// <para>If successful, pointer to queried interface or null otherwise.</para>
	/// </returns>
	public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
		// Uses the same override test as isA, with slot 0's parameter list. protocolClass goes
		// through OdRxClass.getCPtr, so a null class reaches native code as a null pointer. The
		// returned wrapper is built from whatever pointer comes back, which the remarks above say
		// is null when the interface is not supported.
		global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_queryXSwigExplicitDomainmodel_OrganizationInContract(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>Initializes entity-related static data. Called from dataInit().</summary>
	public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
		// Static: passes the entity definition to the native initialiser for this type's static
		// data. It touches no instance, so no object of this class is needed to call it.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
		// initEntity returns nothing, so this check is the only way a native failure during
		// initialisation becomes visible to the caller.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
		// The native factory creates the new instance in the given model. The parameterless
		// createObject further down calls a separate native overload that takes no model.
		global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
		// Asks native code to convert pObj to this entity type and wraps whatever pointer comes
		// back. A null pObj is passed on as a null pointer through OdRxObject.getCPtr.
		global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>ATTR  : description : SET OF descriptive_attribute_select;</para>
	/// <para>RedeclaredFrom : approval</para>
	/// <para>see OdDAI_descriptive_attribute_select_OdObjectsAllocator</para>
	/// </summary>
	/// <param name="Description">(O) Represented as OdArray&lt;OdDAI_SelectValue&gt;.</param>
	/// <returns>void</returns>
	/// <remarks>
	/// <para>CLASS OdDAI_Select_OdObjectsAllocator offers type object for OdRxValue</para>
	/// </remarks>
	public void getDescription(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Description) {
		// Output parameter: the native call writes the description values into the array the
		// caller passes in, addressed by its raw handle. The caller therefore supplies an
		// allocated array and reads the values from it afterwards.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getDescription(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Description).Handle);
		// Checked after the fill, so a native failure surfaces before the caller reads a partly
		// filled array.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect description() {
		// Returns the same description attribute as a set wrapper instead of filling a caller
		// array. The wrapper is built with false as its second argument, the same flag the
		// existing comment in getAttr calls non-owning.
		return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_description(swigCPtr), false);
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>INVERSE SET [0:?] OF EXPRESS object type that references this schema instance.</para>
	/// <para>RedeclaredFrom : approval/classified_item/assigned_name/goal_item_associativity</para>
	/// </summary>
	/// <param name="ClassifiedAs">(O) Instances which are associated with the same OdDAIObjectIds instance.</param>
	/// <returns>
	/// <para>void</para>
	/// </returns>
	public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
		// Inverse attribute: fills the caller's id collection with the instances that reference
		// this one under classified_as. The collection is passed by its raw handle, in the same
		// way as the description array.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
		// Returns the classified_as inverse set as a wrapper, built with the same false second
		// argument as description().
		global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_classifiedAs(swigCPtr), false);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>ATTR (new) : contracted_organization : organizational_project;</para>
	/// <para>RedeclaredFrom : approval/classified_item</para>
	/// </summary>
	/// <returns>
	/// <para>The attribute value</para>
	/// </returns>
	/// <remarks>
	/// <para>The function result represents an EXPRESS object identifier instance</para>
	/// </remarks>
	public global::QUALENIX.Sdai.sdai.OdDAIObjectId getContractedOrganization() {
		// Returns an object-id wrapper for the contracted_organization reference, not the
		// referenced instance itself. The wrapper is built with false as its second argument.
		global::QUALENIX.Sdai.sdai.OdDAIObjectId tmpRet =  new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getContractedOrganization(swigCPtr), false);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>ATTR (new) : contracted_organization : organizational_project;</para>
	/// <para>RedeclaredFrom : approval/classified_item</para>
	/// </summary>
	/// <param name="ContractedOrganization">(I) The attribute value to be set.</param>
	/// <returns>
	/// <para>void</para>
	/// </returns>
	/// <remarks>
	/// <para>The parameter represents an EXPRESS object identifier instance</para>
	/// </remarks>
	public void setContractedOrganization(global::QUALENIX.Sdai.sdai.OdDAIObjectId ContractedOrganization) {
		// Stores the given id as contracted_organization. OdDAIObjectId.getCPtr turns a null
		// argument into a null pointer before the native setter sees it.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_setContractedOrganization(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ContractedOrganization));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>ATTR (new) : ove : organization_or_person_in_organization_contract;</para>
	/// <para>returns pointer to the referenced object wrapped into OdRxClass.</para>
	/// <para>RedeclaredFrom : approval/classified_item</para>
	/// </summary>
	/// <returns>
	/// <para>The function result represents an EXPRESS class instance</para>
	/// </returns>
	public Domainmodel_ClassSelect OrganizationRole() {
		// Returns the ove attribute as a class-select wrapper. Unlike the id and set getters, this
		// wrapper is built with true as its second argument, the position where this class's own
		// constructor takes cMemoryOwn.
		Domainmodel_ClassSelect tmpRet =  new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_OrganizationRole(swigCPtr), true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>INVERSE SET [0:?] OF EXPRESS object type in contract_schema that references this schema instance.</para>
	/// </summary>
	/// <param name="SignedBy">(O) Instances which are associated with the same OdDAIObjectIds instance.</param>
	/// <returns>
	/// <para>void</para>
	/// </returns>
	public void getSignedBy(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SignedBy) {
		// Fills the caller's id collection with the signed_by inverse set, using the raw-handle
		// pattern of getClassifiedAs.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getSignedBy(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SignedBy).Handle);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId signedBy() {
		// Wrapper form of the signed_by inverse set, built with false as the second argument like
		// the other set getters.
		return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_signedBy(swigCPtr), false);
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>INVERSE SET [0:?] OF EXPRESS object type in contract_schema that references this schema instance.</para>
	/// </summary>
	/// <param name="SignedContracts">(O) Instances which are associated with the same OdDAIObjectIds instance.</param>
	/// <returns>
	/// <para>void</para>
	/// </returns>
	public void getSignedContracts(global::QUALENIX.Sdai.sdai.OdDAIObjectIds SignedContracts) {
		// Fills the caller's id collection with the signed_contracts inverse set, in the same way
		// as getSignedBy.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getSignedContracts(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SignedContracts).Handle);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId signedContracts() {
		// Wrapper form of the signed_contracts inverse set, returned directly from the native
		// pointer.
		return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_signedContracts(swigCPtr), false);
	}

	/// <summary>
	/// The chained constructor creates an owned native object and stores its pointer before this
	/// body runs. The pending-exception check therefore comes first, and callbacks are connected
	/// only to an object that was actually created. For a direct instance of this class, every
	/// reflection check fails and all 29 callback slots go over as null.
	/// </summary>
	public Domainmodel_OrganizationInContract() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OrganizationInContract(), true) {
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			// Connecting needs swigCPtr, which the chained constructor has just set. Running it
			// any earlier would hand the native connect call a zero pointer.
			SwigDirectorConnect();
			// The callback delegates live in this wrapper's fields, and the native side holds only
			// function pointers made from them. Such pointers are usable only while their
			// delegates have not been collected, which is why this wrapper is registered with
			// DelegateHolder.
			global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>FUNCTION getAttr(Attribute : STRING) : DAIObject;</para>
	/// <para>&apos;Attribute&apos; shall be the name of the explicit attribute defined in the schema</para>
	/// </summary>
	/// <returns>
	/// <para>[SYNTAX]</para>
	/// <para>getAttr := StdVal</para>
	/// </returns>
	/// <remarks>
	/// <para>LOCAL f : StdVal</para>
	/// </remarks>
	/// <remarks>
	/// <para>CASE Attribute OF</para>
	/// </remarks>
	/// <remarks>
	/// <para>&apos;contracted_organization&apos;: 	f=contracted_organization;</para>
	/// </remarks>
	/// <remarks>
	/// <para>OTHERWISE:	RETURN (SELF.Approval::getAttr(attribute));</para>
	/// </remarks>
	/// <remarks>
	/// <para>END_CASE;</para>
	/// </remarks>
	/// <remarks>
	/// <para>RETURN(f);</para>
	/// </remarks>
	/// <remarks>
	/// <para>RedeclaredFrom : approval/classified_item</para>
	/// </remarks>
	/// <remarks>
	/// <para>The returned type OdRxObject represents meta type of attr name</para>
	/// </remarks>
	public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
		// The result is a non-owning OdRxValue.
		global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getAttrSwigExplicitDomainmodel_OrganizationInContract(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getAttr(swigCPtr, attrName), false);
		// An override of getAttr that calls base.getAttr comes back here, and reflection takes it
		// to the explicit entry point. The native lookup then runs instead of calling slot 17
		// again.
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>Represents the type of the owning instance.</summary>
	/// <returns>Entity definition of this very instance.</returns>
	/// <remarks>
	/// <para>We need to wrap EntityDef into OdRxObject because it derives</para>
	/// </remarks>
	/// <remarks>
	/// <para>from OdRxObject. There is query Select coversion operator defined, OdRxValue constructor</para>
	/// </remarks>
	/// <remarks>
	/// <para>Will add OdDAI_Entity into OdDAI_Select_OdObjectsAllocator,</para>
	/// </remarks>
	public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
		// The override test uses swigMethodTypes16, an empty parameter list, so only a
		// parameterless getInstanceType override counts. The result is the entity definition
		// describing this instance.
		global::QUALENIX.Sdai.sdai.OdDAI_Entity tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getInstanceTypeSwigExplicitDomainmodel_OrganizationInContract(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getInstanceType(swigCPtr), false, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>FUNCTION putAttr(Attribute : STRING; Val : DAIObject);</para>
	/// <para>See SDAI_Manual_M_3_0_1.pdf for details.</para>
	/// <para>8.2.5.               The putAttr function</para>
	/// <para>This function assigns an instance or value to a designated attribute of an instance.</para>
	/// <para>The assigning value shall have the same type as the designated attribute.</para>
	/// </summary>
	/// <returns>
	/// <para>true if success false otherwise</para>
	/// </returns>
	public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
		// The override test uses slot 22, the (string, OdRxValue) overload only. The bool comes
		// straight from the native assignment. The overload taking an OdDAI_ExplicitAttribute is
		// not declared in this class, but callback slot 23 reaches it.
		bool tmpRet = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_putAttrSwigExplicitDomainmodel_OrganizationInContract(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	public override void setInverseCounterParts() {
		// Uses slot 20's empty parameter list. When a subclass overrides this method, the explicit
		// entry point keeps a base call from looping back through the callback.
		if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_setInverseCounterPartsSwigExplicitDomainmodel_OrganizationInContract(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_setInverseCounterParts(swigCPtr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>FUNCTION testAttr(Attribute : STRING) : BOOLEAN;</para>
	/// <para>See SDAI_Manual_M_3_0_1.pdf for details.</para>
	/// <para>8.2.7. The testAttr function</para>
	/// <para>This function returns true if the designated attribute has a value defined.</para>
	/// <para>If no value is defined, a logical false is returned.</para>
	/// </summary>
	/// <returns>
	/// <para>true if it has a value assigned false otherwise</para>
	/// </returns>
	public override bool testAttr(string explicitAttrName) {
		// The override test uses slot 18, the string overload. A subclass overriding only
		// testAttr(OdDAI_Attribute) still takes the plain entry point here, because that override
		// matches slot 19 instead.
		bool tmpRet =  SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_testAttrSwigExplicitDomainmodel_OrganizationInContract(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_testAttr(swigCPtr, explicitAttrName);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	/// <summary>
	/// <para>[SYNTAX]</para>
	/// <para>FUNCTION unsetAttr(Attribute : STRING);</para>
	/// <para>See SDAI_Manual_M_3_0_1.pdf for details.</para>
	/// <para>8.2.6. The unsetAttr function</para>
	/// <para>This function removes a value from a designated attribute.</para>
	/// </summary>
	public override void unsetAttr(string explicitAttrName) {
		// Clears the named attribute's value through the same override test, using slot 24's
		// string parameter list.
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_unsetAttrSwigExplicitDomainmodel_OrganizationInContract(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_unsetAttr(swigCPtr, explicitAttrName);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	}

	protected static string getRealClassName(global::System.IntPtr ptr) {
		// Static and takes a raw pointer rather than a wrapper, so native code is asked for the
		// class name of whatever object the pointer refers to.
		string tmpRet = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_getRealClassName(ptr);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	public static new global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract createObject() {
		// Parameterless factory: the native overload creates the instance without a model
		// argument, unlike createObject(model) above.
		global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract tmpRet =  global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_OrganizationInContract>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_createObject__SWIG_1(), true, true);
		if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		return tmpRet;
	}

	private object locker = new object();
	/// <summary>
	/// Callback slots, one per overridable native virtual. Slot N pairs with swigMethodTypesN and
	/// delegate type SwigDelegateDomainmodel_OrganizationInContract_N. A slot stays null unless
	/// SwigDirectorConnect finds an override, and a filled slot keeps its delegate referenced for
	/// as long as this wrapper lives.
	/// </summary>
	private SwigDelegateDomainmodel_OrganizationInContract_0 swigDelegate0;
	private SwigDelegateDomainmodel_OrganizationInContract_1 swigDelegate1;
	private SwigDelegateDomainmodel_OrganizationInContract_2 swigDelegate2;
	private SwigDelegateDomainmodel_OrganizationInContract_3 swigDelegate3;
	private SwigDelegateDomainmodel_OrganizationInContract_4 swigDelegate4;
	private SwigDelegateDomainmodel_OrganizationInContract_5 swigDelegate5;
	private SwigDelegateDomainmodel_OrganizationInContract_6 swigDelegate6;
	private SwigDelegateDomainmodel_OrganizationInContract_7 swigDelegate7;
	private SwigDelegateDomainmodel_OrganizationInContract_8 swigDelegate8;
	private SwigDelegateDomainmodel_OrganizationInContract_9 swigDelegate9;
	private SwigDelegateDomainmodel_OrganizationInContract_10 swigDelegate10;
	private SwigDelegateDomainmodel_OrganizationInContract_11 swigDelegate11;
	private SwigDelegateDomainmodel_OrganizationInContract_12 swigDelegate12;
	private SwigDelegateDomainmodel_OrganizationInContract_13 swigDelegate13;
	private SwigDelegateDomainmodel_OrganizationInContract_14 swigDelegate14;
	private SwigDelegateDomainmodel_OrganizationInContract_15 swigDelegate15;
	private SwigDelegateDomainmodel_OrganizationInContract_16 swigDelegate16;
	private SwigDelegateDomainmodel_OrganizationInContract_17 swigDelegate17;
	private SwigDelegateDomainmodel_OrganizationInContract_18 swigDelegate18;
	private SwigDelegateDomainmodel_OrganizationInContract_19 swigDelegate19;
	private SwigDelegateDomainmodel_OrganizationInContract_20 swigDelegate20;
	private SwigDelegateDomainmodel_OrganizationInContract_21 swigDelegate21;
	private SwigDelegateDomainmodel_OrganizationInContract_22 swigDelegate22;
	private SwigDelegateDomainmodel_OrganizationInContract_23 swigDelegate23;
	private SwigDelegateDomainmodel_OrganizationInContract_24 swigDelegate24;
	private SwigDelegateDomainmodel_OrganizationInContract_25 swigDelegate25;
	private SwigDelegateDomainmodel_OrganizationInContract_26 swigDelegate26;
	private SwigDelegateDomainmodel_OrganizationInContract_27 swigDelegate27;
	private SwigDelegateDomainmodel_OrganizationInContract_28 swigDelegate28;

	private void SwigDirectorConnect() {
		// Each virtual is tested by name plus exact parameter types, so the two isInstanceOf,
		// isKindOf, testAttr and putAttr overloads get separate slots. Example: a subclass
		// overriding only testAttr(string) fills slot 18 and leaves slot 19 null.
		if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			swigDelegate0 = new SwigDelegateDomainmodel_OrganizationInContract_0(SwigDirectorMethodqueryX);
		if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			swigDelegate1 = new SwigDelegateDomainmodel_OrganizationInContract_1(SwigDirectorMethodisA);
		if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
			swigDelegate2 = new SwigDelegateDomainmodel_OrganizationInContract_2(SwigDirectorMethodcopyFrom);
		if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
			swigDelegate3 = new SwigDelegateDomainmodel_OrganizationInContract_3(SwigDirectorMethoddrawableType);
		if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
			swigDelegate4 = new SwigDelegateDomainmodel_OrganizationInContract_4(SwigDirectorMethodisPersistent);
		if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
			swigDelegate5 = new SwigDelegateDomainmodel_OrganizationInContract_5(SwigDirectorMethodid);
		if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
			swigDelegate6 = new SwigDelegateDomainmodel_OrganizationInContract_6(SwigDirectorMethodsetGsNode);
		if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
			swigDelegate7 = new SwigDelegateDomainmodel_OrganizationInContract_7(SwigDirectorMethodgsNode);
		if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
			swigDelegate8 = new SwigDelegateDomainmodel_OrganizationInContract_8(SwigDirectorMethodsubViewportDraw);
		if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
			swigDelegate9 = new SwigDelegateDomainmodel_OrganizationInContract_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
		if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
			swigDelegate10 = new SwigDelegateDomainmodel_OrganizationInContract_10(SwigDirectorMethodsubRegenSupportFlags);
		if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
			swigDelegate11 = new SwigDelegateDomainmodel_OrganizationInContract_11(SwigDirectorMethodowningModel);
		// Slots 12 and 13 both test isInstanceOf, told apart only by swigMethodTypes12 (string)
		// and swigMethodTypes13 (OdDAI_Entity).
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			swigDelegate12 = new SwigDelegateDomainmodel_OrganizationInContract_12(SwigDirectorMethodisInstanceOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			swigDelegate13 = new SwigDelegateDomainmodel_OrganizationInContract_13(SwigDirectorMethodisInstanceOf__SWIG_1);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			swigDelegate14 = new SwigDelegateDomainmodel_OrganizationInContract_14(SwigDirectorMethodisKindOf__SWIG_0);
		if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			swigDelegate15 = new SwigDelegateDomainmodel_OrganizationInContract_15(SwigDirectorMethodisKindOf__SWIG_1);
		if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			swigDelegate16 = new SwigDelegateDomainmodel_OrganizationInContract_16(SwigDirectorMethodgetInstanceType);
		if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			swigDelegate17 = new SwigDelegateDomainmodel_OrganizationInContract_17(SwigDirectorMethodgetAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			swigDelegate18 = new SwigDelegateDomainmodel_OrganizationInContract_18(SwigDirectorMethodtestAttr);
		if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			swigDelegate19 = new SwigDelegateDomainmodel_OrganizationInContract_19(SwigDirectorMethodtestAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			swigDelegate20 = new SwigDelegateDomainmodel_OrganizationInContract_20(SwigDirectorMethodsetInverseCounterParts);
		if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			swigDelegate21 = new SwigDelegateDomainmodel_OrganizationInContract_21(SwigDirectorMethodresetInverseCounterParts);
		// Slots 22 and 23 both test putAttr: the first takes a name string and the second an
		// OdDAI_ExplicitAttribute, each together with an OdRxValue.
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			swigDelegate22 = new SwigDelegateDomainmodel_OrganizationInContract_22(SwigDirectorMethodputAttr);
		if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			swigDelegate23 = new SwigDelegateDomainmodel_OrganizationInContract_23(SwigDirectorMethodputAttr__SWIG_1);
		if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			swigDelegate24 = new SwigDelegateDomainmodel_OrganizationInContract_24(SwigDirectorMethodunsetAttr);
		if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			swigDelegate25 = new SwigDelegateDomainmodel_OrganizationInContract_25(SwigDirectorMethodcomparedToLateImpl);
		if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			swigDelegate26 = new SwigDelegateDomainmodel_OrganizationInContract_26(SwigDirectorMethodcopyFromLateImpl);
		if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			swigDelegate27 = new SwigDelegateDomainmodel_OrganizationInContract_27(SwigDirectorMethodcopyFromEarlyImpl);
		if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			swigDelegate28 = new SwigDelegateDomainmodel_OrganizationInContract_28(SwigDirectorMethodgetDynamicAttributesKeyData);
		// All 29 slots are passed to one native connect call, and each argument's position is its
		// slot number. Adding or reordering a virtual therefore means changing the fields, the
		// type arrays, the delegate types and this argument list together.
		DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OrganizationInContract_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
	}

	private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
		// GetMethod runs on the runtime type with Public, NonPublic and Instance flags and an
		// exact parameter-type list. It returns the declaration of that overload in the most
		// derived class that declares it.
		System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
		// IsSubclassOf is false for this class itself and for its bases, so the result is true
		// only when a class derived from this one declares the method. Example: on a plain
		// instance, isA is found declared on this class and the check gives false.
		bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OrganizationInContract));
		return hasDerivedMethod;
	}

	private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
		// Adapter for slot 0: wraps the incoming class pointer, calls queryX so that the override
		// runs, and returns the result's raw handle. A null result becomes IntPtr.Zero through
		// getCPtr.
		return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
	}

	private global::System.IntPtr SwigDirectorMethodisA() {
		// Returns the raw handle of the class that isA reports, whether that comes from the
		// override or from this class.
		return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
	}

	/// <summary>
	/// Void callbacks catch every exception and pass it to the native side: OdError types through
	/// throw_native_OdError, anything else as its ToString text. The OdEdEmptyInput and
	/// OdEdOtherInput clauses come before OdError, and System.Exception comes last. C# rejects a
	/// catch clause placed after one that catches one of its base types.
	/// </summary>
	private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
		try {
	this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private int SwigDirectorMethoddrawableType() {
		// drawableType's result is cast to int to match delegate 3's int return.
		return (int)drawableType();
	}

	private bool SwigDirectorMethodisPersistent() {
		// Returns isPersistent's bool unchanged for slot 4.
		return isPersistent();
	}

	/// <summary>
	/// Value-returning callbacks wrap their body in a Func that is invoked at once. Each catch
	/// forwards the exception to native code and then rethrows with throw;, so every path of the
	/// lambda either returns a handle or throws, as the compiler requires.
	/// </summary>
	private global::System.IntPtr SwigDirectorMethodid() {
		return new System.Func<global::System.IntPtr>(() => {
			try {
				global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
				return ret.Handle;
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
 }).Invoke();
	}

	private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
		try {
	// Wraps the incoming cache pointer as an OdGsCache before calling setGsNode. Failures are
	// forwarded to native code the same way as in copyFrom.
	setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private global::System.IntPtr SwigDirectorMethodgsNode() {
		// Returns the raw handle of the cache that gsNode reports. A null cache becomes
		// IntPtr.Zero.
		return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
	}

	private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
		try {
	// Wraps the incoming viewport-draw pointer before calling subViewportDraw. Any failure is
	// forwarded to native code instead of leaving the callback.
	subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
		// Passes the viewport wrapper to subViewportDrawLogicalFlags and returns the uint flags
		// unchanged for slot 9.
		return subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
	}

	private uint SwigDirectorMethodsubRegenSupportFlags() {
		return subRegenSupportFlags();
	}

	private global::System.IntPtr SwigDirectorMethodowningModel() {
		// Returns the raw handle of the model that owningModel reports, using IntPtr.Zero when
		// there is none.
		return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
	}

	private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
		return isInstanceOf(entityName);
	}

	private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
		// Slot 13: the native side passes an entity definition pointer, which is wrapped as
		// OdDAI_Entity so the OdDAI_Entity overload of isInstanceOf runs.
		return isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
		return isKindOf(entityName);
	}

	private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
		// Slot 15, the entity-definition form of isKindOf. The name form is handled by slot 14
		// just above.
		return isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
	}

	private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
		// Returns the raw handle of the entity definition that getInstanceType reports, for slot
		// 16.
		return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
	}

	private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
		return new System.Func<global::System.IntPtr>(() => {
			try {
				// Calls getAttr, which may be the override, and returns the handle of the
				// resulting OdRxValue. Exceptions are forwarded and rethrown as in the id adapter.
				global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
				return ret.Handle;
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
 }).Invoke();
	}

	private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
		return testAttr(explicitAttrName);
	}

	private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
		// Slot 19: wraps the attribute pointer as OdDAI_Attribute so that the testAttr overload
		// for attribute objects runs, not the name-based one.
		return testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
	}

	private void SwigDirectorMethodsetInverseCounterParts() {
		try {
	// Calls setInverseCounterParts so that the override runs, forwarding any failure to native
	// code.
	setInverseCounterParts();
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private void SwigDirectorMethodresetInverseCounterParts() {
		try {
	// Slot 21 adapter: resetInverseCounterParts is not declared in this class, but the call still
	// reaches any subclass override.
	resetInverseCounterParts();
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
		// The incoming value pointer is wrapped with false as the second argument, as the existing
		// comment in getAttr describes for non-owning values.
		return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
		// Slot 23: wraps the attribute pointer as OdDAI_ExplicitAttribute so that the
		// attribute-object overload of putAttr runs, and wraps the value in the same way as slot
		// 22.
		return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
	}

	private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
		try {
	// Calls unsetAttr with the name from native code, forwarding failures as in the other void
	// callbacks.
	unsetAttr(explicitAttrName);
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
		// The comparison result is cast to int to match delegate 25.
		return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
		try {
	// Wraps the other instance's pointer as OdDAI_ApplicationInstance before calling
	// copyFromLateImpl. Failures are forwarded as in copyFrom.
	copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); }
		catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); }
	}

	private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
		// Same wrapping as copyFromLateImpl, but copyFromEarlyImpl's bool result is returned to
		// native code for slot 27.
		return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
	}

	private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
		return new System.Func<global::System.IntPtr>(() => {
			try {
				// Returns the handle of the key collection from getDynamicAttributesKeyData. It
				// uses the Func-and-rethrow pattern of the other value-returning callbacks.
				global::System.Runtime.InteropServices.HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
				return ret.Handle;
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
			catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
 }).Invoke();
	}
	/// <summary>
	/// Parameter-type lists for the reflection lookups, one per slot. An empty array selects the
	/// parameterless overload, so slot 1 finds isA() and slot 16 finds getInstanceType(). They are
	/// static because they never depend on an instance.
	/// </summary>
	private static System.Type[] swigMethodTypes0 = new System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	private static System.Type[] swigMethodTypes1 = new System.Type[] { };
	private static System.Type[] swigMethodTypes2 = new System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	private static System.Type[] swigMethodTypes3 = new System.Type[] { };
	private static System.Type[] swigMethodTypes4 = new System.Type[] { };
	private static System.Type[] swigMethodTypes5 = new System.Type[] { };
	private static System.Type[] swigMethodTypes6 = new System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
	private static System.Type[] swigMethodTypes7 = new System.Type[] { };
	private static System.Type[] swigMethodTypes8 = new System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	private static System.Type[] swigMethodTypes9 = new System.Type[] {  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	private static System.Type[] swigMethodTypes10 = new System.Type[] { };
	private static System.Type[] swigMethodTypes11 = new System.Type[] { };
	/// <summary>
	/// Slots 12 and 13, like 14 and 15, differ only in string versus OdDAI_Entity. That difference
	/// is what keeps the two overloads of each name apart.
	/// </summary>
	private static System.Type[] swigMethodTypes12 = new System.Type[] {  typeof(string) };
	private static System.Type[] swigMethodTypes13 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
	private static System.Type[] swigMethodTypes14 = new System.Type[] {  typeof(string) };
	private static System.Type[] swigMethodTypes15 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
	private static System.Type[] swigMethodTypes16 = new System.Type[] { };
	private static System.Type[] swigMethodTypes17 = new System.Type[] {  typeof(string) };
	private static System.Type[] swigMethodTypes18 = new System.Type[] {  typeof(string) };
	private static System.Type[] swigMethodTypes19 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
	private static System.Type[] swigMethodTypes20 = new System.Type[] { };
	private static System.Type[] swigMethodTypes21 = new System.Type[] { };
	/// <summary>
	/// Slots 22 and 23 list two parameters each, so GetMethod matches the full putAttr signature,
	/// value type included.
	/// </summary>
	private static System.Type[] swigMethodTypes22 = new System.Type[] {  typeof(string),  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	private static System.Type[] swigMethodTypes23 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute),  typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
	private static System.Type[] swigMethodTypes24 = new System.Type[] {  typeof(string) };
	private static System.Type[] swigMethodTypes25 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes26 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes27 = new System.Type[] {  typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
	private static System.Type[] swigMethodTypes28 = new System.Type[] { };

	/// <summary>
	/// Callback delegate types whose parameters and results are limited to IntPtr, string, bool,
	/// int and uint, so they can be turned into native function pointers. The number at the end of
	/// each name matches swigDelegateN and swigMethodTypesN.
	/// </summary>
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_0(global::System.IntPtr protocolClass);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_1();
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_2(global::System.IntPtr pSource);
	public delegate int SwigDelegateDomainmodel_OrganizationInContract_3();
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_4();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_5();
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_6(global::System.IntPtr pGsNode);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_7();
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_8(global::System.IntPtr arg0);
	public delegate uint SwigDelegateDomainmodel_OrganizationInContract_9(global::System.IntPtr vd);
	public delegate uint SwigDelegateDomainmodel_OrganizationInContract_10();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_11();
	/// <summary>
	/// Delegates 12 and 13 share a name but not a signature: one receives the entity name as a
	/// string, the other a raw entity-definition pointer.
	/// </summary>
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_12(string entityName);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_13(global::System.IntPtr entityDef);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_14(string entityName);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_15(global::System.IntPtr entityDef);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_16();
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_17(string attrName);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_18(string explicitAttrName);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_19(global::System.IntPtr attribute);
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_20();
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_21();
	/// <summary>
	/// Delegate 22 takes the attribute name as a string and delegate 23 a raw attribute pointer.
	/// Both take the value as a raw pointer, which the adapters wrap as an OdRxValue.
	/// </summary>
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_22(string explicitAttrName, global::System.IntPtr val);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_24(string explicitAttrName);
	public delegate int SwigDelegateDomainmodel_OrganizationInContract_25(global::System.IntPtr otherInstance);
	public delegate void SwigDelegateDomainmodel_OrganizationInContract_26(global::System.IntPtr otherInstance);
	public delegate bool SwigDelegateDomainmodel_OrganizationInContract_27(global::System.IntPtr otherInstance);
	public delegate global::System.IntPtr SwigDelegateDomainmodel_OrganizationInContract_28();
}
}
