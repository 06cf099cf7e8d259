/*
 * Wraps one native certification-assignment instance of the domain model in a managed object that
 * holds its native pointer and forwards each call to a native entry point. After every native call
 * it throws any exception the native side recorded as pending. Attribute readers wrap the returned
 * native pointers in select, set or object-id types, and the assigned certification is read and
 * written as an object id. The parameterless constructor creates a native object and registers a
 * table of callbacks, so native code can reach overrides that a managed subclass declares. Virtual
 * methods use reflection to decide between the native class's own implementation and ordinary
 * virtual dispatch, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The base class gets the pointer after conversion by the upcast entry point, while this class
	/// keeps the pointer as given. Both refer to the same native object, and each call here uses
	/// whichever entry point matches its view.
	/// </summary>
	public class Domainmodel_CertificationAssignment : Domainmodel_OdDOMAINMODELInstance {
		/// <summary>
		/// Native pointer used by every instance entry point below. A HandleRef keeps this wrapper
		/// reachable until the P/Invoke call that receives it returns. Dispose resets it to a zero
		/// pointer.
		/// </summary>
		private HandleRef swigCPtr;
		private object locker = new object();
	
		/// <summary>
		/// cMemoryOwn goes to the base class, which keeps it as swigCMemOwn. Dispose reads that
		/// flag to decide whether the native object is deleted when this wrapper goes away.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public Domainmodel_CertificationAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
		  swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// A null argument gives a HandleRef over IntPtr.Zero, so every method that passes an
		/// optional wrapper to native code can take null without a check. Ownership does not
		/// change.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(Domainmodel_CertificationAssignment obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs under a lock on the instance, so two concurrent Dispose calls cannot both delete
		/// the object. First call on an owned, non-zero pointer: the flag is cleared, the native
		/// delete runs and the pointer becomes zero. A second call finds a zero pointer and a false
		/// flag, so it only repeats the reset and the base Dispose.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
					// The flag is cleared before the delete, so even a re-entrant path through
					// this method cannot delete the same native object twice.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_CertificationAssignment(swigCPtr);
				}
				// The pointer is reset even when the object was not owned, so later calls pass a
				// zero pointer instead of one that may no longer be valid.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Returns the class descriptor of the native class. The keyword new hides the base class's
		/// static desc, so the type of the reference used to call it decides which descriptor is
		/// returned.
		/// </summary>
		public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_desc(), false, true); 
			// Native entry points record failures as pending instead of throwing. This check turns
			// such a failure into a managed exception before the result is used, and every wrapper
			// call in this class repeats it.
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// When the runtime type is a subclass that declares its own isA, the explicit entry point
		/// runs the native class's own implementation. A base.isA() call from that override
		/// therefore does not travel back through the callback table into the override. Otherwise
		/// the ordinary entry point is used.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_isASwigExplicitDomainmodel_CertificationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_isA(swigCPtr)), false, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Uses the same dispatch test as isA, with swigMethodTypes0 selecting the overload that
		/// takes an OdRxClass. A null protocolClass reaches native code as a zero pointer through
		/// getCPtr.
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_queryXSwigExplicitDomainmodel_CertificationAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Static and returns nothing. It hands the entity definition's pointer to the native
		/// initializer, and a null entity arrives there as a zero pointer.
		/// </summary>
		public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates the native object inside the given model and wraps it through
		/// Helpers.GetRXObject. The second argument is true here, as in cast and the model-free
		/// createObject, but false in desc, isA and queryX.
		/// </summary>
		public static Domainmodel_CertificationAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
			Domainmodel_CertificationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CertificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Converts a general object reference to this type by way of the native cast. The keyword
		/// new hides the base class's static cast. The result is whatever the native cast returns,
		/// wrapped by GetRXObject.
		/// </summary>
		public static new Domainmodel_CertificationAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
			Domainmodel_CertificationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CertificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Each call builds a new select wrapper over a fresh native result, so two calls never
		/// return the same managed object.
		/// </summary>
		public Domainmodel_IdentifierSelect Id() {
			Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_Id(swigCPtr), true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Like Id, each call returns a new select wrapper, here around the description value.
		/// </summary>
		public Domainmodel_DescriptorSelect Description() {
			Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_Description(swigCPtr), true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The caller supplies the collection, and it is passed as a raw pointer taken from
		/// getCPtr(...).Handle instead of a HandleRef. The method returns nothing, so any result
		/// reaches the caller only through that collection.
		/// </summary>
		public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unlike getClassifiedAs, this returns a set wrapper built over the native pointer with
		/// false as the second argument.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
			QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_classifiedAs(swigCPtr), false);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new class-select wrapper for each call, in the same way as Id and Description.
		/// </summary>
		public Domainmodel_ClassSelect Role() {
			Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_Role(swigCPtr), true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns a new object-id wrapper over the native result on each call, built with false as
		/// the second argument.
		/// </summary>
		public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedCertification() {
			QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getAssignedCertification(swigCPtr), false); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the id through getCPtr, so a null argument reaches the native setter as a zero
		/// pointer.
		/// </summary>
		public void setAssignedCertification(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedCertification) {
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_setAssignedCertification(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedCertification));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns a new select wrapper for each call, over the native assignment-select value.
		/// </summary>
		public Domainmodel_CertificationAssignmentSelect AssignedTo() {
			Domainmodel_CertificationAssignmentSelect ret = new Domainmodel_CertificationAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_AssignedTo(swigCPtr), true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The order matters. The native object is created and wrapped with ownership true, and a
		/// failed creation throws before any callbacks are registered. SwigDirectorConnect then
		/// fills the delegate table from the subclass's overrides. Finally the delegate holder is
		/// given this instance.
		/// </summary>
		public Domainmodel_CertificationAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_CertificationAssignment(), true) {
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			SwigDirectorConnect();
			QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_CertificationAssignment>(this);
			
			QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = mgr.GetCurrentTransaction();	
		}

		/// <summary>
		/// Looks an attribute up by name and returns an OdRxValue built with false as the second
		/// argument. Whether the explicit or the ordinary entry point is used depends on a subclass
		/// override of getAttr(string).
		/// </summary>
		public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
			QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getAttrSwigExplicitDomainmodel_CertificationAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getAttr(swigCPtr, attrName)), false); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the entity definition describing this instance's type, with the same override
		/// test as isA.
		/// </summary>
		public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
			QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getInstanceTypeSwigExplicitDomainmodel_CertificationAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getInstanceType(swigCPtr)), false, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Stores val under the named explicit attribute and returns the native result.
		/// swigMethodTypes22 limits the override test to the string-named overload, so a subclass
		/// override of the overload that takes an explicit attribute does not change this path.
		/// </summary>
		public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
			bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_putAttrSwigExplicitDomainmodel_CertificationAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reports the native result for the named attribute. The override test covers only the
		/// string overload, through swigMethodTypes18.
		/// </summary>
		public override bool testAttr(string explicitAttrName) {
			bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_testAttrSwigExplicitDomainmodel_CertificationAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_testAttr(swigCPtr, explicitAttrName));
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Has no return value, so the choice between the two entry points is an if/else statement
		/// instead of a conditional expression.
		/// </summary>
		public override void unsetAttr(string explicitAttrName) {
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_unsetAttrSwigExplicitDomainmodel_CertificationAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_unsetAttr(swigCPtr, explicitAttrName);
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Takes a raw pointer instead of a wrapper, so it can ask native code for the class name
		/// of any object without creating a managed wrapper for it.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
			string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_getRealClassName(ptr); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Overload with no model. It calls the second native creation entry point and wraps the
		/// result the same way as createObject(model).
		/// </summary>
		public static Domainmodel_CertificationAssignment createObject() {
			Domainmodel_CertificationAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_CertificationAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_createObject__SWIG_1(), true, true); 
			if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
	  
		/// <summary>
		/// One delegate slot per native virtual method that a subclass may override. A slot is
		/// filled only when the subclass declares that override, and empty slots go to native code
		/// as null. Because the fields hold the delegates for as long as this wrapper lives, the
		/// garbage collector does not reclaim them while native code still holds their function
		/// pointers.
		/// </summary>
		private SwigDelegateDomainmodel_CertificationAssignment_0 swigDelegate0;
		private SwigDelegateDomainmodel_CertificationAssignment_1 swigDelegate1;
		private SwigDelegateDomainmodel_CertificationAssignment_2 swigDelegate2;
		private SwigDelegateDomainmodel_CertificationAssignment_3 swigDelegate3;
		private SwigDelegateDomainmodel_CertificationAssignment_4 swigDelegate4;
		private SwigDelegateDomainmodel_CertificationAssignment_5 swigDelegate5;
		private SwigDelegateDomainmodel_CertificationAssignment_6 swigDelegate6;
		private SwigDelegateDomainmodel_CertificationAssignment_7 swigDelegate7;
		private SwigDelegateDomainmodel_CertificationAssignment_8 swigDelegate8;
		private SwigDelegateDomainmodel_CertificationAssignment_9 swigDelegate9;
		private SwigDelegateDomainmodel_CertificationAssignment_10 swigDelegate10;
		private SwigDelegateDomainmodel_CertificationAssignment_11 swigDelegate11;
		private SwigDelegateDomainmodel_CertificationAssignment_12 swigDelegate12;
		private SwigDelegateDomainmodel_CertificationAssignment_13 swigDelegate13;
		private SwigDelegateDomainmodel_CertificationAssignment_14 swigDelegate14;
		private SwigDelegateDomainmodel_CertificationAssignment_15 swigDelegate15;
		private SwigDelegateDomainmodel_CertificationAssignment_16 swigDelegate16;
		private SwigDelegateDomainmodel_CertificationAssignment_17 swigDelegate17;
		private SwigDelegateDomainmodel_CertificationAssignment_18 swigDelegate18;
		private SwigDelegateDomainmodel_CertificationAssignment_19 swigDelegate19;
		private SwigDelegateDomainmodel_CertificationAssignment_20 swigDelegate20;
		private SwigDelegateDomainmodel_CertificationAssignment_21 swigDelegate21;
		private SwigDelegateDomainmodel_CertificationAssignment_22 swigDelegate22;
		private SwigDelegateDomainmodel_CertificationAssignment_23 swigDelegate23;
		private SwigDelegateDomainmodel_CertificationAssignment_24 swigDelegate24;
		private SwigDelegateDomainmodel_CertificationAssignment_25 swigDelegate25;
		private SwigDelegateDomainmodel_CertificationAssignment_26 swigDelegate26;
		private SwigDelegateDomainmodel_CertificationAssignment_27 swigDelegate27;
		private SwigDelegateDomainmodel_CertificationAssignment_28 swigDelegate28;
		/// <summary>
		/// Native-side signatures of the callbacks. Wrapper objects travel as IntPtr and enum
		/// results as int or uint. Delegate type n, field swigDelegaten and swigMethodTypesn all
		/// describe the same method.
		/// </summary>
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_0(IntPtr protocolClass);
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_1();
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_2(IntPtr pSource);
		public delegate int SwigDelegateDomainmodel_CertificationAssignment_3();
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_4();
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_5();
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_6(IntPtr pGsNode);
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_7();
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_8(IntPtr arg0);
		public delegate uint SwigDelegateDomainmodel_CertificationAssignment_9(IntPtr vd);
		public delegate uint SwigDelegateDomainmodel_CertificationAssignment_10();
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_11();
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_12(string entityName);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_13(IntPtr entityDef);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_14(string entityName);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_15(IntPtr entityDef);
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_16();
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_17(string attrName);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_18(string explicitAttrName);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_19(IntPtr attribute);
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_20();
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_21();
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_22(string explicitAttrName, IntPtr val);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_23(IntPtr explicitAttr, IntPtr val);
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_24(string explicitAttrName);
		public delegate int SwigDelegateDomainmodel_CertificationAssignment_25(IntPtr otherInstance);
		public delegate void SwigDelegateDomainmodel_CertificationAssignment_26(IntPtr otherInstance);
		public delegate bool SwigDelegateDomainmodel_CertificationAssignment_27(IntPtr otherInstance);
		public delegate IntPtr SwigDelegateDomainmodel_CertificationAssignment_28();

		/// <summary>
		/// Checks all 29 overridable methods, numbered 0 to 28, and creates a delegate only for
		/// those a subclass declares. isInstanceOf, isKindOf, testAttr and putAttr each appear
		/// twice, and their type arrays tell the overloads apart. Example: a subclass that
		/// overrides only getAttr(string) fills swigDelegate17 and leaves the other 28 slots null.
		/// </summary>
		private void SwigDirectorConnect() {
			if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
			  swigDelegate0 = new SwigDelegateDomainmodel_CertificationAssignment_0(SwigDirectorMethodqueryX);
			if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
			  swigDelegate1 = new SwigDelegateDomainmodel_CertificationAssignment_1(SwigDirectorMethodisA);
			if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
				swigDelegate2 = new SwigDelegateDomainmodel_CertificationAssignment_2(SwigDirectorMethodcopyFrom);
			if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
				swigDelegate3 = new SwigDelegateDomainmodel_CertificationAssignment_3(SwigDirectorMethoddrawableType);
			if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
				swigDelegate4 = new SwigDelegateDomainmodel_CertificationAssignment_4(SwigDirectorMethodisPersistent);
			if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
				swigDelegate5 = new SwigDelegateDomainmodel_CertificationAssignment_5(SwigDirectorMethodid);
			if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
				swigDelegate6 = new SwigDelegateDomainmodel_CertificationAssignment_6(SwigDirectorMethodsetGsNode);
			if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
				swigDelegate7 = new SwigDelegateDomainmodel_CertificationAssignment_7(SwigDirectorMethodgsNode);
			if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
				swigDelegate8 = new SwigDelegateDomainmodel_CertificationAssignment_8(SwigDirectorMethodsubViewportDraw);
			if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
				swigDelegate9 = new SwigDelegateDomainmodel_CertificationAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
			if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
				swigDelegate10 = new SwigDelegateDomainmodel_CertificationAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
			if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
				swigDelegate11 = new SwigDelegateDomainmodel_CertificationAssignment_11(SwigDirectorMethodowningModel);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
			  swigDelegate12 = new SwigDelegateDomainmodel_CertificationAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
			  swigDelegate13 = new SwigDelegateDomainmodel_CertificationAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
			  swigDelegate14 = new SwigDelegateDomainmodel_CertificationAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
			if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
			  swigDelegate15 = new SwigDelegateDomainmodel_CertificationAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
			if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
			  swigDelegate16 = new SwigDelegateDomainmodel_CertificationAssignment_16(SwigDirectorMethodgetInstanceType);
			if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
			  swigDelegate17 = new SwigDelegateDomainmodel_CertificationAssignment_17(SwigDirectorMethodgetAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
			  swigDelegate18 = new SwigDelegateDomainmodel_CertificationAssignment_18(SwigDirectorMethodtestAttr);
			if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
			  swigDelegate19 = new SwigDelegateDomainmodel_CertificationAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
			  swigDelegate20 = new SwigDelegateDomainmodel_CertificationAssignment_20(SwigDirectorMethodsetInverseCounterParts);
			if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
			  swigDelegate21 = new SwigDelegateDomainmodel_CertificationAssignment_21(SwigDirectorMethodresetInverseCounterParts);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
			  swigDelegate22 = new SwigDelegateDomainmodel_CertificationAssignment_22(SwigDirectorMethodputAttr);
			if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
			  swigDelegate23 = new SwigDelegateDomainmodel_CertificationAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
			if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
			  swigDelegate24 = new SwigDelegateDomainmodel_CertificationAssignment_24(SwigDirectorMethodunsetAttr);
			if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
			  swigDelegate25 = new SwigDelegateDomainmodel_CertificationAssignment_25(SwigDirectorMethodcomparedToLateImpl);
			if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
			  swigDelegate26 = new SwigDelegateDomainmodel_CertificationAssignment_26(SwigDirectorMethodcopyFromLateImpl);
			if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
			  swigDelegate27 = new SwigDelegateDomainmodel_CertificationAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
			if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
			  swigDelegate28 = new SwigDelegateDomainmodel_CertificationAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
			// Passes all 29 slots in index order. The native connect function receives them by
			// position, so adding or reordering a slot here without the same change there would
			// bind callbacks to the wrong methods.
			DOMAINMODEL_GlobalsPINVOKE.Domainmodel_CertificationAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
		}

		/// <summary>
		/// Finds the public or non-public instance method with this name and these exact parameter
		/// types on the runtime type. The result is true only when the type declaring it is a
		/// strict subclass of this class. For a plain instance, isA is declared here, and
		/// IsSubclassOf returns false for the same type. A method this class never redeclares, such
		/// as copyFrom, is declared in a base type and also gives false.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
			System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
			bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_CertificationAssignment));
			return hasDerivedMethod;
		}

		/// <summary>
		/// Callbacks from native code follow one pattern. Native pointers are wrapped through
		/// GetRXObject, the virtual method runs so that the subclass override handles it, and the
		/// result's raw handle is returned. A null result comes back as a zero pointer through
		/// getCPtr.
		/// </summary>
		private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
		}

		private IntPtr SwigDirectorMethodisA() {
			// Returns the handle of the class descriptor chosen by the override.
			return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
		}

		/// <summary>
		/// Exceptions from the override are not let through to the native caller. Each one is
		/// reported to the native side instead, with the three error types first. Any other
		/// exception is passed on only as its ToString() text.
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
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The enum result is cast to int to match the native delegate signature.
		/// </summary>
		private int SwigDirectorMethoddrawableType() {
			return (int)drawableType();
		}

		/// <summary>
		/// Passes the override's bool through unchanged.
		/// </summary>
		private bool SwigDirectorMethodisPersistent() {
			return isPersistent();
		}

		/// <summary>
		/// This callback must return a value, so after the error has been reported to the native
		/// side each catch throws the same exception again instead of falling off the end.
		/// </summary>
		private IntPtr SwigDirectorMethodid() {
			try {
				HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
				return r.Handle;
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
		}

		/// <summary>
		/// Wraps the cache pointer and hands it to the override, and errors are reported to the
		/// native side as in copyFrom.
		/// </summary>
		private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
			try {
				setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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

		/// <summary>
		/// Returns the handle of the override's cache object, or zero when it returns null.
		/// </summary>
		private IntPtr SwigDirectorMethodgsNode() {
			return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
		}

		/// <summary>
		/// Wraps the viewport-draw pointer for the override. Errors are reported to the native side
		/// in the same way as copyFrom.
		/// </summary>
		private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
			try {
				subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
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

		/// <summary>
		/// Passes the override's uint flags straight back, with no exception handling of its own.
		/// </summary>
		private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
			return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
		}

		/// <summary>
		/// Returns the override's regeneration flags unchanged.
		/// </summary>
		private uint SwigDirectorMethodsubRegenSupportFlags() {
			return subRegenSupportFlags();
		}

		/// <summary>
		/// Returns the handle of the model the override reports, or zero for null.
		/// </summary>
		private IntPtr SwigDirectorMethodowningModel() {
			return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
		}

		/// <summary>
		/// Overload by entity name, matching swigMethodTypes12.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
			return isInstanceOf(entityName);
		}

		/// <summary>
		/// Overload by entity definition, matching swigMethodTypes13. The native pointer is wrapped
		/// before the call.
		/// </summary>
		private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
			return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Name-based kind test, matching swigMethodTypes14.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
			return isKindOf(entityName);
		}

		/// <summary>
		/// Definition-based kind test, matching swigMethodTypes15.
		/// </summary>
		private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
			return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
		}

		/// <summary>
		/// Returns the handle of the entity definition from the override.
		/// </summary>
		private IntPtr SwigDirectorMethodgetInstanceType() {
			return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
		}

		/// <summary>
		/// Like id, this must return a handle, so each reported error is thrown again after the
		/// native side has been told.
		/// </summary>
		private IntPtr SwigDirectorMethodgetAttr(string attrName) {
			try {
				HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
				return r.Handle;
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
		}

		/// <summary>
		/// Name-based overload, matching swigMethodTypes18.
		/// </summary>
		private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
			return testAttr(explicitAttrName);
		}

		/// <summary>
		/// Unlike the other callbacks, the attribute pointer is wrapped with true as the second
		/// argument of GetRXObject.
		/// </summary>
		private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
			return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
		}

		/// <summary>
		/// Has no return value, so errors are only reported and the native caller decides how to
		/// continue.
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
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Same reporting as setInverseCounterParts, for the reset counterpart.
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
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Wraps the value pointer in a new OdRxValue with false as the second argument, then calls
		/// the name-based putAttr override.
		/// </summary>
		private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
			return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Overload taking an explicit attribute object. Its pointer is wrapped with true, and the
		/// value is wrapped the same way as in the name-based overload.
		/// </summary>
		private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
			return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
		}

		/// <summary>
		/// Errors from the override are reported to the native side. Nothing is returned.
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
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// The comparison result is cast to int for the native signature, and exceptions are not
		/// caught here.
		/// </summary>
		private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
			return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Wraps the other instance and reports any override error to the native side.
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
			} catch (System.Exception e) {
				DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
			}
		}

		/// <summary>
		/// Returns the override's bool for the early copy step, with no exception handling.
		/// </summary>
		private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
			return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
		}

		/// <summary>
		/// Returns the handle of the override's attribute key collection. Errors are reported and
		/// then thrown again, as in getAttr.
		/// </summary>
		private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
			try {
				HandleRef r = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
				return r.Handle;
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
		}

		/// <summary>
		/// Parameter lists used by SwigDerivedClassHasMethod, and index n matches delegate slot n.
		/// Empty arrays select the parameterless overload. The arrays are static, so every instance
		/// shares them.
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
