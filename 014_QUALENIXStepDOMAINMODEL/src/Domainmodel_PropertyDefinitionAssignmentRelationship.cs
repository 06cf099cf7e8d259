/*
 * Wraps a native domain-model entity as a .NET class that holds its native pointer and forwards
 * each call to an entry in DOMAINMODEL_GlobalsPINVOKE: getters and setters for its relating and
 * related object ids, Id, Description, RelationType, a classified-as set, and attribute access by
 * name. Each forwarding method calls its native entry and then checks SWIGPendingException, so any
 * error recorded on the native side is rethrown before the result is used. Calls also run the
 * other way. The public constructor registers a table of delegates through which native code can
 * invoke .NET overrides, and each virtual wrapper switches to an explicit native entry when a
 * subclass overrides it. Ownership of the native object is tracked in swigCMemOwn and released in
 * Dispose.
 */
namespace QUALENIX.Step.DOMAINMODEL {

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// An instance either wraps an existing native pointer through the IntPtr constructor, or
	/// creates a new native object through the parameterless constructor or createObject. In every
	/// case the base class receives the upcast pointer, while this class keeps its own.
	/// </summary>
	public class Domainmodel_PropertyDefinitionAssignmentRelationship : Domainmodel_OdDOMAINMODELInstance {

		/// <summary>
		/// Raw pointer to this class's native object, kept apart from the base's upcast pointer.
		/// Dispose replaces it with a zero handle, so later calls through it pass a null pointer.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// Wraps an existing native pointer. The base gets the pointer converted by the upcast
		/// entry to its own class, while swigCPtr keeps the original, which this class's native
		/// entries expect. Passing cMemoryOwn as true makes this wrapper delete the native object
		/// in Dispose.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_PropertyDefinitionAssignmentRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}
		/// <summary>
		/// Static so it can take a null wrapper: null maps to a zero handle, letting callers pass a
		/// missing object to native code as a null pointer instead of dereferencing null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_PropertyDefinitionAssignmentRelationship obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Locks on the instance so that two threads disposing at the same time cannot both reach
		/// the native delete.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				// A zero handle means the pointer is already released, and then only base.Dispose
				// runs.
				if (swigCPtr.Handle != IntPtr.Zero) {
					// swigCMemOwn is inherited and shared with the base. Clearing it before the
					// native delete means a later Dispose, and base.Dispose below, both see no
					// ownership, so this delete happens at most once.
					if (swigCMemOwn) {
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr);
					}
					// Zeroed even when this wrapper never owned the object, so getCPtr on a
					// disposed wrapper yields a null handle.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs on every Dispose, inside the lock, after this class's own pointer has been
				// cleared.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the static class descriptor from native code. It passes false for the
		/// GetRXObject flag that createObject and cast set to true.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_desc(), false);
			// Native errors are not thrown into .NET directly. Each call in this class checks
			// SWIGPendingException right after its native entry, so the caller gets the recorded
			// exception instead of a result from a failed call.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Every virtual wrapper here uses the same dispatch. If SwigDerivedClassHasMethod finds an
		/// override in a subclass, the SwigExplicit entry runs this class's native implementation
		/// directly; otherwise the ordinary entry is used. Without this split, base.isA() called
		/// from an override would go to native code, come back through the director delegate, and
		/// reach the override again without end.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_isASwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_isA(swigCPtr)), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Keyed to slot 0's parameter types, so only an override taking exactly an OdRxClass
		/// counts as overriding. protocolClass is passed through its getCPtr.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_queryXSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and returns nothing: it passes the entity definition's pointer to native code,
		/// and failures surface only through the pending-exception check.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a native instance through the model overload and wraps it with the flag set to
		/// true. The parameterless createObject further down uses the other native overload.
		/// </summary>
		public static Domainmodel_PropertyDefinitionAssignmentRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
			Domainmodel_PropertyDefinitionAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Hides the inherited cast with new so the call returns this type. The native cast entry
		/// decides the result for pObj, and the wrapper is built with the flag set to true.
		/// </summary>
		new public static Domainmodel_PropertyDefinitionAssignmentRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			Domainmodel_PropertyDefinitionAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call builds a new Domainmodel_IdentifierSelect with ownership true. Repeated calls
		/// give separate wrappers, each of which frees what it owns when disposed.
		/// </summary>
		public Domainmodel_IdentifierSelect Id() {
			Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_Id(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as Id: one new owning Domainmodel_DescriptorSelect per call.
		/// </summary>
		public Domainmodel_DescriptorSelect Description() {
			Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_Description(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The caller supplies the OdDAIObjectIds container, passed by its raw Handle. The call
		/// returns nothing, so any result can only reach the caller through that container.
		/// </summary>
		public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unlike getClassifiedAs, returns the set itself instead of filling a container the caller
		/// supplies.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
			// This call wraps the native set without taking ownership. The set's lifetime is therefore bound
			// to this entity.
			QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_classifiedAs(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Owning wrapper per call, like Id and Description.
		/// </summary>
		public Domainmodel_ClassSelect RelationType() {
			Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_RelationType(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns an OdDAIObjectId wrapper built with ownership false, unlike the select getters
		/// above. It is the read side of setRelating.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
			QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getRelating(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the caller's id by its HandleRef. No ownership flag on Relating is changed here.
		/// </summary>
		public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same pattern as getRelating, for the related end.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
			QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getRelated(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same pattern as setRelating, for the related end.
		/// </summary>
		public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a new native object and owns it through the chained constructor, which has
		/// already set swigCPtr before this body runs. The pending-exception check comes first, so
		/// a failed native construction throws before any callbacks are registered.
		/// </summary>
		public Domainmodel_PropertyDefinitionAssignmentRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyDefinitionAssignmentRelationship(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			// Runs after construction. GetType() already reports the runtime subclass inside a
			// constructor, so only the overrides of that subclass get delegates.
			SwigDirectorConnect();
			// Hands this instance to DelegateHolder as soon as its delegates exist.
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Uses slot 17, a single string parameter, to decide whether a subclass overrides getAttr.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
			// The returned value is wrapped without taking ownership.
			QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getAttrSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getAttr(swigCPtr, attrName)), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the entity definition for this instance through the same override-aware
		/// dispatch, with the GetRXObject flag false as in isA.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
			QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getInstanceTypeSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getInstanceType(swigCPtr)), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Checks slot 22, the (string, OdRxValue) overload. An override of only the
		/// OdDAI_ExplicitAttribute overload does not switch this call to the explicit entry. The
		/// bool from native code is returned unchanged.
		/// </summary>
		public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
			bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_putAttrSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Keyed to the string overload in slot 18, not the attribute overload in slot 19.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
			bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_testAttrSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_testAttr(swigCPtr, explicitAttrName));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Has no result, so the dispatch is an if/else statement rather than a conditional
		/// expression.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_unsetAttrSwigExplicitDomainmodel_PropertyDefinitionAssignmentRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static, hides the base version with new, and takes a raw pointer rather than a wrapper.
		/// It returns the name string reported by native code.
		/// </summary>
		protected new static string getRealClassName(IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Parameterless native overload. The result is wrapped the same way as in the model
		/// overload.
		/// </summary>
		public static Domainmodel_PropertyDefinitionAssignmentRelationship createObject() {
			Domainmodel_PropertyDefinitionAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyDefinitionAssignmentRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_createObject__SWIG_1(), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds the callback table in slot order 0 to 28. A delegate is created only for a method
		/// the runtime type overrides, the remaining slots stay null, and all 29 are passed to
		/// native code in one call. For example, a subclass that overrides only isA leaves
		/// swigDelegate1 set and the other 28 slots null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_11(SwigDirectorMethodowningModel);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			// isInstanceOf, isKindOf, testAttr and putAttr each take two slots, told apart by
			// their parameter-type arrays. Overriding one overload connects only that overload's
			// slot.
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			// Argument order must match the slot numbers. Because the delegates are also stored in
			// fields, they stay reachable for as long as this object lives while native code holds
			// them.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyDefinitionAssignmentRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Looks up the method by name and exact parameter types on the runtime type, including
		/// non-public instance methods, and reports whether it is declared in a subclass. For a
		/// subclass Foo that overrides isA(), GetType() is Foo, the lookup with slot 1's empty
		/// array finds Foo.isA, and Foo.IsSubclassOf(this class) is true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			// IsSubclassOf is strict, so a method declared on this class itself, or inherited from
			// its bases, yields false. A plain instance therefore connects no delegates.
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyDefinitionAssignmentRelationship));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Callback entry from native code. It wraps the raw pointer with GetRXObject, calls the
		/// virtual queryX so the subclass override runs, and returns the raw handle of the result.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// Only the handle goes back to native code; the OdRxClass wrapper from the override is not
		/// kept.
		/// </summary>
		private IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Void callbacks catch every exception. OdEdEmptyInput, OdEdOtherInput and OdError are
		/// passed to throw_native_OdError, and any other exception is passed as its text to
		/// throw_native_exception_string. The catch for Exception comes last because it would
		/// otherwise take the typed ones.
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
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Cast to int to match the int return of delegate type _3.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
		}

		private bool SwigDirectorMethodisPersistent() {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// Callbacks that return a value wrap their try block in a Func lambda. After the error is
		/// passed to throw_native_*, throw e is still required, because the lambda must end every
		/// path with either a return value or an exception.
		/// </summary>
		private IntPtr SwigDirectorMethodid() {
			return new Func<IntPtr>(() => {
				try {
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
				} catch (Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}).Invoke();
		}

		/// <summary>
		/// Same catch chain as copyFrom. pGsNode is wrapped as an OdGsCache before the call.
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

		private IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
		}

		/// <summary>
		/// Calls through this, so the subclass override runs. Errors are handled as in copyFrom.
		/// </summary>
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
		/// vd is wrapped as an OdGiViewportDraw, and the uint flags from the override are passed
		/// straight back.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
		}

		/// <summary>
		/// Returns the raw handle of the model reported by the OdDAI_OdDAIObjectSDAI view of this
		/// instance.
		/// </summary>
		private IntPtr SwigDirectorMethodowningModel() {
			return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		/// <summary>
		/// Name-based overload in slot 12. Slot 13 below takes an entity definition pointer
		/// instead.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Native code reaches this callback only when a subclass overrides getInstanceType. The
		/// public getInstanceType wrapper then uses the explicit entry for base calls.
		/// </summary>
		private IntPtr SwigDirectorMethodgetInstanceType() {
			return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		/// <summary>
		/// Same Func pattern as id. The raw handle of the attribute value goes back to native code.
		/// </summary>
		private IntPtr SwigDirectorMethodgetAttr(string attrName) {
			return new Func<IntPtr>(() => {
				try {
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
				} catch (Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}).Invoke();
		}

		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		/// <summary>
		/// Attribute-definition overload for slot 19, paired with the name overload in slot 18.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Parameterless void callback whose errors are caught as in copyFrom.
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
		/// Counterpart of setInverseCounterParts, with the same catch chain.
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
		/// val is wrapped with ownership false, so the OdRxValue wrapper made here does not take
		/// over the native value it receives for this call.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
			return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Explicit-attribute overload for slot 23. The value is handled the same way as in the
		/// string overload.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
			return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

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
		/// The override's result is cast to int for the native signature of delegate type _25.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
			return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same catch chain as copyFrom. otherInstance is wrapped as an OdDAI_ApplicationInstance
		/// first.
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
		/// Returns the override's bool to native code directly.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
			return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same Func pattern as id. The raw handle of the key collection goes back to native code.
		/// </summary>
		private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			return new Func<IntPtr>(() => {
				try {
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
				} catch (Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}).Invoke();
		}

		/// <summary>
		/// One parameter-type array per slot, used by SwigDerivedClassHasMethod to match the exact
		/// overload. Index n belongs to swigDelegate n and to delegate type _n. The arrays are
		/// static and shared by all instances.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		/// <summary>
		/// An empty array selects the parameterless overload, as for isA, drawableType or gsNode.
		/// </summary>
		private static Type[] swigMethodTypes1 = new Type[] {  };
		private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static Type[] swigMethodTypes3 = new Type[] {  };
		private static Type[] swigMethodTypes4 = new Type[] {  };
		private static Type[] swigMethodTypes5 = new Type[] {  };
		private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
		private static Type[] swigMethodTypes7 = new Type[] {  };
		private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
		/// <summary>
		/// The two putAttr slots differ only in their first parameter: string here,
		/// OdDAI_ExplicitAttribute in slot 23.
		/// </summary>
		private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes28 = new Type[] {  };
		/// <summary>
		/// Native-facing callback signatures. Object arguments and results are raw IntPtr, names
		/// are string, and the int, uint and bool returns match the callback methods above.
		/// </summary>
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_1();
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_2(IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_3();
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_4();
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_5();
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_6(IntPtr pGsNode);
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_7();
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_8(IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_9(IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_10();
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_11();
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_13(IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_15(IntPtr entityDef);
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_16();
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_19(IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_20();
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_21();
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_22(string explicitAttrName, IntPtr val);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_23(IntPtr explicitAttr, IntPtr val);
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_25(IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_26(IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_27(IntPtr otherInstance);
		public delegate IntPtr SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_28();

		/// <summary>
		/// One field per slot, holding the delegate passed to native code. A field is null when the
		/// runtime type does not override that slot's method.
		/// </summary>
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_0 swigDelegate0;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_1 swigDelegate1;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_2 swigDelegate2;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_3 swigDelegate3;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_4 swigDelegate4;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_5 swigDelegate5;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_6 swigDelegate6;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_7 swigDelegate7;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_8 swigDelegate8;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_9 swigDelegate9;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_10 swigDelegate10;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_11 swigDelegate11;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_12 swigDelegate12;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_13 swigDelegate13;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_14 swigDelegate14;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_15 swigDelegate15;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_16 swigDelegate16;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_17 swigDelegate17;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_18 swigDelegate18;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_19 swigDelegate19;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_20 swigDelegate20;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_21 swigDelegate21;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_22 swigDelegate22;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_23 swigDelegate23;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_24 swigDelegate24;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_25 swigDelegate25;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_26 swigDelegate26;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_27 swigDelegate27;
		private SwigDelegateDomainmodel_PropertyDefinitionAssignmentRelationship_28 swigDelegate28;
		private object locker = new object();
	}
}
