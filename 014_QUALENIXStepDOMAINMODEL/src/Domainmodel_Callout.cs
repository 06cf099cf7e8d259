/*
 * Wraps a native callout entity of the domain model in a managed class and lets managed subclasses
 * override its virtual methods. Each public method forwards to a DOMAINMODEL_GlobalsPINVOKE entry
 * point using the native pointer in swigCPtr, then throws any exception the native side left
 * pending. The parameterless constructor also connects callbacks: for each overridable method that
 * the runtime type redeclares, a delegate is built and handed to native code, so native virtual
 * calls reach the managed override. The SwigDirectorMethod members turn native pointers into
 * managed wrappers, call the override, and turn its result or any exception back into native form.
 * Reflection over fixed parameter-type lists decides which methods count as overridden.
 */
namespace QUALENIX.Step.DOMAINMODEL {

	/// <summary>
	/// Managed peer of a native object: swigCPtr holds this class's own pointer, while the base
	/// class holds the upcast one passed to it by the constructor.
	/// </summary>
	public class Domainmodel_Callout : Domainmodel_RepresentationItem {
		/// <summary>
		/// Native pointer for this level of the hierarchy, paired with this object in a HandleRef
		/// so the wrapper stays reachable during each P/Invoke call that uses it; Dispose resets it
		/// to a zero handle.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Callback delegates, numbered to match swigMethodTypes and the
		/// SwigDelegateDomainmodel_Callout types; slot n stays null unless the runtime type
		/// overrides method n. Holding them in fields keeps them reachable, since a delegate handed
		/// to unmanaged code can be collected once nothing managed refers to it, while native code
		/// may still call its function pointer.
		/// </summary>
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_0 swigDelegate0;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_1 swigDelegate1;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_2 swigDelegate2;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_3 swigDelegate3;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_4 swigDelegate4;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_5 swigDelegate5;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_6 swigDelegate6;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_7 swigDelegate7;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_8 swigDelegate8;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_9 swigDelegate9;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_10 swigDelegate10;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_11 swigDelegate11;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_12 swigDelegate12;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_13 swigDelegate13;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_14 swigDelegate14;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_15 swigDelegate15;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_16 swigDelegate16;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_17 swigDelegate17;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_18 swigDelegate18;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_19 swigDelegate19;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_20 swigDelegate20;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_21 swigDelegate21;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_22 swigDelegate22;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_23 swigDelegate23;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_24 swigDelegate24;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_25 swigDelegate25;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_26 swigDelegate26;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_27 swigDelegate27;
		private Domainmodel_Callout.SwigDelegateDomainmodel_Callout_28 swigDelegate28;
		private object locker = new object();

