/*
 * Wraps a native breakdown-version-assignment entity so managed code can read and set its
 * attributes, create or cast instances, and free the native object when the wrapper is disposed.
 * Each public method forwards to a DOMAINMODEL_GlobalsPINVOKE entry using the handle in swigCPtr.
 * It then rethrows any error the native side left in SWIGPendingException. When a managed subclass
 * overrides any of the overridable methods, the public constructor builds delegates for just those
 * overrides and registers them with the native object, so native calls come back into managed code
 * through the SwigDirectorMethod bridges. Overridable wrappers check the same overrides to choose
 * between an explicit and a virtual native entry.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	/// <summary>
	/// The native pointer is kept in two places: this class's own handle in swigCPtr, and the
	/// pointer returned by the upcast call in the base wrapper. Ownership, tracked in the inherited
	/// swigCMemOwn flag, decides whether Dispose deletes the native object.
	/// </summary>
	public class Domainmodel_BreakdownVersionAssignment : Domainmodel_OdDOMAINMODELInstance {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// These fields keep each callback handed to the native side alive for as long as the
		/// wrapper lives; a delegate referenced only from native code could be garbage collected
		/// while its function pointer is still in use. A field stays null when its method is not
		/// overridden.
		/// </summary>
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_0 swigDelegate0;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_1 swigDelegate1;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_2 swigDelegate2;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_3 swigDelegate3;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_4 swigDelegate4;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_5 swigDelegate5;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_6 swigDelegate6;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_7 swigDelegate7;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_8 swigDelegate8;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_9 swigDelegate9;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_10 swigDelegate10;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_11 swigDelegate11;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_12 swigDelegate12;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_13 swigDelegate13;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_14 swigDelegate14;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_15 swigDelegate15;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_16 swigDelegate16;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_17 swigDelegate17;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_18 swigDelegate18;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_19 swigDelegate19;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_20 swigDelegate20;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_21 swigDelegate21;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_22 swigDelegate22;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_23 swigDelegate23;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_24 swigDelegate24;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_25 swigDelegate25;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_26 swigDelegate26;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_27 swigDelegate27;
		private Domainmodel_BreakdownVersionAssignment.SwigDelegateDomainmodel_BreakdownVersionAssignment_28 swigDelegate28;
		private object locker = new object();
		/// <summary>
		/// Each delegate type gives the signature of one native callback slot, numbered 0 to 28 in
		/// step with the swigDelegate fields and the swigMethodTypes arrays; pointers cross as nint
		/// and names as nullable strings.
		/// </summary>
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_0(nint protocolClass);
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_1();
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_2(nint pSource);
		public delegate int SwigDelegateDomainmodel_BreakdownVersionAssignment_3();
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_4();
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_5();
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_6(nint pGsNode);
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_7();
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_8(nint arg0);
		public delegate uint SwigDelegateDomainmodel_BreakdownVersionAssignment_9(nint vd);
		public delegate uint SwigDelegateDomainmodel_BreakdownVersionAssignment_10();
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_11();
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_12(string? entityName);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_13(nint entityDef);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_14(string? entityName);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_15(nint entityDef);
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_16();
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_17(string? attrName);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_18(string? explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_19(nint attribute);
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_20();
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_21();
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_22(string? explicitAttrName, nint val);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_23(nint explicitAttr, nint val);
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_24(string? explicitAttrName);
		public delegate int SwigDelegateDomainmodel_BreakdownVersionAssignment_25(nint otherInstance);
		public delegate void SwigDelegateDomainmodel_BreakdownVersionAssignment_26(nint otherInstance);
		public delegate bool SwigDelegateDomainmodel_BreakdownVersionAssignment_27(nint otherInstance);
		public delegate nint SwigDelegateDomainmodel_BreakdownVersionAssignment_28();

		/// <summary>
		/// Wraps an existing native pointer. With cMemoryOwn true, this wrapper deletes the object
		/// in Dispose; with false, deletion is left to another owner. The base gets the pointer
		/// from the upcast call, while swigCPtr keeps cPtr unchanged. The HandleRef ties the
		/// pointer to this wrapper, so the wrapper is not collected during a native call that uses
		/// it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_BreakdownVersionAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_BreakdownVersionAssignment? obj) {
			return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Locks on the wrapper so two threads cannot both reach the native delete. swigCMemOwn is
		/// cleared before the delete and the handle is replaced by a zero handle afterwards, so a
		/// second Dispose finds IntPtr.Zero and goes straight to base.Dispose. A non-owning wrapper
		/// only drops its pointer. base.Dispose runs on every call, repeats included.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if(swigCPtr.Handle != global::System.IntPtr.Zero) {
					if(swigCMemOwn) {
						swigCMemOwn = false;
						DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownVersionAssignment(swigCPtr);
					}
					swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the native class descriptor for this entity type without needing an instance.
		/// Like every wrapper here, it calls the native entry first and only then checks
		/// SWIGPendingException. A native error is recorded there instead of being thrown across
		/// the boundary, and Retrieve turns it into a managed exception before the result is handed
		/// back.
		/// </summary>
		public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_desc(), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The native entry depends on the runtime type. For an object of this class itself, the
		/// virtual entry is called. If a subclass overrides isA, the entry named as explicit is
		/// called instead, so a base.isA() made from inside the override reaches the native
		/// implementation rather than being routed back into the override. The reflection check
		/// runs on every call.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_isASwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_isA(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same override switch as isA, keyed on the single OdRxClass parameter in
		/// swigMethodTypes0. A null protocolClass reaches the native side as a zero pointer through
		/// OdRxClass.getCPtr.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_queryXSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static: passes a schema entity definition to the native initializer for this type. It
		/// needs no instance and returns nothing, so its only visible outcome in managed code is a
		/// possible exception from SWIGPendingException.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a native instance inside the given model and wraps it through
		/// Helpers.GetRXObject. The parameterless createObject calls a different native entry and
		/// passes no model; otherwise the two follow the same steps.
		/// </summary>
		public static Domainmodel_BreakdownVersionAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
			Domainmodel_BreakdownVersionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Converts a general OdRxObject to this type on the native side and wraps the result. A
		/// null pObj is sent as a zero pointer through getCPtr.
		/// </summary>
		public static Domainmodel_BreakdownVersionAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			Domainmodel_BreakdownVersionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call builds a new select wrapper around the native value. It passes true, the flag
		/// this class's own constructor treats as ownership, whereas classifiedAs passes false.
		/// Description, Role and AssignedTo follow the same steps as Id.
		/// </summary>
		public Domainmodel_IdentifierSelect Id() {
			Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_Id(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public Domainmodel_DescriptorSelect Description() {
			Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_Description(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Fills a collection the caller supplies instead of returning one, so the caller must
		/// create ClassifiedAs first. Only the raw Handle of its HandleRef is passed to this entry,
		/// and a null collection arrives as IntPtr.Zero.
		/// </summary>
		public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Reads the same attribute as getClassifiedAs, but returns a set wrapper over the native
		/// result instead of needing a collection from the caller.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
			// This wrapper does not own the returned set, so the set's lifetime is tied to the
			// native entity.
			QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_classifiedAs(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the role as a class select, built with true like Id and Description.
		/// </summary>
		public Domainmodel_ClassSelect Role() {
			Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_Role(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The object id wrapper is built with false, as in classifiedAs, so it is not the owner of
		/// the native id it wraps.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedBreakdownVersion() {
			QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getAssignedBreakdownVersion(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Writes the reference from the id's handle; a null id goes through getCPtr as a zero
		/// pointer. Any native rejection surfaces only through SWIGPendingException after the write
		/// attempt.
		/// </summary>
		public void setAssignedBreakdownVersion(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedBreakdownVersion) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_setAssignedBreakdownVersion(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedBreakdownVersion));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Uses a select type specific to this entity's assigned-to attribute, built with true like
		/// Id.
		/// </summary>
		public Domainmodel_BreakdownVersionAssignmentSelect AssignedTo() {
			Domainmodel_BreakdownVersionAssignmentSelect ret = new Domainmodel_BreakdownVersionAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_AssignedTo(swigCPtr), true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Order matters. The chained constructor first creates the native object and stores
		/// swigCPtr. The pending check then throws before any callbacks are registered if creation
		/// reported an error. Only after that does SwigDirectorConnect hand the delegates to the
		/// native object, since it needs both swigCPtr and the runtime type of this. DelegateHolder
		/// then receives the wrapper once its delegates exist.
		/// </summary>
		public Domainmodel_BreakdownVersionAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownVersionAssignment(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager __memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
			QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction __transactionManager = __memoryManager.GetCurrentTransaction();
		}

		/// <summary>
		/// The switch uses swigMethodTypes17, the string-keyed signature. The returned OdRxValue is
		/// built with false, as putAttr's bridge does for incoming values.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
			// A native failure during the attribute lookup is raised at this call.
			QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getAttrSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getAttr(swigCPtr, attrName), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the schema entity describing this instance, with the override switch keyed on an
		/// empty parameter list, swigMethodTypes16.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
			QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getInstanceTypeSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getInstanceType(swigCPtr), false, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// putAttr has two overridable overloads, but this wrapper covers only the name-keyed one,
		/// so its check uses swigMethodTypes22. Overriding the OdDAI_ExplicitAttribute overload
		/// does not change which entry this method calls. The bool is the native result, passed
		/// through unchanged.
		/// </summary>
		public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
			bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_putAttrSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Checks by explicit attribute name and switches on swigMethodTypes18. The OdDAI_Attribute
		/// overload of testAttr has its own array, 19, and its own bridge.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
			bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_testAttrSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_testAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same switch as putAttr, but both native entries return nothing, so an if/else picks the
		/// call and the only result is a possible pending exception.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_unsetAttrSwigExplicitDomainmodel_BreakdownVersionAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static and protected: asks the native side for the class name behind a raw pointer, so
		/// no wrapper instance is needed for the query.
		/// </summary>
		protected static string getRealClassName(global::System.IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_getRealClassName(ptr);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Parameterless factory that passes no model to its native entry. Nothing in this method
		/// calls SwigDirectorConnect; in this class only the public constructor does.
		/// </summary>
		public static Domainmodel_BreakdownVersionAssignment createObject() {
			Domainmodel_BreakdownVersionAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownVersionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_createObject__SWIG_1(), true, true);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// For each of the 29 overridable methods, a delegate is created only when the runtime type
		/// overrides it. The rest stay null and are passed as null, which interop marshals as a
		/// null function pointer, so the native object keeps its own behaviour for those slots.
		/// Example: a subclass overriding only putAttr(string, OdRxValue) matches
		/// swigMethodTypes22, so swigDelegate22 is set and swigDelegate23 stays null. The arguments
		/// to the connect call must follow the delegate indices exactly. The names isInstanceOf,
		/// isKindOf, testAttr and putAttr each appear twice and are told apart only by their type
		/// arrays.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
				swigDelegate0 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
				swigDelegate1 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_11(SwigDirectorMethodowningModel);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
				swigDelegate12 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
				swigDelegate13 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
				swigDelegate14 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
				swigDelegate15 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
				swigDelegate16 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
				swigDelegate17 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
				swigDelegate18 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
				swigDelegate19 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
				swigDelegate20 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
				swigDelegate21 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
				swigDelegate22 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
				swigDelegate23 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
				swigDelegate24 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
				swigDelegate25 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
				swigDelegate26 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
				swigDelegate27 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
				swigDelegate28 = new SwigDelegateDomainmodel_BreakdownVersionAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownVersionAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Looks up the instance method, public or not, with exactly the given parameter types on
		/// the runtime type. It returns true only when that method's declaring type is a strict
		/// subclass of this class. Example: for an object created as this class, isA is declared
		/// here or in a base, so IsSubclassOf gives false and calls stay on the virtual native
		/// path. For a subclass that overrides isA, the declaring type is the subclass and the
		/// result is true. A method with that exact signature must exist, since DeclaringType is
		/// read without a null check.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownVersionAssignment));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Entry point for native code. The incoming raw pointer is wrapped, the virtual queryX
		/// runs so a subclass override executes, and the result returns as a raw handle, which is
		/// IntPtr.Zero when the override returns null. Unlike the void bridges, this one has no
		/// catch blocks.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		/// <summary>
		/// Returns the descriptor's raw handle; a null descriptor becomes IntPtr.Zero through
		/// getCPtr.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodisA() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Exceptions must not pass from a callback into native frames, so each one is caught and
		/// handed to DOMAINMODEL_Globals. The two input-error types and OdError go through
		/// throw_native_OdError, and any other exception is reduced to its ToString text. The
		/// catches run from the most specific type to the most general, and the same four-part
		/// pattern recurs in every void bridge below.
		/// </summary>
		private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
			try {
				copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
		/// The cast names OdGiDrawable as the type whose drawableType member is invoked; the result
		/// is converted to int to fit delegate 3.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
		}

		private bool SwigDirectorMethodisPersistent() {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
		}

		/// <summary>
		/// A bridge that returns IntPtr cannot end inside a catch without a value, so the lambda
		/// reports the error to the native side and then rethrows. A failure therefore both records
		/// a native error and leaves as a managed exception.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodid() {
			global::System.Func<global::System.IntPtr> lambda = () => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
			global::System.IntPtr ret = lambda();
			return ret;
		}

		/// <summary>
		/// Wraps the native cache pointer as an OdGsCache before passing it on; errors take the
		/// copyFrom reporting path.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
			try {
				((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
		/// Returns the cache's raw handle, IntPtr.Zero when there is none; no catch blocks.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
		}

		/// <summary>
		/// Calls this.subViewportDraw directly, while the other drawable bridges cast to
		/// OdGiDrawable first; error handling matches copyFrom.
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
		/// The viewport pointer vd is wrapped before the call, and the uint flags go back
		/// unchanged.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
		}

		/// <summary>
		/// Returns the owning model's raw handle; a null model becomes IntPtr.Zero.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodowningModel() {
			return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
		}

		/// <summary>
		/// The name-based and entity-based isInstanceOf overloads map to delegates 12 and 13. This
		/// one receives the name already marshalled as a string, and the other wraps an entity
		/// pointer.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string? entityName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
		}

		private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Same pairing as isInstanceOf, on delegates 14 and 15.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_0(string? entityName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
		}

		private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Returns the entity's raw handle, reached through the OdDAI_OdDAIObjectSDAI cast.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
			return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
		}

		/// <summary>
		/// Native code calls this only when a subclass overrides getAttr(string), since otherwise
		/// swigDelegate17 stays null. Trace: native lookup, then this bridge, then the override. If
		/// the override calls base.getAttr, the wrapper above detects the override, takes the
		/// explicit entry and reaches the native implementation without coming back through this
		/// bridge.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetAttr(string? attrName) {
			global::System.Func<global::System.IntPtr> lambda = () => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
			global::System.IntPtr ret = lambda();
			return ret;
		}

		/// <summary>
		/// Delegate 18 carries the name-based form of testAttr; delegate 19 below carries the
		/// attribute-object form.
		/// </summary>
		private bool SwigDirectorMethodtestAttr(string? explicitAttrName) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
		}

		/// <summary>
		/// The attribute pointer is wrapped with true as the second GetRXObject argument, as in the
		/// explicit-attribute putAttr bridge, whereas the other bridges pass false.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
			return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// No arguments and no result, so the override runs only for its effect; errors are
		/// reported as in copyFrom.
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
		/// Mirrors setInverseCounterParts, with the same error reporting.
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
		/// The native value is wrapped with false and passed to the virtual putAttr, so a subclass
		/// override receives it; its bool result goes back to native code.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string? explicitAttrName, global::System.IntPtr val) {
			return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Calls the putAttr overload taking OdDAI_ExplicitAttribute, which this class does not
		/// declare, so it comes from a base type. This bridge is connected only when that overload
		/// is overridden, as checked with swigMethodTypes23.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
			return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Forwards the attribute name to the virtual unsetAttr; errors take the copyFrom path.
		/// </summary>
		private void SwigDirectorMethodunsetAttr(string? explicitAttrName) {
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
		/// The comparison result is converted to int for delegate 25.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
			return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance's pointer as an OdDAI_ApplicationInstance before calling the
		/// late copy; errors take the copyFrom path.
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
		/// Same wrapping as copyFromLateImpl, but the bool result returns to native code and there
		/// are no catch blocks.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
			return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Same lambda pattern as id and getAttr. The key collection's raw handle is returned,
		/// which is IntPtr.Zero for null.
		/// </summary>
		private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			global::System.Func<global::System.IntPtr> lambda = () => { try { return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (global::System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } };
			global::System.IntPtr ret = lambda();
			return ret;
		}

		/// <summary>
		/// Each array is the exact parameter list used by the reflection lookup for the overridable
		/// method with the same index. An empty array matches only a parameterless overload. The
		/// arrays are static, so all instances share them, and changing an entry changes which
		/// override is detected for that slot.
		/// </summary>
		private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
		private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
		private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
		private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
		private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
		private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
		/// <summary>
		/// Slots 12 and 13 share the name isInstanceOf, and only the string and OdDAI_Entity arrays
		/// keep them apart. The same holds for slots 14 and 15, 18 and 19, and 22 and 23.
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
		private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
		private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
		private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
		/// <summary>
		/// Slot 28, getDynamicAttributesKeyData, takes no parameters. The arrays, delegate types
		/// and delegate fields each number 29 and must stay in step.
		/// </summary>
		private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
	}

}
