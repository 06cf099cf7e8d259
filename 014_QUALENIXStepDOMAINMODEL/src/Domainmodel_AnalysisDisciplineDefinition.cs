/*
 * Wraps a native analysis discipline definition object for managed code and lets managed
 * subclasses override its virtual members. Ordinary calls go from the public methods through
 * DOMAINMODEL_GlobalsPINVOKE using the stored native pointer. After each call, the wrapper checks
 * the shared pending-exception slot and rethrows any error the native side recorded. For
 * overridable members, each public method first asks SwigDerivedClassHasMethod whether the runtime
 * type overrides the member, and then picks the matching native entry point. In the other
 * direction, the parameterless constructor connects director delegates so native code can call
 * managed overrides: raw pointers are converted to wrappers on the way in, and managed exceptions
 * are handed back to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL
{
	using Rx = QUALENIX.Kernel.TD_RootIntegrated;
	using Dai = QUALENIX.Sdai.sdai;

	/// <summary>
	/// Instances come either from the (pointer, ownership) constructor, which wraps an existing
	/// native object, or from the parameterless constructor, which is the only path here that calls
	/// SwigDirectorConnect and so the only one that wires native callbacks to managed overrides.
	/// </summary>
	public class Domainmodel_AnalysisDisciplineDefinition : Domainmodel_OdDOMAINMODELInstance
	{
		/// <summary>
		/// Holds the native pointer typed as this class. The base class receives the upcast pointer
		/// instead, so every call declared in this class must use this field. Dispose resets it to
		/// zero, and any later native call in this class then passes a null pointer.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// One delegate field per overridable native virtual, numbered 0 to 28. The numbering
		/// matches the swigMethodTypes arrays, the delegate types and the argument order of
		/// director_connect. A field stays null unless the runtime type overrides that member, and
		/// keeping the delegates in fields keeps them reachable for as long as this wrapper is.
		/// </summary>
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_0 swigDelegate0;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_1 swigDelegate1;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_2 swigDelegate2;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_3 swigDelegate3;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_4 swigDelegate4;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_5 swigDelegate5;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_6 swigDelegate6;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_7 swigDelegate7;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_8 swigDelegate8;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_9 swigDelegate9;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_10 swigDelegate10;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_11 swigDelegate11;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_12 swigDelegate12;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_13 swigDelegate13;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_14 swigDelegate14;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_15 swigDelegate15;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_16 swigDelegate16;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_17 swigDelegate17;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_18 swigDelegate18;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_19 swigDelegate19;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_20 swigDelegate20;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_21 swigDelegate21;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_22 swigDelegate22;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_23 swigDelegate23;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_24 swigDelegate24;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_25 swigDelegate25;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_26 swigDelegate26;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_27 swigDelegate27;
		private SwigDelegateDomainmodel_AnalysisDisciplineDefinition_28 swigDelegate28;
		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer without connecting director callbacks. The base
		/// constructor gets the pointer converted by the upcast entry point, while swigCPtr keeps
		/// the original one. cMemoryOwn decides whether Dispose deletes the native object.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_AnalysisDisciplineDefinition(IntPtr cPtr, bool cMemoryOwn)
			: base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new HandleRef(this, cPtr);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_AnalysisDisciplineDefinition obj)
		{
			// A null wrapper maps to a HandleRef with no owner and IntPtr.Zero, so native code
			// receives a null pointer rather than the managed side throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
		/// native delete for the same pointer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			lock (this)
			{
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// The ownership flag is cleared before the delete. Any re-entry sees false
						// and skips deleting again, so the same native object is released at most
						// once through this wrapper.
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AnalysisDisciplineDefinition(swigCPtr);
					}
					// Zeroing the handle even when this wrapper did not own the memory makes a
					// second Dispose skip straight to base.Dispose. For example, after a first
					// Dispose of an owning instance, a second call finds Handle equal to
					// IntPtr.Zero and deletes nothing.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// The base class runs its own cleanup on every call, including when this wrapper
				// had already released its pointer.
				base.Dispose(disposing);
			}
		}

		public static Rx.OdRxClass desc()
		{
			// Static, so it needs no instance. It returns the class descriptor registered for this
			// type, whereas isA asks a particular object and can report a more derived class.
			Rx.OdRxClass ret = Rx.Helpers.GetRXObject<Rx.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_desc(), false, true);
			// Native errors are not thrown across the boundary. The native side records them in
			// SWIGPendingException, and the wrapper checks right after the call and throws the
			// retrieved exception, discarding ret. The same check follows most native calls in
			// this class.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override Rx.OdRxClass isA()
		{
			// If the runtime type overrides isA, the explicit entry point is used, which in the
			// director pattern runs the native implementation of this class directly. Calling the
			// virtual entry instead would dispatch back to the managed override, so a base.isA()
			// inside an override would recurse without end. Otherwise the normal virtual entry
			// point is called.
			Rx.OdRxClass ret = Rx.Helpers.GetRXObject<Rx.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_isASwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr)
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_isA(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override Rx.OdRxObject queryX(Rx.OdRxClass protocolClass)
		{
			// Uses the same choice as isA. swigMethodTypes0 holds the single OdRxClass parameter
			// type, so only an override with exactly that signature switches to the explicit entry
			// point.
			Rx.OdRxObject ret = Rx.Helpers.GetRXObject<Rx.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_queryXSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr, Rx.OdRxClass.getCPtr(protocolClass))
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_queryX(swigCPtr, Rx.OdRxClass.getCPtr(protocolClass)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static void initEntity(Dai.OdDAI_Entity entity)
		{
			// Static call that passes the given DAI entity definition to native code for this
			// type. It touches no instance state.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_initEntity(Dai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public static Domainmodel_AnalysisDisciplineDefinition createObject(Dai.OdDAI_Model model)
		{
			// Creates a new native instance in the given model and wraps it through
			// Rx.Helpers.GetRXObject, passing true for both flags, unlike desc and isA, which pass
			// false first.
			Domainmodel_AnalysisDisciplineDefinition ret = Rx.Helpers.GetRXObject<Domainmodel_AnalysisDisciplineDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_createObject__SWIG_0(Dai.OdDAI_Model.getCPtr(model)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static Domainmodel_AnalysisDisciplineDefinition cast(Rx.OdRxObject pObj)
		{
			// Asks native code to view pObj as this type and wraps the result with the same flags
			// as createObject.
			Domainmodel_AnalysisDisciplineDefinition ret = Rx.Helpers.GetRXObject<Domainmodel_AnalysisDisciplineDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_cast(Rx.OdRxObject.getCPtr(pObj)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public Domainmodel_IdentifierSelect Id()
		{
			// The returned select wrapper is constructed with true as its second argument, unlike
			// the set returned by classifiedAs, which uses false.
			Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_Id(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public Domainmodel_DescriptorSelect Description()
		{
			Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_Description(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void getClassifiedAs(Dai.OdDAIObjectIds ClassifiedAs)
		{
			// Fills a collection the caller supplies instead of returning one. Only the raw handle
			// of that collection is passed, so the caller keeps it alive and reads the results
			// from it afterwards.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getClassifiedAs(swigCPtr, Dai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public Dai.OdDAI_SetOfOdDAIObjectId classifiedAs()
		{
			// The returned set does not own its native memory (false), so it is valid only while
			// this instance keeps it.
			Dai.OdDAI_SetOfOdDAIObjectId ret = new Dai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_classifiedAs(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void getAdditionalContexts(Dai.OdDAIObjectIds AdditionalContexts)
		{
			// Same caller-supplied pattern as getClassifiedAs, for the additional contexts
			// attribute.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getAdditionalContexts(swigCPtr, Dai.OdDAIObjectIds.getCPtr(AdditionalContexts).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public Dai.OdDAI_SetOfOdDAIObjectId additionalContexts()
		{
			// Constructs the set with false as the ownership flag, as classifiedAs does.
			return new Dai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_additionalContexts(swigCPtr), false);
		}

		public void getDefinitionalRepresentations(Dai.OdDAIObjectIds DefinitionalRepresentations)
		{
			// Caller-supplied collection variant for the definitional representations attribute.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getDefinitionalRepresentations(swigCPtr, Dai.OdDAIObjectIds.getCPtr(DefinitionalRepresentations).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public Dai.OdDAI_SetOfOdDAIObjectId definitionalRepresentations()
		{
			// Returns the attribute as a set constructed with false, matching classifiedAs.
			return new Dai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_definitionalRepresentations(swigCPtr), false);
		}

		public Dai.OdDAIObjectId getInitialContext()
		{
			// The object id is wrapped with false as its second argument, whereas getInvViewOf
			// passes true for the same wrapper type.
			Dai.OdDAIObjectId ret = new Dai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getInitialContext(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void setInitialContext(Dai.OdDAIObjectId InitialContext)
		{
			// Writes the initial context by passing the native pointer of the given id wrapper.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_setInitialContext(swigCPtr, Dai.OdDAIObjectId.getCPtr(InitialContext));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public void getSameAs(Dai.OdDAIObjectIds SameAs)
		{
			// Caller-supplied collection variant for the same-as attribute.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getSameAs(swigCPtr, Dai.OdDAIObjectIds.getCPtr(SameAs).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		public Dai.OdDAI_SetOfOdDAIObjectId sameAs()
		{
			// Set-returning counterpart of getSameAs, constructed with false like the other set
			// getters here.
			return new Dai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_sameAs(swigCPtr), false);
		}

		public Dai.OdDAIObjectId getInvViewOf()
		{
			// Wraps the inverse view-of id with true as the second constructor argument, unlike
			// getInitialContext.
			Dai.OdDAIObjectId ret = new Dai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getInvViewOf(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates a new native object that this wrapper owns, through the (pointer, ownership)
		/// constructor with true. Because that constructor runs first, swigCPtr is already set when
		/// the body connects the director delegates.
		/// </summary>
		public Domainmodel_AnalysisDisciplineDefinition()
			: this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AnalysisDisciplineDefinition(), true)
		{
			// The pending exception is checked before connecting, so a failed native construction
			// throws before any callbacks are registered.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			// Connects callbacks only for members the runtime type overrides. For a plain instance
			// of this class every delegate stays null.
			SwigDirectorConnect();
			// Passes the finished instance, with its delegate fields filled, to Rx.DelegateHolder.
			Rx.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_AnalysisDisciplineDefinition>(this);
			// The transaction returned here is not stored or used by this constructor.
			Rx.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		public override Rx.OdRxValue getAttr(string attrName)
		{
			// The value wrapper is built with false as its ownership flag. The explicit entry
			// point is chosen when a subclass overrides getAttr(string), as in isA.
			Rx.OdRxValue ret = new Rx.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getAttrSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr, attrName)
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getAttr(swigCPtr, attrName), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override Dai.OdDAI_Entity getInstanceType()
		{
			// Same override test as isA, keyed on the parameterless signature in
			// swigMethodTypes16.
			Dai.OdDAI_Entity ret = Rx.Helpers.GetRXObject<Dai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getInstanceTypeSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr)
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getInstanceType(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override bool putAttr(string explicitAttrName, Rx.OdRxValue val)
		{
			// Only the string-named overload is routed here, keyed on swigMethodTypes22 (string,
			// OdRxValue). The ExplicitAttribute overload at index 23 is reachable only through its
			// director delegate.
			bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_putAttrSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr, explicitAttrName, Rx.OdRxValue.getCPtr(val))
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_putAttr(swigCPtr, explicitAttrName, Rx.OdRxValue.getCPtr(val));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override bool testAttr(string explicitAttrName)
		{
			// The override check uses swigMethodTypes18, the string overload. An override of
			// testAttr(OdDAI_Attribute) alone does not switch this call to the explicit entry
			// point.
			bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)
				? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_testAttrSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr, explicitAttrName)
				: DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_testAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public override void unsetAttr(string explicitAttrName)
		{
			// Written as if/else rather than a conditional expression because neither native call
			// returns a value.
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_unsetAttrSwigExplicitDomainmodel_AnalysisDisciplineDefinition(swigCPtr, explicitAttrName);
			else
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		protected static string getRealClassName(IntPtr ptr)
		{
			// Static and given a raw pointer rather than a wrapper, so it can report the native
			// class name of an object before any managed wrapper exists for it.
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public static Domainmodel_AnalysisDisciplineDefinition createObject()
		{
			// Parameterless overload that creates the native object without a model, wrapped with
			// the same flags as the model overload.
			Domainmodel_AnalysisDisciplineDefinition ret = Rx.Helpers.GetRXObject<Domainmodel_AnalysisDisciplineDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_createObject__SWIG_1(), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds a delegate only when the runtime type overrides the matching member, found by
		/// name plus the exact parameter types in swigMethodTypesN. Overloads such as the two
		/// isInstanceOf forms are told apart by those types, not by name.
		/// </summary>
		private void SwigDirectorConnect()
		{
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_11(SwigDirectorMethodowningModel);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_AnalysisDisciplineDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			// Always passes all 29 delegate slots, including the null ones, in index order. Adding
			// or reordering an overridable member means changing this call, the fields, the
			// delegate types and the type arrays together.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AnalysisDisciplineDefinition_director_connect(swigCPtr,
				swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6,
				swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13,
				swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20,
				swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27,
				swigDelegate28);
		}

		/// <summary>
		/// Looks up the member on the runtime type by name and exact parameter types, covering
		/// public and non-public instance methods.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes)
		{
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
				null, methodTypes, null);
			// IsSubclassOf is false for this class itself, so only a member declared in a strict
			// subclass counts. For example, if a subclass MyDefinition overrides getAttr(string),
			// the lookup finds MyDefinition as the declaring type and this returns true. On a
			// plain instance the declaring type is this class or a base, and it returns false.
			return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AnalysisDisciplineDefinition));
		}

		/// <summary>
		/// Called from native code. It wraps the incoming pointer, calls the virtual queryX, which
		/// runs the managed override, and returns the raw handle of the result.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass)
		{
			return Rx.OdRxObject.getCPtr(queryX(Rx.Helpers.GetRXObject<Rx.OdRxClass>(protocolClass, false, false))).Handle;
		}

		private IntPtr SwigDirectorMethodisA()
		{
			return Rx.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Any exception from the override is handed back to native code through
		/// DOMAINMODEL_Globals instead of escaping into the native caller. The OdError-family
		/// handlers come before the general Exception handler, which is forwarded as its ToString
		/// text.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(IntPtr pSource)
		{
			try
			{
				copyFrom(Rx.Helpers.GetRXObject<Rx.OdRxObject>(pSource, false, false));
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private int SwigDirectorMethoddrawableType()
		{
			// The enum result is converted to int to match the native delegate signature.
			return (int)((Rx.OdGiDrawable)this).drawableType();
		}

		private bool SwigDirectorMethodisPersistent()
		{
			return ((Rx.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// After forwarding the error to native code, the exception is rethrown because C# requires
		/// every path of a value-returning method to return or throw.
		/// </summary>
		private IntPtr SwigDirectorMethodid()
		{
			try
			{
				return Rx.OdDbStub.getCPtr(((Rx.OdGiDrawable)this).id()).Handle;
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
		}

		private void SwigDirectorMethodsetGsNode(IntPtr pGsNode)
		{
			try
			{
				((Rx.OdGiDrawable)this).setGsNode(Rx.Helpers.GetRXObject<Rx.OdGsCache>(pGsNode, false, false));
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private IntPtr SwigDirectorMethodgsNode()
		{
			// Returns the raw handle of the cache node obtained through the drawable view of this
			// object.
			return Rx.OdGsCache.getCPtr(((Rx.OdGiDrawable)this).gsNode()).Handle;
		}

		private void SwigDirectorMethodsubViewportDraw(IntPtr arg0)
		{
			try
			{
				// Wraps the native viewport-draw pointer and calls the virtual subViewportDraw,
				// forwarding failures like copyFrom.
				this.subViewportDraw(Rx.Helpers.GetRXObject<Rx.OdGiViewportDraw>(arg0, false, false));
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd)
		{
			// Unlike subViewportDraw, no try/catch surrounds this call, so exceptions are not
			// forwarded through the DOMAINMODEL_Globals helpers.
			return ((Rx.OdGiDrawable)this).subViewportDrawLogicalFlags(Rx.Helpers.GetRXObject<Rx.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags()
		{
			return ((Rx.OdGiDrawable)this).subRegenSupportFlags();
		}

		private IntPtr SwigDirectorMethodowningModel()
		{
			// Reaches owningModel through the Dai.OdDAI_OdDAIObjectSDAI type and returns the
			// model's raw handle.
			return Dai.OdDAI_Model.getCPtr(((Dai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName)
		{
			// Name-based overload, slot 12. The entity-definition overload is slot 13, and the two
			// are matched by swigMethodTypes12 and 13.
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef)
		{
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Rx.Helpers.GetRXObject<Dai.OdDAI_Entity>(entityDef, false, false));
		}

		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName)
		{
			// isKindOf has the same two-overload split, string at slot 14 and entity definition at
			// slot 15.
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef)
		{
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Rx.Helpers.GetRXObject<Dai.OdDAI_Entity>(entityDef, false, false));
		}

		private IntPtr SwigDirectorMethodgetInstanceType()
		{
			return Dai.OdDAI_Entity.getCPtr(((Dai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		private IntPtr SwigDirectorMethodgetAttr(string attrName)
		{
			try
			{
				// Same convert-then-rethrow shape as id, returning the raw handle of the value
				// produced by the override.
				return Rx.OdRxValue.getCPtr(((Dai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
		}

		private bool SwigDirectorMethodtestAttr(string explicitAttrName)
		{
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute)
		{
			// Unlike most wrappers in these callbacks, the attribute is wrapped with true as the
			// first flag to GetRXObject. The putAttr__SWIG_1 callback does the same for its
			// attribute.
			return ((Dai.OdDAI_OdDAIObjectSDAI)this).testAttr(Rx.Helpers.GetRXObject<Dai.OdDAI_Attribute>(attribute, true, false));
		}

		private void SwigDirectorMethodsetInverseCounterParts()
		{
			try
			{
				setInverseCounterParts();
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private void SwigDirectorMethodresetInverseCounterParts()
		{
			try
			{
				resetInverseCounterParts();
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val)
		{
			// The incoming value pointer is wrapped with false as its ownership flag, so this
			// wrapper does not delete the native value.
			return putAttr(explicitAttrName, new Rx.OdRxValue(val, false));
		}

		private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val)
		{
			// Wraps the explicit attribute and the value, then calls the putAttr overload taking
			// OdDAI_ExplicitAttribute.
			return putAttr(Rx.Helpers.GetRXObject<Dai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new Rx.OdRxValue(val, false));
		}

		private void SwigDirectorMethodunsetAttr(string explicitAttrName)
		{
			try
			{
				unsetAttr(explicitAttrName);
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance)
		{
			// The comparison result is converted to int for the native delegate signature.
			return (int)comparedToLateImpl(Rx.Helpers.GetRXObject<Dai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance)
		{
			try
			{
				// Wraps the other instance and calls the virtual copyFromLateImpl, forwarding
				// failures like copyFrom.
				copyFromLateImpl(Rx.Helpers.GetRXObject<Dai.OdDAI_ApplicationInstance>(otherInstance, false, false));
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); }
		}

		private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance)
		{
			// Returns the override's bool result directly, with no exception forwarding.
			return copyFromEarlyImpl(Rx.Helpers.GetRXObject<Dai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData()
		{
			try
			{
				// Returns the raw handle of the key collection, using the same
				// convert-then-rethrow shape as id.
				return Dai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
			}
			catch (Rx.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Rx.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; }
			catch (Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; }
		}

		/// <summary>
		/// Native-facing signatures: object arguments and results travel as IntPtr, names as
		/// string, and enums as int or uint. Slot N must match the director method bound in
		/// SwigDirectorConnect and position N in director_connect.
		/// </summary>
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_1();
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_2(IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_AnalysisDisciplineDefinition_3();
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_4();
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_5();
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_6(IntPtr pGsNode);
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_7();
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_8(IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_AnalysisDisciplineDefinition_9(IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_AnalysisDisciplineDefinition_10();
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_11();
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_13(IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_15(IntPtr entityDef);
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_16();
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_19(IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_20();
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_21();
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_22(string explicitAttrName, IntPtr val);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_23(IntPtr explicitAttr, IntPtr val);
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_AnalysisDisciplineDefinition_25(IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_AnalysisDisciplineDefinition_26(IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_AnalysisDisciplineDefinition_27(IntPtr otherInstance);
		public delegate IntPtr SwigDelegateDomainmodel_AnalysisDisciplineDefinition_28();

		/// <summary>
		/// Parameter type lists for the reflection lookup, one per delegate slot. An empty array
		/// matches only the parameterless overload, and each array must equal the managed method's
		/// signature exactly or an override will not be detected.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof(Rx.OdRxClass) };
		private static Type[] swigMethodTypes1 = new Type[] { };
		private static Type[] swigMethodTypes2 = new Type[] { typeof(Rx.OdRxObject) };
		private static Type[] swigMethodTypes3 = new Type[] { };
		private static Type[] swigMethodTypes4 = new Type[] { };
		private static Type[] swigMethodTypes5 = new Type[] { };
		private static Type[] swigMethodTypes6 = new Type[] { typeof(Rx.OdGsCache) };
		private static Type[] swigMethodTypes7 = new Type[] { };
		private static Type[] swigMethodTypes8 = new Type[] { typeof(Rx.OdGiViewportDraw) };
		private static Type[] swigMethodTypes9 = new Type[] { typeof(Rx.OdGiViewportDraw) };
		private static Type[] swigMethodTypes10 = new Type[] { };
		private static Type[] swigMethodTypes11 = new Type[] { };
		private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes13 = new Type[] { typeof(Dai.OdDAI_Entity) };
		private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes15 = new Type[] { typeof(Dai.OdDAI_Entity) };
		private static Type[] swigMethodTypes16 = new Type[] { };
		private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes19 = new Type[] { typeof(Dai.OdDAI_Attribute) };
		private static Type[] swigMethodTypes20 = new Type[] { };
		private static Type[] swigMethodTypes21 = new Type[] { };
		private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(Rx.OdRxValue) };
		private static Type[] swigMethodTypes23 = new Type[] { typeof(Dai.OdDAI_ExplicitAttribute), typeof(Rx.OdRxValue) };
		private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes25 = new Type[] { typeof(Dai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes26 = new Type[] { typeof(Dai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes27 = new Type[] { typeof(Dai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes28 = new Type[] { };
	}
}