		/// <summary>
		/// Wraps an existing native pointer without connecting callbacks: the base receives the
		/// pointer converted by the upcast entry point, while swigCPtr keeps the unconverted one
		/// for the calls of this class; cMemoryOwn tells Dispose whether to delete the native
		/// object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_Callout(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_SWIGUpcast(cPtr), cMemoryOwn)
		{
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Gives the raw handle for passing to native calls; a null wrapper maps to a zero handle
		/// instead of throwing, so a null argument reaches native code as a null pointer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Callout obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on this instance so two threads cannot both pass the handle check and
		/// delete the same native object.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
					if (swigCMemOwn) {
						// The ownership flag is cleared before the delete call, so any later
						// Dispose of this wrapper never deletes the native object a second time.
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Callout(swigCPtr);
					}
					// The handle is zeroed even when this wrapper did not own the native object,
					// so the outer check skips this block on every later call.
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// The base is disposed in every case, including when this level's handle was
				// already zero.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the class descriptor of the native type itself, with no instance involved; isA
		/// gives the descriptor for a particular object.
		/// </summary>
		public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_desc(), false, true);
			// Native failures are recorded instead of being thrown across the boundary; this check
			// turns a recorded one into a managed exception right after the call, and the same
			// check follows most native calls in this class.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// When a subclass overrides isA, the explicit entry point is used, so a base call from
		/// that override runs the native implementation of this class instead of going back through
		/// the callback into the override again and recursing; otherwise the ordinary virtual entry
		/// point is called.
		/// </summary>
		public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_isASwigExplicitDomainmodel_Callout(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_isA(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// protocolClass passes through getCPtr, so null travels as a zero handle; the choice
		/// between the explicit and the virtual entry point follows the same rule as isA, checked
		/// against swigMethodTypes0.
		/// </summary>
		public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_queryXSwigExplicitDomainmodel_Callout(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static: hands an entity definition to native code by its handle, with no instance of
		/// this class involved.
		/// </summary>
		public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a native instance inside the given model through the first native overload and
		/// returns it wrapped as a managed object.
		/// </summary>
		public static Domainmodel_Callout createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
			Domainmodel_Callout ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Callout>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Converts a general object to this type through the native cast entry point; the argument
		/// goes by handle, so a null one travels as a zero handle.
		/// </summary>
		public static Domainmodel_Callout cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			Domainmodel_Callout ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Callout>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the caller's array by its raw handle for the native side to work on, so the
		/// outcome lands in that array and nothing is returned.
		/// </summary>
		public void getContents(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Contents) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getContents(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Contents).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Each call builds a fresh OdDAI_SetOfSelect wrapper around the pointer native code
		/// returns for this instance, passing false as the wrapper's second constructor argument.
		/// </summary>
		public global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect contents() {
			global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_contents(swigCPtr), false);
			return ret;
		}

		/// <summary>
		/// Creates a new native object that this wrapper owns, then connects callbacks; the order
		/// matters because SwigDirectorConnect passes swigCPtr, which the chained constructor sets
		/// first.
		/// </summary>
		public Domainmodel_Callout() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Callout(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			// Callbacks are connected only on this path, so wrappers built from an existing
			// pointer with the other constructor never route native virtual calls to managed
			// overrides.
			SwigDirectorConnect();
			// Hands this instance to DelegateHolder right after the callback delegates exist,
			// typed as Domainmodel_Callout.
			global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Callout>(this);
			global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Returns the attribute as a new OdRxValue wrapper; the explicit entry point is chosen
		/// when a subclass overrides getAttr(string), looked up with swigMethodTypes17.
		/// </summary>
		public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
			global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getAttrSwigExplicitDomainmodel_Callout(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getAttr(swigCPtr, attrName), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same routing as isA, looked up with swigMethodTypes16; the returned entity definition is
		/// wrapped through GetRXObject.
		/// </summary>
		public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
			global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getInstanceTypeSwigExplicitDomainmodel_Callout(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getInstanceType(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Only the string-keyed overload is declared here; the overload taking an
		/// OdDAI_ExplicitAttribute, used by the second putAttr callback, is inherited. The bool
		/// comes straight from whichever native entry point was chosen.
		/// </summary>
		public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
			bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_putAttrSwigExplicitDomainmodel_Callout(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Tests the attribute named by explicitAttrName; routing uses swigMethodTypes18, the
		/// string overload, not swigMethodTypes19.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
			bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_testAttrSwigExplicitDomainmodel_Callout(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_testAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Has no result, so the chosen entry point runs as a statement and only the
		/// pending-exception check follows.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_unsetAttrSwigExplicitDomainmodel_Callout(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static and pointer-based, so the native class name of the object at ptr can be asked for
		/// without a wrapper instance.
		/// </summary>
		protected static string getRealClassName(global::System.IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Overload without a model, mapped to the second native createObject entry point; wrapping
		/// and the exception check match createObject(model).
		/// </summary>
		public static Domainmodel_Callout createObject() {
			Domainmodel_Callout ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Callout>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_createObject__SWIG_1(), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Builds a delegate for each of the 29 overridable methods only when the runtime type
		/// redeclares it, then registers all slots with native code in one call. Methods a subclass
		/// leaves alone keep a null slot, so native code keeps its own implementation for them.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_Callout_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_Callout_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_Callout_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_Callout_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_Callout_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_Callout_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_Callout_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_Callout_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_Callout_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_Callout_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_Callout_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_Callout_11(SwigDirectorMethodowningModel);
			// isInstanceOf has two overloads, told apart only by swigMethodTypes12 (string) and
			// swigMethodTypes13 (OdDAI_Entity); each gets its own slot, so a subclass may override
			// one without the other.
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_Callout_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_Callout_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			// isKindOf, testAttr and putAttr below pair their overloads the same way, each
			// overload with its own type array and slot.
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_Callout_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_Callout_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_Callout_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_Callout_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_Callout_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_Callout_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_Callout_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_Callout_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_Callout_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_Callout_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_Callout_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_Callout_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_Callout_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_Callout_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_Callout_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			// All 29 slots are passed by position, null ones included, so the order must match the
			// native connect entry point; adding or moving a callback means changing the field,
			// the delegate type, the type array and this argument list together.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Callout_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Looks up the method with exactly the given parameter types among public and non-public
		/// instance methods of the runtime type. Example: for a subclass MyCallout that overrides
		/// isA, the lookup returns MyCallout.isA, whose declaring type derives from
		/// Domainmodel_Callout, so the result is true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			// For an instance whose type is exactly Domainmodel_Callout, the declaring type is
			// this class or an ancestor, and IsSubclassOf is false for a type compared with
			// itself, so the result is false.
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Callout));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Native-to-managed callback: wraps the incoming pointer, calls the virtual queryX so the
		/// subclass override runs, and returns the handle of the result; a null result yields a
		/// zero handle through getCPtr.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
			return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// Returns the handle of the descriptor the override reports, or a zero handle for null.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodisA() {
			return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Exceptions must not unwind into the native caller, so each one is caught here and
		/// reported to the native side instead: the library's error types are passed as errors,
		/// anything else as its ToString text.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
			try {
				copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The drawable type comes back from the call as an enum and is cast to int to fit the
		/// delegate's int return.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int) ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
		}

		/// <summary>
		/// Calls through the OdGiDrawable view of this object, as do the other drawable callbacks
		/// below.
		/// </summary>
		private bool SwigDirectorMethodisPersistent() {
			return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// The try block runs inside an immediately invoked Func so it can yield a value; each
		/// catch reports the error to native code and then rethrows, because the lambda must either
		/// return or throw on every path.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodid() {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.IntPtr __mcResult = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
					return __mcResult;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// Wraps the incoming cache pointer and passes it on; failures are reported to native code
		/// the same way as in the copyFrom callback.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
			try {
				((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the handle of the cache the drawable reports, or a zero handle when it reports
		/// null.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgsNode() {
			return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
		}

		/// <summary>
		/// Calls subViewportDraw on this object with the wrapped viewport-draw pointer; exceptions
		/// are reported natively as in copyFrom.
		/// </summary>
		private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
			try {
				this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps the viewport-draw pointer and returns the flags from the override unchanged.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
			return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
		}

		/// <summary>
		/// Goes through the OdDAI_OdDAIObjectSDAI view of this object and returns the model's
		/// handle, zero when the model is null.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodowningModel() {
			return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		/// <summary>
		/// Takes the entity name as a string straight from native code; the next callback takes an
		/// entity definition pointer instead.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
			return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		/// <summary>
		/// Same immediately invoked Func pattern as the id callback; the returned handle is the
		/// native value inside the OdRxValue the override returned.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.IntPtr __mcResult = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
					return __mcResult;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// String overload of testAttr, matching slot 18.
		/// </summary>
		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		/// <summary>
		/// Pointer overload of testAttr, matching slot 19; the attribute pointer is wrapped with
		/// true as the second GetRXObject argument, as the second putAttr callback does, where the
		/// entity wrappers above pass false.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
			return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Calls the virtual setInverseCounterParts; failures are reported to native code instead
		/// of propagating.
		/// </summary>
		private void SwigDirectorMethodsetInverseCounterParts() {
			try {
				setInverseCounterParts();
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Same reporting pattern as setInverseCounterParts, for the reset call.
		/// </summary>
		private void SwigDirectorMethodresetInverseCounterParts() {
			try {
				resetInverseCounterParts();
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps val in a new OdRxValue with false as its second argument and forwards to the
		/// virtual string overload, so a subclass override runs.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
			return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Wraps both pointers and calls the inherited putAttr overload that takes an
		/// OdDAI_ExplicitAttribute.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
			return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Void callback, so the override's exceptions are caught and reported instead of returning
		/// a value.
		/// </summary>
		private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
			try {
				unsetAttr(explicitAttrName);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The comparison result is cast to int for the native side.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
			return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance pointer and copies from it; exceptions are reported natively as
		/// in copyFrom.
		/// </summary>
		private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
			try {
				copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
				DOMAINMODEL_Globals.throw_native_OdError(e);
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the override's bool directly, with no exception handling around it.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
			return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same immediately invoked Func pattern as the id callback, returning the handle of the
		/// key collection the override returns, zero when it is null.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			return new System.Func<global::System.IntPtr>(() => {
				try {
					global::System.IntPtr __mcResult = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
					return __mcResult;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
					DOMAINMODEL_Globals.throw_native_OdError(e);
					throw e;
				} catch (System.Exception e) {
					DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
					throw e;
				}
			}
			)();
		}

		/// <summary>
		/// Native-facing callback signatures: object arguments and results travel as IntPtr, names
		/// as string, and enum results as int; delegate type n pairs with swigDelegate n and
		/// swigMethodTypes n.
		/// </summary>
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_0(global::System.IntPtr protocolClass);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_1();
		public delegate void SwigDelegateDomainmodel_Callout_2(global::System.IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_Callout_3();
		public delegate bool SwigDelegateDomainmodel_Callout_4();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_5();
		public delegate void SwigDelegateDomainmodel_Callout_6(global::System.IntPtr pGsNode);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_7();
		public delegate void SwigDelegateDomainmodel_Callout_8(global::System.IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_Callout_9(global::System.IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_Callout_10();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_11();
		/// <summary>
		/// Types 12 and 14 share a signature, as do 13 and 15, yet stay separate types so each slot
		/// keeps its own declared type.
		/// </summary>
		public delegate bool SwigDelegateDomainmodel_Callout_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_Callout_13(global::System.IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_Callout_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_Callout_15(global::System.IntPtr entityDef);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_16();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_Callout_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_Callout_19(global::System.IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_Callout_20();
		public delegate void SwigDelegateDomainmodel_Callout_21();
		public delegate bool SwigDelegateDomainmodel_Callout_22(string explicitAttrName, global::System.IntPtr val);
		public delegate bool SwigDelegateDomainmodel_Callout_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
		public delegate void SwigDelegateDomainmodel_Callout_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_Callout_25(global::System.IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_Callout_26(global::System.IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_Callout_27(global::System.IntPtr otherInstance);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_Callout_28();

		/// <summary>
		/// Managed parameter lists used by SwigDerivedClassHasMethod to find each overridable
		/// method by exact signature; static, so they are built once and shared by all instances.
		/// </summary>
		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		/// <summary>
		/// An empty array makes the lookup match only the parameterless overload.
		/// </summary>
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
		private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
		/// <summary>
		/// isInstanceOf(string); swigMethodTypes13 selects the OdDAI_Entity overload of the same
		/// name.
		/// </summary>
		private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
		private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
		/// <summary>
		/// The two putAttr overloads differ only in the first parameter: string here,
		/// OdDAI_ExplicitAttribute in swigMethodTypes23.
		/// </summary>
		private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
		/// <summary>
		/// Arrays 25 to 27 share one parameter type; the lookups still differ because each uses a
		/// different method name.
		/// </summary>
		private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
	}

}
