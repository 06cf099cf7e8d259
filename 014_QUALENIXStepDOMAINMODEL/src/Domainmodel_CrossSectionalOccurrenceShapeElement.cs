/*
 * Wraps a native cross-sectional occurrence shape element so .NET code can create, cast, query and
 * dispose it, and lets a .NET subclass override its native virtual methods. Each forwarding member
 * passes the native pointer in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then turns
 * any exception the native side left pending into a managed throw. The parameterless constructor
 * builds a native object, then SwigDirectorConnect uses reflection to find which of 29 virtual
 * methods a subclass overrides and hands delegates for just those to the native object, so native
 * calls reach the override through the SwigDirectorMethod bridges. The delegate fields and the
 * swigMethodTypes signature arrays are shared by that connect step and by isA, queryX and
 * getInstanceType, which pick a native entry point by the same override test. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	/// <summary>
	/// Managed proxy for one native object; the handle in swigCPtr stays usable until Dispose
	/// zeroes it, and every instance member that forwards it relies on the native object still
	/// being alive.
	/// </summary>
	public class Domainmodel_CrossSectionalOccurrenceShapeElement : Domainmodel_OccurrenceShapeFeature {
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, keeping the wrapper reachable for
		/// the length of each P/Invoke call so the GC cannot finalize it mid-call. This field holds
		/// the pointer as this class sees it, while the base class holds the upcast copy it was
		/// given.
		/// </summary>
		private global::System.Runtime.InteropServices.HandleRef swigCPtr;
		
		/// <summary>
		/// Wraps an existing native pointer. The base receives the pointer converted by the upcast
		/// entry point, because a native base-class view may sit at a different address from the
		/// derived view, while this class keeps cPtr unchanged. cMemoryOwn decides whether Dispose
		/// deletes the native object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_CrossSectionalOccurrenceShapeElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		/// <summary>
		/// Static so it works on a null argument: a null wrapper becomes a HandleRef carrying
		/// IntPtr.Zero, which the native entry point receives as a null pointer instead of a
		/// NullReferenceException being raised here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_CrossSectionalOccurrenceShapeElement obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under lock(this) so two threads disposing at once cannot both pass the non-zero
		/// check and delete the native object twice.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				  // The owner flag is cleared before the delete call, so even a re-entrant Dispose
				  // deletes the native object at most once; a wrapper created with cMemoryOwn
				  // false skips the delete and only forgets the pointer.
				  if (swigCMemOwn) {
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CrossSectionalOccurrenceShapeElement(swigCPtr);
				  }
				  // Zeroing the handle makes any later Dispose skip this block and makes getCPtr
				  // hand out a zero pointer from then on.
				  swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// The base is disposed in every case, including when this class had nothing to
				// free, so the base releases its own upcast handle too.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the native class descriptor for this type without needing an instance.
		/// GetRXObject gets the flags (false, true) here and in isA and queryX, but (true, true) in
		/// createObject and cast.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_desc(), false, true);
			// Native errors are recorded rather than thrown through the P/Invoke call; this check,
			// made right after the call and before returning, rethrows the recorded error in
			// managed code, so the caller never receives a result from a failed call.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Chooses between two native entry points by the same override test SwigDirectorConnect
		/// uses, with swigMethodTypes1. If a managed subclass overrides isA, the virtual native
		/// entry would dispatch back into that override, so the explicit entry, which runs the
		/// native implementation directly, is used and base.isA() inside an override does not
		/// recurse. Without an override the ordinary virtual entry is called.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_isASwigExplicitDomainmodel_CrossSectionalOccurrenceShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_isA(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same dispatch choice as isA, keyed on swigMethodTypes0, which holds the single OdRxClass
		/// parameter. protocolClass is turned into its native handle with OdRxClass.getCPtr before
		/// either call, and the returned pointer is wrapped as an OdRxObject.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_queryXSwigExplicitDomainmodel_CrossSectionalOccurrenceShapeElement(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Needs no instance: passes the entity definition's native handle to the native
		/// initializer for this type, and reports failure only through the pending-exception check
		/// that follows.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Native factory overload that places the new object in the given model. It does not call
		/// SwigDirectorConnect itself, so it does not go through the override wiring that the
		/// parameterless constructor performs.
		/// </summary>
		public static Domainmodel_CrossSectionalOccurrenceShapeElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_CrossSectionalOccurrenceShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalOccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Asks the native side to convert pObj to this type and wraps whatever pointer comes back
		/// with the same flags as createObject; which objects convert is decided by the native
		/// cast.
		/// </summary>
		public static Domainmodel_CrossSectionalOccurrenceShapeElement cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_CrossSectionalOccurrenceShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalOccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reads the definition value as a select wrapper. The wrapper is built directly with its
		/// constructor, given true as the second argument, rather than through GetRXObject as the
		/// object-returning members are, and a new wrapper is made on each call.
		/// </summary>
		public Domainmodel_CrossSectionalConstituentElementSelect Definition() {
			Domainmodel_CrossSectionalConstituentElementSelect ret = new Domainmodel_CrossSectionalConstituentElementSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_Definition(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates a fresh native object owned by this wrapper, then in order: surfaces any
		/// construction error before swigCPtr is used, connects overrides, and registers this
		/// instance with DelegateHolder. SwigDirectorConnect must come after the chained this(...)
		/// call, since that call is what sets swigCPtr.
		/// </summary>
		public Domainmodel_CrossSectionalOccurrenceShapeElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CrossSectionalOccurrenceShapeElement(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CrossSectionalOccurrenceShapeElement>(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// Returns the entity definition describing this instance, using the same
		/// override-dependent choice of native entry as isA, keyed on swigMethodTypes16.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_getInstanceTypeSwigExplicitDomainmodel_CrossSectionalOccurrenceShapeElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_getInstanceType(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Takes a raw pointer, not a wrapper, and asks the native side for the class name of the
		/// object behind it; protected and static, so subclasses can call it without an instance.
		/// </summary>
		protected static string getRealClassName(global::System.IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Parameterless factory overload: it calls the __SWIG_1 entry where the model overload
		/// calls __SWIG_0, wraps with the same flags, and likewise makes no SwigDirectorConnect
		/// call.
		/// </summary>
		public static Domainmodel_CrossSectionalOccurrenceShapeElement createObject() {
      Domainmodel_CrossSectionalOccurrenceShapeElement ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CrossSectionalOccurrenceShapeElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_createObject__SWIG_1(), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// One delegate type per overridable native virtual, numbered to match swigMethodTypesN and
		/// swigDelegateN. Objects travel as IntPtr, names as string, enum results as int and flag
		/// sets as uint; the SwigDirectorMethod bridges convert between these and managed types.
		/// The native connect call receives the delegates by position, 0 through 28, so a signature
		/// or order change here has to match it.
		/// </summary>
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_0(global::System.IntPtr protocolClass);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_1();
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_2(global::System.IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_3();
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_4();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_5();
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_6(global::System.IntPtr pGsNode);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_7();
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_8(global::System.IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_9(global::System.IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_10();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_11();
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_13(global::System.IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_15(global::System.IntPtr entityDef);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_16();
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_19(global::System.IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_20();
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_21();
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_22(string explicitAttrName, global::System.IntPtr val);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_25(global::System.IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_26(global::System.IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_27(global::System.IntPtr otherInstance);
		public delegate global::System.IntPtr SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_28();

		/// <summary>
		/// These fields keep each delegate reachable for as long as this wrapper lives. Native code
		/// holds only the function pointer made when a delegate was marshalled, which the GC does
		/// not track, so a delegate with no managed reference could be collected while native code
		/// still calls it. A field stays null when the subclass does not override that method.
		/// </summary>
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_0 swigDelegate0;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_1 swigDelegate1;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_2 swigDelegate2;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_3 swigDelegate3;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_4 swigDelegate4;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_5 swigDelegate5;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_6 swigDelegate6;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_7 swigDelegate7;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_8 swigDelegate8;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_9 swigDelegate9;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_10 swigDelegate10;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_11 swigDelegate11;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_12 swigDelegate12;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_13 swigDelegate13;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_14 swigDelegate14;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_15 swigDelegate15;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_16 swigDelegate16;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_17 swigDelegate17;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_18 swigDelegate18;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_19 swigDelegate19;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_20 swigDelegate20;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_21 swigDelegate21;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_22 swigDelegate22;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_23 swigDelegate23;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_24 swigDelegate24;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_25 swigDelegate25;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_26 swigDelegate26;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_27 swigDelegate27;
		private SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_28 swigDelegate28;

		private object locker = new object();
    
		/// <summary>
		/// Builds a delegate only for methods a subclass overrides and passes all 29 slots to the
		/// native object in index order, null for the rest. Example: a subclass overriding only isA
		/// and getAttr yields swigDelegate1 and swigDelegate17, and the other 27 arguments are
		/// null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_11(SwigDirectorMethodowningModel);
			// isInstanceOf, isKindOf, testAttr and putAttr each appear twice under one name, so
			// the parameter types in the matching swigMethodTypes array are what tell the
			// reflection lookup which overload to test; a lookup by name alone would be ambiguous.
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_CrossSectionalOccurrenceShapeElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);

			// Argument order must follow the delegate numbering, because the native side takes the
			// delegates by position.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CrossSectionalOccurrenceShapeElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}
		
		/// <summary>
		/// Finds, on the runtime type, the public or non-public instance method with exactly the
		/// given parameter types; for an overridden virtual this is the most-derived override.
		/// IsSubclassOf is false for the type itself, so the result is true only when a class below
		/// this one declares the method. Example: on a plain instance isA is declared by this
		/// class, giving false; on a subclass overriding isA, DeclaringType is that subclass,
		/// giving true.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CrossSectionalOccurrenceShapeElement));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Called from native code: wraps the incoming class pointer with GetRXObject (false,
		/// false), runs the managed queryX, which virtual dispatch sends to the subclass override,
		/// and returns the raw handle of the result.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// Returns the native handle of the descriptor produced by the managed isA override.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Void bridges catch whatever the override throws and hand it to the native side: the
		/// three Od error types go to throw_native_OdError, and anything else is passed as its
		/// text. Once handed over, the exception is not rethrown, so the managed stack sees a
		/// normal return.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
			try {
        this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Enum results cross the boundary as int, hence the cast; comparedToLateImpl does the
		/// same.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)drawableType();
		}

		private bool SwigDirectorMethodisPersistent() {
			return isPersistent();
		}

		/// <summary>
		/// Value-returning bridges wrap their body in an immediately invoked Func so the try/catch
		/// fits inside one return expression. Each catch first reports the error to the native side
		/// and then rethrows it with throw e, so unlike the void bridges the exception also
		/// continues up the managed stack.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodid() {
			return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string((e.ToString())); throw e; } }) ();
		}

		/// <summary>
		/// Wraps the incoming cache pointer, calls the managed setGsNode, and uses the same catch
		/// chain as copyFrom, so errors are reported to native code and not rethrown.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
			try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the native handle of whatever the managed gsNode returns; this bridge has no
		/// catch chain.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
		}

		/// <summary>
		/// Wraps the viewport draw pointer and calls the managed subViewportDraw, reporting any
		/// exception to the native side through the usual catch chain.
		/// </summary>
		private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
			try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The flag set returned by the override goes back unchanged as uint.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
			return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return subRegenSupportFlags();
		}

		/// <summary>
		/// Returns the native handle of the model the managed owningModel reports.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodowningModel() {
			return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
		}

		/// <summary>
		/// Name-based overload: the entity name arrives as a marshalled string and is passed
		/// straight through.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return isInstanceOf(entityName);
		}

		/// <summary>
		/// Pointer-based overload: the entity definition is wrapped with GetRXObject before the
		/// managed call.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
			return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Name-based isKindOf, passed through like isInstanceOf.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return isKindOf(entityName);
		}

		/// <summary>
		/// Pointer-based isKindOf, wrapped like the isInstanceOf entity overload.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
			return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Returns the native handle of the entity definition produced by the managed
		/// getInstanceType.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
			return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
		}

		/// <summary>
		/// Same immediately invoked Func pattern as the id bridge, so an error from getAttr is both
		/// reported to native code and rethrown.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
			return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string((e.ToString())); throw e; } }) ();
		}

		/// <summary>
		/// Name-based testAttr; the bool result is returned unchanged.
		/// </summary>
		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
			return testAttr(explicitAttrName);
		}

		/// <summary>
		/// Unlike most bridges, passes true as the second GetRXObject flag when wrapping the
		/// attribute; the putAttr overload taking an explicit attribute does the same.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
			return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Parameterless void bridge; exceptions are reported to native code and not rethrown.
		/// </summary>
		private void SwigDirectorMethodsetInverseCounterParts() {
			try {
        setInverseCounterParts();
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Mirrors the setInverseCounterParts bridge, with the same catch chain and no rethrow.
		/// </summary>
		private void SwigDirectorMethodresetInverseCounterParts() {
			try {
        resetInverseCounterParts();
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The value pointer is wrapped with new OdRxValue(val, false) rather than GetRXObject, and
		/// the managed putAttr result goes straight back.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
			return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Wraps the explicit attribute with true as its second GetRXObject flag and the value with
		/// new OdRxValue(val, false), then returns the managed result.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
			return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Name-based unset; exceptions are reported to native code and not rethrown.
		/// </summary>
		private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
			try {
        unsetAttr(explicitAttrName);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The comparison result is an enum sent back as int, as in drawableType.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
			return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance and calls the managed copy, reporting any exception through the
		/// usual catch chain without rethrowing it.
		/// </summary>
		private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
			try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
			  DOMAINMODEL_Globals.throw_native_OdError(e);
			}
			catch (global::System.Exception e) {
			  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the managed bool directly; this bridge has no catch chain.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
			return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same immediately invoked Func pattern as id and getAttr, returning the native handle of
		/// the key collection.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			return new global::System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string((e.ToString())); throw e; } }) ();
		}

		// Method signatures for director methods to ensure the correct method is being overridden.
		private static global::System.Type[] swigMethodTypes0  = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		/// <summary>
		/// Index N here must line up with swigDelegateN and with the method name tested for it in
		/// SwigDirectorConnect; an empty array matches only a parameterless method.
		/// </summary>
		private static global::System.Type[] swigMethodTypes1  = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes2  = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static global::System.Type[] swigMethodTypes3  = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes4  = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes5  = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes6  = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
		private static global::System.Type[] swigMethodTypes7  = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes8  = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes9  = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
		/// <summary>
		/// Arrays 12 and 13 both belong to isInstanceOf; only the parameter type, string or
		/// OdDAI_Entity, tells the two apart, and 14 and 15 do the same for isKindOf.
		/// </summary>
		private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
		private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
		private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
		/// <summary>
		/// The two putAttr overloads take two parameters each, and the types are listed in
		/// declaration order because GetMethod matches parameters by position.
		/// </summary>
		private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
	}
}
