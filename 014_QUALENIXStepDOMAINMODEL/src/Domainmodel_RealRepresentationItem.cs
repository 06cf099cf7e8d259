/*
 * Wraps a native item holding a double so that managed code can create, cast, read and write it,
 * and lets managed subclasses override its virtual members. Each wrapper method calls a
 * DOMAINMODEL_GlobalsPINVOKE entry with the held native pointer, then checks the pending-exception
 * slot and throws whatever the native side recorded. Overridable members choose between a direct
 * native entry and a virtual one, depending on whether the runtime type overrides them. The
 * parameterless constructor reflects over the runtime type, builds callback delegates only for
 * overridden members and registers them with the native object. Native virtual calls then reach
 * the SwigDirectorMethod handlers, which wrap the incoming pointers, run the managed member and
 * hand back raw handles or converted errors.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
	/// <summary>
	/// The managed object keeps its own pointer to the native item alongside the base class's
	/// pointer. The base receives the upcast pointer, so the two fields can hold different
	/// addresses for the same native object.
	/// </summary>
	public class Domainmodel_RealRepresentationItem : Domainmodel_RepresentationItem {
		/// <summary>
		/// Native pointer typed for this class. Dispose sets it to zero, and from then on getCPtr
		/// and every wrapper method below pass a zero handle.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		/// <summary>
		/// Delegate slots 0 to 28 hold the callbacks handed to native code. A slot stays null
		/// unless the runtime type overrides the matching member. Keeping the delegates in fields
		/// keeps each one reachable for as long as this wrapper is reachable.
		/// </summary>
		private SwigDelegateDomainmodel_RealRepresentationItem_0 swigDelegate0;

		private SwigDelegateDomainmodel_RealRepresentationItem_1 swigDelegate1;

		private SwigDelegateDomainmodel_RealRepresentationItem_2 swigDelegate2;

		private SwigDelegateDomainmodel_RealRepresentationItem_3 swigDelegate3;

		private SwigDelegateDomainmodel_RealRepresentationItem_4 swigDelegate4;

		private SwigDelegateDomainmodel_RealRepresentationItem_5 swigDelegate5;

		private SwigDelegateDomainmodel_RealRepresentationItem_6 swigDelegate6;

		private SwigDelegateDomainmodel_RealRepresentationItem_7 swigDelegate7;

		private SwigDelegateDomainmodel_RealRepresentationItem_8 swigDelegate8;

		private SwigDelegateDomainmodel_RealRepresentationItem_9 swigDelegate9;

		private SwigDelegateDomainmodel_RealRepresentationItem_10 swigDelegate10;

		private SwigDelegateDomainmodel_RealRepresentationItem_11 swigDelegate11;

		private SwigDelegateDomainmodel_RealRepresentationItem_12 swigDelegate12;

		private SwigDelegateDomainmodel_RealRepresentationItem_13 swigDelegate13;

		private SwigDelegateDomainmodel_RealRepresentationItem_14 swigDelegate14;

		private SwigDelegateDomainmodel_RealRepresentationItem_15 swigDelegate15;

		private SwigDelegateDomainmodel_RealRepresentationItem_16 swigDelegate16;

		private SwigDelegateDomainmodel_RealRepresentationItem_17 swigDelegate17;

		private SwigDelegateDomainmodel_RealRepresentationItem_18 swigDelegate18;

		private SwigDelegateDomainmodel_RealRepresentationItem_19 swigDelegate19;

		private SwigDelegateDomainmodel_RealRepresentationItem_20 swigDelegate20;

		private SwigDelegateDomainmodel_RealRepresentationItem_21 swigDelegate21;

		private SwigDelegateDomainmodel_RealRepresentationItem_22 swigDelegate22;

		private SwigDelegateDomainmodel_RealRepresentationItem_23 swigDelegate23;

		private SwigDelegateDomainmodel_RealRepresentationItem_24 swigDelegate24;

		private SwigDelegateDomainmodel_RealRepresentationItem_25 swigDelegate25;

		private SwigDelegateDomainmodel_RealRepresentationItem_26 swigDelegate26;

		private SwigDelegateDomainmodel_RealRepresentationItem_27 swigDelegate27;

		private SwigDelegateDomainmodel_RealRepresentationItem_28 swigDelegate28;

		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
		/// This constructor does not call SwigDirectorConnect, so it registers no callbacks. Only
		/// the parameterless constructor does.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_RealRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) :
			base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Returns a zero handle for a null object, so callers can pass a missing argument to
		/// native code. Otherwise it returns the stored handle, which is also zero once the object
		/// is disposed.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_RealRepresentationItem obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on this instance, so two threads cannot both see a non-zero handle and
		/// delete twice. The ownership flag is cleared before the native delete, so a repeated
		/// Dispose finds either a zero handle or no ownership and deletes nothing. base.Dispose
		/// runs on every call, including when the handle was already zero, so the base class's own
		/// cleanup is never skipped.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RealRepresentationItem(swigCPtr);
					}
					// The handle is cleared whether or not this wrapper owned the memory, so a
					// disposed wrapper never hands the old address to native code again.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Static, so it needs no instance and fetches the native class descriptor directly. Here
		/// and in the wrappers below, the result is built before the pending-exception check. If a
		/// native error is pending, the built value is dropped and the exception is thrown instead.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_desc();
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// If the runtime type overrides isA, the direct native entry is used, so native code runs
		/// its own implementation instead of dispatching back through the callback into the
		/// override. This is the path a base.isA() call made from inside an override takes. For a
		/// plain instance of this class the check is false, and the ordinary virtual entry is
		/// called.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_isASwigExplicitDomainmodel_RealRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_isA(swigCPtr)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same selection as isA, keyed by the single-OdRxClass signature in swigMethodTypes0. An
		/// override of queryX with any other parameter list does not count.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_queryXSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static. It passes only the entity's handle and returns nothing, so a native failure
		/// shows up only as the pending exception thrown after the call.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Asks native code for a new instance tied to the given model. The parameterless overload
		/// further down uses a separate native entry. Neither overload calls SwigDirectorConnect,
		/// so objects obtained this way get no callbacks from this class.
		/// </summary>
		public static Domainmodel_RealRepresentationItem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
			global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
			Domainmodel_RealRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RealRepresentationItem>(cPtr, true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Converts any OdRxObject to this type through a native entry. What comes back when the
		/// object is of another type is decided on the native side, not here.
		/// </summary>
		public static Domainmodel_RealRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
			Domainmodel_RealRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RealRepresentationItem>(cPtr, true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reads the double directly from the native object. If an error is pending, the value
		/// already read is discarded and the exception is thrown.
		/// </summary>
		public double getRepresentedValue() {
			double ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getRepresentedValue(swigCPtr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Writes the double to the native object. Any native error becomes visible only after the
		/// write call has returned.
		/// </summary>
		public void setRepresentedValue(double RepresentedValue) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_setRepresentedValue(swigCPtr, RepresentedValue);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a new native object owned by this wrapper, because true is passed as cMemoryOwn,
		/// and then wires up callbacks. The pending-exception check comes first, so a failed native
		/// construction throws before any callback is registered. SwigDirectorConnect runs in the
		/// body, after the chained constructor has set swigCPtr, which it passes to native code.
		/// </summary>
		public Domainmodel_RealRepresentationItem() :
			this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RealRepresentationItem(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			// Runs after SwigDirectorConnect, so the delegate fields are already filled when this
			// object is handed to DelegateHolder.
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Picks the direct or the virtual native entry by whether getAttr(string) is overridden,
		/// using the signature in swigMethodTypes17.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
			// Wraps the native value without taking ownership.
			QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getAttrSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getAttr(swigCPtr, attrName)), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same selection using swigMethodTypes16, which is empty, so only a parameterless
		/// getInstanceType override switches to the direct entry.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
			QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getInstanceType(swigCPtr)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Only the string-named overload is wrapped here. swigMethodTypes22 matches exactly
		/// (string, OdRxValue), so overriding the OdDAI_ExplicitAttribute overload does not change
		/// which entry this method calls. The returned flag is the native result.
		/// </summary>
		public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
			bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_putAttrSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same direct-or-virtual selection keyed by swigMethodTypes18, the string overload. It
		/// returns the native flag unchanged.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
			bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_testAttrSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_testAttr(swigCPtr, explicitAttrName));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Void form of the same selection. An if/else replaces the conditional expression because
		/// there is no value to pick between.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_unsetAttrSwigExplicitDomainmodel_RealRepresentationItem(swigCPtr, explicitAttrName);
			else
				DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static and takes a raw pointer rather than a wrapper, so it can name a native object's
		/// class without a managed instance for it.
		/// </summary>
		protected static string getRealClassName(global::System.IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates an instance without a model, through a native entry separate from the model
		/// overload above.
		/// </summary>
		public static Domainmodel_RealRepresentationItem createObject() {
			global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_createObject__SWIG_1();
			Domainmodel_RealRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RealRepresentationItem>(cPtr, true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Tests each of the 29 overridable members against the runtime type and creates a delegate
		/// only for those that are overridden. All 29 slots go to the native connect call in a
		/// fixed order: slot N matches swigMethodTypesN, delegate type N and handler N, so adding
		/// or reordering a slot means changing all four together. For example, a subclass that
		/// overrides only getAttr(string) gets swigDelegate17 set and the other 28 slots left null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_RealRepresentationItem_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_RealRepresentationItem_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_RealRepresentationItem_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_RealRepresentationItem_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_RealRepresentationItem_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_RealRepresentationItem_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_RealRepresentationItem_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_RealRepresentationItem_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_RealRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_RealRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_RealRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_RealRepresentationItem_11(SwigDirectorMethodowningModel);
			// isInstanceOf, isKindOf, testAttr and putAttr each have two overloads, told apart by
			// their signature arrays: a string name versus an entity or attribute object. Each
			// overload therefore gets its own slot and its own handler.
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_RealRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_RealRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_RealRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_RealRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_RealRepresentationItem_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_RealRepresentationItem_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_RealRepresentationItem_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_RealRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_RealRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_RealRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_RealRepresentationItem_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_RealRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_RealRepresentationItem_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_RealRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_RealRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_RealRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_RealRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			// The delegates passed here are the same objects stored in the fields, so native code
			// calls back into delegates this wrapper keeps referenced.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RealRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Looks up an instance method, public or not, whose parameter types exactly match
		/// methodTypes on the runtime type, and reports whether it is declared in a strict
		/// subclass. On a plain instance, isA is found declared on this class, and IsSubclassOf of
		/// the same type is false, so the result is false. On a subclass that overrides isA, the
		/// declaring type is that subclass, so the result is true. A member whose most derived
		/// declaration lies in this class or one of its ancestors also yields false.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RealRepresentationItem));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Native-to-managed bridge. It wraps the incoming class pointer, calls the virtual queryX
		/// so the override runs, and returns only the raw handle of the result.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// Returns just the raw handle of the descriptor the override's isA produces. The managed
		/// wrapper itself is not returned.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Every error from the managed copy is reported to native code instead of leaving the
		/// callback. The three Od types go to throw_native_OdError, and anything else goes to
		/// throw_native_exception_string with its ToString text. C# takes the first matching catch
		/// clause, so the general System.Exception clause has to stay last.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
			try {
				this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Calls drawableType through the OdGiDrawable type and converts the result to int, the
		/// return type of delegate 3.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
		}

		/// <summary>
		/// Calls isPersistent through the OdGiDrawable type. The bool result passes straight back
		/// as delegate 4 expects.
		/// </summary>
		private bool SwigDirectorMethodisPersistent() {
			return (bool)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// Runs inside an immediately invoked Func. Each catch reports the error to native code and
		/// then rethrows, so every path in the lambda either returns a handle or throws, as C#
		/// requires. getAttr and getDynamicAttributesKeyData use the same pattern.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodid() {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
					return ret.Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (global::System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw;
				}
			})();
		}

		/// <summary>
		/// Wraps the GsCache pointer before the call and converts errors the same way copyFrom
		/// does. There is nothing to return.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
			try {
				((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the raw handle of the cache node the drawable currently reports.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
		}

		/// <summary>
		/// Wraps the viewport-draw pointer and runs subViewportDraw on this object, so a subclass
		/// override receives it. Exceptions are converted as in copyFrom.
		/// </summary>
		private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
			try {
				this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps the viewport-draw pointer and casts the flags to uint to match delegate 9.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
			return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		/// <summary>
		/// Casts the regeneration flags to uint to match delegate 10.
		/// </summary>
		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return (uint)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
		}

		/// <summary>
		/// Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's raw
		/// handle.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodowningModel() {
			return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		/// <summary>
		/// String overload of isInstanceOf, slot 12. The name is passed through unchanged.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		/// <summary>
		/// Entity overload, slot 13. The pointer is wrapped as an OdDAI_Entity before the call.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// isKindOf follows the same split: the string form is slot 14 and the entity form is slot
		/// 15.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Returns the raw handle of the entity definition that describes this instance.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
			return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		/// <summary>
		/// Returns the raw handle of the OdRxValue the override produces, with the
		/// report-then-rethrow handling described at id.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
					return ret.Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (global::System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw;
				}
			})();
		}

		/// <summary>
		/// String overload of testAttr, slot 18. The bool result passes through unchanged.
		/// </summary>
		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		/// <summary>
		/// Attribute overload, slot 19. It passes true as the second GetRXObject argument, where
		/// most handlers here pass false. The effect of that argument is decided inside
		/// GetRXObject.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
			return (bool)((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so this handler only adds the error conversion
		/// used by copyFrom.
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
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Same shape as setInverseCounterParts, for the reset call.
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
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps val the same way getAttr wraps its result, then calls the virtual putAttr so an
		/// override receives the value.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
			return (bool)putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Calls the putAttr overload that takes an OdDAI_ExplicitAttribute. That overload is
		/// declared outside this class, since only the string form appears here.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
			return (bool)putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Runs the virtual unsetAttr and converts any exception to a native error, as copyFrom
		/// does.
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
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps the other instance and returns the override's int comparison result without
		/// changing it.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
			return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance for the late copy. Because the callback returns nothing, errors
		/// are reported to native code rather than thrown across.
		/// </summary>
		private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
			try {
				copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Early copy variant that returns the override's bool result directly.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
			return (bool)copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Returns the raw handle of the key collection, with the report-then-rethrow handling
		/// described at id.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
					return ret.Handle;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw;
				} catch (global::System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw;
				}
			})();
		}

		/// <summary>
		/// Signatures that native code calls through. Object arguments and results cross as IntPtr,
		/// names as string and flags as uint. Delegate type N pairs with handler N and slot N.
		/// </summary>
		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_0(global::System.IntPtr protocolClass);

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_1();

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_2(global::System.IntPtr pSource);

		public delegate int SwigDelegateDomainmodel_RealRepresentationItem_3();

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_4();

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_5();

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_6(global::System.IntPtr pGsNode);

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_7();

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_8(global::System.IntPtr arg0);

		public delegate uint SwigDelegateDomainmodel_RealRepresentationItem_9(global::System.IntPtr vd);

		public delegate uint SwigDelegateDomainmodel_RealRepresentationItem_10();

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_11();

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_12(string entityName);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_13(global::System.IntPtr entityDef);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_14(string entityName);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_15(global::System.IntPtr entityDef);

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_16();

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_17(string attrName);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_18(string explicitAttrName);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_19(global::System.IntPtr attribute);

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_20();

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_21();

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_22(string explicitAttrName, global::System.IntPtr val);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_24(string explicitAttrName);

		public delegate int SwigDelegateDomainmodel_RealRepresentationItem_25(global::System.IntPtr otherInstance);

		public delegate void SwigDelegateDomainmodel_RealRepresentationItem_26(global::System.IntPtr otherInstance);

		public delegate bool SwigDelegateDomainmodel_RealRepresentationItem_27(global::System.IntPtr otherInstance);

		public delegate global::System.IntPtr SwigDelegateDomainmodel_RealRepresentationItem_28();

		/// <summary>
		/// Parameter lists that SwigDerivedClassHasMethod uses to find an exact overload. An empty
		/// array selects the parameterless form, and array N pairs with slot N. They are static, so
		/// all instances share them.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
		/// <summary>
		/// Arrays 12 and 13 tell the two isInstanceOf overloads apart by string versus
		/// OdDAI_Entity. Arrays 14 and 15, 18 and 19, and 22 and 23 do the same for isKindOf,
		/// testAttr and putAttr.
		/// </summary>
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
		private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
		private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static Type[] swigMethodTypes28 = new Type[] {  };
	}

}
