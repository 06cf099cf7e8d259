/*
 * Wraps a native entity instance in a managed class, forwarding its accessors, factories and type
 * queries to native entry points through the handle in swigCPtr, and rethrowing any error the
 * native side left pending. Creating an instance with the public parameterless constructor also
 * connects directors. Reflection finds which overridable methods a subclass redefines, and only
 * those get delegates handed to native code, so native calls can reach managed overrides. The
 * virtual overrides use the same reflection test to choose between two native entry points.
 * Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {
    /// <summary>
    /// Holds two handles to one native object: swigCPtr for this class's own entry points, and the
    /// base class's handle built from the upcast pointer. The fields swigDelegate0 to
    /// swigDelegate28 stay null unless SwigDirectorConnect fills them.
    /// </summary>
    public class Domainmodel_InformationUsageRightAssignment : Domainmodel_OdDOMAINMODELInstance {
	/// <summary>
	/// Native pointer used by every entry point of this class, and IntPtr.Zero after Dispose. As a
	/// HandleRef, it keeps this wrapper reachable until each native call it is passed to has
	/// finished.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	private object locker = new object();

	/// <summary>
	/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
	/// object. The base receives the pointer returned by the native upcast call, while swigCPtr
	/// keeps cPtr as given, so each level calls native code with the pointer for its own type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public Domainmodel_InformationUsageRightAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	/// <summary>
	/// Lets other wrappers pass this object to native calls. A null argument maps to a HandleRef
	/// with no wrapper and a zero pointer, so native code receives a null pointer instead of the
	/// call failing with a NullReferenceException.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_InformationUsageRightAssignment obj) {
	    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
	/// delete. Example: an owning wrapper's first call clears swigCMemOwn, deletes the native
	/// object and zeroes swigCPtr. A second call then finds a zero handle and goes straight to
	/// base.Dispose. A non-owning wrapper only zeroes its handle.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this){
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					// The flag is cleared before the delete call, so even if that call throws, a
					// later Dispose skips the delete and only zeroes the handle.
					swigCMemOwn = false;
					DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InformationUsageRightAssignment(swigCPtr);
				}
				// With the handle zeroed, later native calls through this wrapper pass a null
				// pointer, and repeated Dispose calls skip this whole block.
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			// Runs on every call, whether or not this class still held a pointer, so the base can
			// release its own upcast handle.
			base.Dispose(disposing);
		}
    }

  /// <summary>
  /// Returns the class descriptor registered natively for this type. Because it is static and
  /// declared new, which desc runs depends on the type named at the call site. Every wrapper in
  /// this class follows its native call with the pending check on the same line: an error recorded
  /// during the call is thrown here as a managed exception instead of a result being returned.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_desc(), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. SwigDerivedClassHasMethod asks whether the object's
  /// actual type redefines isA. If it does, the SwigExplicit entry point is used; otherwise the
  /// plain one is. That test is true exactly when SwigDirectorConnect registered a director
  /// delegate for slot 1, so the choice here and the registration always agree.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_isASwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_isA(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the object for protocolClass, which is passed by its getCPtr handle. The override
  /// test uses swigMethodTypes0, the same signature that decides whether director slot 0 is
  /// connected.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_queryXSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to the native entry point for this type. No
  /// instance is involved, and the only feedback is a pending error thrown afterwards.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance within model and wraps it. Unlike desc and isA, it passes true
  /// as the first flag to GetRXObject, the same value the public constructor gives as cMemoryOwn.
  /// The overload further down creates an instance without a model.
  /// </summary>
  public static Domainmodel_InformationUsageRightAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_InformationUsageRightAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InformationUsageRightAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the result, with pObj
  /// reaching native code through OdRxObject.getCPtr. It uses the same GetRXObject flags as
  /// createObject.
  /// </summary>
  public static Domainmodel_InformationUsageRightAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InformationUsageRightAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InformationUsageRightAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh Domainmodel_IdentifierSelect around the pointer returned by native
  /// code, passing true as the second constructor argument. Two calls therefore give two distinct
  /// wrapper objects, never one shared instance.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_Id(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, but with a Domainmodel_DescriptorSelect wrapper. Results of separate calls
  /// are separate objects, so reference equality between them does not hold.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_Description(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any result reaches the caller only through the ClassifiedAs container it
  /// passes. That container goes in as its raw Handle rather than the HandleRef the other calls
  /// use.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the inherited classifiedAs with new, so a caller holding a reference typed as a base
  /// class reaches the base member instead of this one.
  /// </summary>
  public new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership, so it stays valid only while this instance lives.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native role value in a new Domainmodel_ClassSelect on every call, in the same way as
  /// Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_Role(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id of the assigned right. It passes false as the second constructor
  /// argument, as classifiedAs does for the set that its comment describes as unowned.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedRight() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getAssignedRight(swigCPtr), false); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getAssignedRight. It returns nothing, so a value rejected natively surfaces
  /// only as the pending exception thrown after the call.
  /// </summary>
  public void setAssignedRight(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedRight) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_setAssignedRight(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedRight)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns what the right is assigned to as a new
  /// Domainmodel_InformationUsageRightAssignmentSelect, built with true like the other select
  /// accessors.
  /// </summary>
  public Domainmodel_InformationUsageRightAssignmentSelect AssignedTo() {
    Domainmodel_InformationUsageRightAssignmentSelect ret = new Domainmodel_InformationUsageRightAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_AssignedTo(swigCPtr), true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, and the steps must run in this order. The
  /// pending check comes first, so a failed native construction throws before anything is
  /// connected. SwigDirectorConnect must follow the chained constructor, because it passes swigCPtr
  /// to native code. The pointer constructor does none of this, so wrappers built only through it
  /// have no director delegates.
  /// </summary>
  public Domainmodel_InformationUsageRightAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InformationUsageRightAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates only for methods the runtime type overrides. For a plain instance of
    // this class, every slot test compares this class or an ancestor with itself, so all 29 slots
    // are passed as null.
    SwigDirectorConnect();
    // Hands the instance, with its freshly set delegate fields, to DelegateHolder right after the
    // native side has received those delegates.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_InformationUsageRightAssignment>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memT = mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Each call returns a new OdRxValue wrapper. The override test uses swigMethodTypes17, the
  /// string signature that also controls director slot 17.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // getAttr picks the explicit or plain native entry point the same way isA does. The returned
    // value is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getAttrSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, choosing the entry point by the
  /// swigMethodTypes16 test. Its director counterpart calls this method back through the
  /// OdDAI_OdDAIObjectSDAI cast, so an override also answers native callers.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getInstanceTypeSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getInstanceType(swigCPtr)), false, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an attribute by name and returns the native bool. swigMethodTypes22 pins the (string,
  /// OdRxValue) overload, while the overload taking an OdDAI_ExplicitAttribute has its own slot,
  /// 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_putAttrSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val))); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for the named attribute. The override test uses swigMethodTypes18, the
  /// string overload, leaving the OdDAI_Attribute overload to slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_testAttrSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_testAttr(swigCPtr, explicitAttrName)); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else rather than a conditional expression because neither native entry point
  /// returns a value. The branch is chosen by the same override test as the other virtual wrappers.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_unsetAttrSwigExplicitDomainmodel_InformationUsageRightAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_unsetAttr(swigCPtr, explicitAttrName); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and keyed by a raw pointer, so it asks native code for a class name without needing a
  /// wrapper. It hides the base member of the same name.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_getRealClassName(ptr); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model, calling the __SWIG_1 entry point. It uses the same GetRXObject flags
  /// as the model overload, so both results are wrapped alike.
  /// </summary>
  public static Domainmodel_InformationUsageRightAssignment createObject() {
    Domainmodel_InformationUsageRightAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InformationUsageRightAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_createObject__SWIG_1(), true, true); if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One field per director slot, indexed like swigMethodTypes and the delegate types below. A
  /// field is set only when the matching method is overridden. Native code holds only a function
  /// pointer, so these fields keep the delegate reachable by the garbage collector for as long as
  /// this wrapper lives.
  /// </summary>
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_0 swigDelegate0;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_1 swigDelegate1;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_2 swigDelegate2;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_3 swigDelegate3;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_4 swigDelegate4;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_5 swigDelegate5;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_6 swigDelegate6;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_7 swigDelegate7;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_8 swigDelegate8;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_9 swigDelegate9;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_10 swigDelegate10;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_11 swigDelegate11;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_12 swigDelegate12;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_13 swigDelegate13;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_14 swigDelegate14;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_15 swigDelegate15;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_16 swigDelegate16;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_17 swigDelegate17;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_18 swigDelegate18;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_19 swigDelegate19;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_20 swigDelegate20;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_21 swigDelegate21;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_22 swigDelegate22;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_23 swigDelegate23;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_24 swigDelegate24;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_25 swigDelegate25;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_26 swigDelegate26;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_27 swigDelegate27;
  private Domainmodel_InformationUsageRightAssignment.SwigDelegateDomainmodel_InformationUsageRightAssignment_28 swigDelegate28;

    /// <summary>
    /// Walks slots 0 to 28 in order, pairing each method name and parameter-type array with a
    /// delegate to the matching SwigDirectorMethod. The two forms each of isInstanceOf, isKindOf,
    /// testAttr and putAttr share a name and are told apart only by their type arrays.
    /// </summary>
    private void SwigDirectorConnect(){
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) {
        swigDelegate0 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_0(SwigDirectorMethodqueryX);
      }
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) {
        swigDelegate1 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_1(SwigDirectorMethodisA);
      }
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) {
        swigDelegate2 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_2(SwigDirectorMethodcopyFrom);
      }
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) {
        swigDelegate3 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_3(SwigDirectorMethoddrawableType);
      }
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) {
        swigDelegate4 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_4(SwigDirectorMethodisPersistent);
      }
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) {
        swigDelegate5 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_5(SwigDirectorMethodid);
      }
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) {
        swigDelegate6 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_6(SwigDirectorMethodsetGsNode);
      }
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) {
        swigDelegate7 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_7(SwigDirectorMethodgsNode);
      }
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) {
        swigDelegate8 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_8(SwigDirectorMethodsubViewportDraw);
      }
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) {
        swigDelegate9 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      }
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) {
        swigDelegate10 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
      }
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) {
        swigDelegate11 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_11(SwigDirectorMethodowningModel);
      }
      // Slots 12 and 13 both test isInstanceOf. swigMethodTypes12 (string) and swigMethodTypes13
      // (OdDAI_Entity) decide which overload a subclass must redefine for each slot to be filled.
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) {
        swigDelegate12 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      }
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) {
        swigDelegate13 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      }
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) {
        swigDelegate14 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
      }
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) {
        swigDelegate15 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
      }
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) {
        swigDelegate16 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_16(SwigDirectorMethodgetInstanceType);
      }
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) {
        swigDelegate17 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_17(SwigDirectorMethodgetAttr);
      }
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) {
        swigDelegate18 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_18(SwigDirectorMethodtestAttr);
      }
      // Slot 19 binds the OdDAI_Attribute overload of testAttr to
      // SwigDirectorMethodtestAttr__SWIG_1. A subclass that overrides only the string form fills
      // slot 18 and leaves this one null.
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) {
        swigDelegate19 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
      }
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) {
        swigDelegate20 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_20(SwigDirectorMethodsetInverseCounterParts);
      }
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) {
        swigDelegate21 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_21(SwigDirectorMethodresetInverseCounterParts);
      }
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) {
        swigDelegate22 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_22(SwigDirectorMethodputAttr);
      }
      // Slot 23 is filled only when the subclass overrides putAttr(OdDAI_ExplicitAttribute,
      // OdRxValue). Overriding the string form affects slot 22 alone.
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) {
        swigDelegate23 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
      }
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
        swigDelegate24 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_24(SwigDirectorMethodunsetAttr);
      }
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) {
        swigDelegate25 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_25(SwigDirectorMethodcomparedToLateImpl);
      }
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) {
        swigDelegate26 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_26(SwigDirectorMethodcopyFromLateImpl);
      }
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) {
        swigDelegate27 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
      }
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) {
        swigDelegate28 = new SwigDelegateDomainmodel_InformationUsageRightAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
      }

      // Hands all 29 delegates to native code in slot order. The argument order must stay in step
      // with the indices, because a delegate placed in the wrong position would be called with
      // another method's arguments.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InformationUsageRightAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
     }

    //this function is used to ensure that derived objects call the right delegates
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      // Searches the runtime type, public and non-public instance members alike, for the method
      // with exactly the given parameter types, so the matching overload is found and not just the
      // name.
      System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // Example: for a subclass overriding getAttr(string), DeclaringType is that subclass, which
      // IsSubclassOf this class, so the result is true. For a plain instance, DeclaringType is
      // this class or an ancestor, and IsSubclassOf returns false for a type compared with itself.
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InformationUsageRightAssignment));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native code calls this for queryX. It wraps the incoming pointer with GetRXObject, calls the
    /// virtual queryX so the subclass override runs, and returns the raw handle of the result.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
      global::System.IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
      return ret;
    }

    /// <summary>
    /// Returns the raw handle of the descriptor from the virtual isA, which is the override
    /// whenever this slot was connected.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodisA() {
      global::System.IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
      return ret;
    }

    /// <summary>
    /// The void director methods catch everything the managed call throws and report it through
    /// DOMAINMODEL_Globals, so it does not unwind into the native caller. OdEdEmptyInput,
    /// OdEdOtherInput and OdError go to throw_native_OdError, and any other exception goes to
    /// throw_native_exception_string. The specific catches come first because C# takes the first
    /// clause that matches.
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
      } catch (System.Exception e) {
        // The string concatenation turns e into its ToString() text, which includes the exception
        // type, message and stack trace.
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Called through the OdGiDrawable cast. The result is converted to int to match delegate type
    /// 3.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
      return ret;
    }

    /// <summary>
    /// Returns the bool from isPersistent, reached through the OdGiDrawable cast, so an override in
    /// a subclass answers here.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
      return ret;
    }

    /// <summary>
    /// Director methods that return a value and catch exceptions follow each report call with throw
    /// e. ret is assigned only inside the try, and C# would reject return ret unless every catch
    /// path leaves the method.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodid() {
	global::System.IntPtr ret;
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub temp_ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id();
        ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(temp_ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e); throw e;
      }
      return ret;
    }

    /// <summary>
    /// Wraps pGsNode as an OdGsCache before calling setGsNode through the OdGiDrawable cast. Errors
    /// are reported as in SwigDirectorMethodcopyFrom.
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
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Returns the cache object's handle from gsNode through OdGsCache.getCPtr. There is no
    /// try/catch, so the call's result is passed on directly.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgsNode() {
      global::System.IntPtr ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
      return ret;
    }

    /// <summary>
    /// Calls this.subViewportDraw directly rather than through the OdGiDrawable cast its neighbours
    /// use, with arg0 wrapped as an OdGiViewportDraw.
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
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Wraps vd as an OdGiViewportDraw and returns the uint from the override unchanged, matching
    /// delegate type 9.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
      uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
      return ret;
    }

    /// <summary>
    /// Returns the uint from subRegenSupportFlags unchanged, with no argument to translate.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
      return ret;
    }

    /// <summary>
    /// Reached through the OdDAI_OdDAIObjectSDAI cast, like the entity queries that follow down to
    /// testAttr. It returns the owning model's raw handle.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodowningModel() {
      global::System.IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
      return ret;
    }

    /// <summary>
    /// Name-based overload of isInstanceOf. The string arrives as a managed string, so no wrapper
    /// is needed.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
      return ret;
    }

    /// <summary>
    /// Definition-based overload: entityDef is wrapped as an OdDAI_Entity with both GetRXObject
    /// flags false, as most incoming pointers in this class are.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return ret;
    }

    /// <summary>
    /// Name-based isKindOf, mirroring SwigDirectorMethodisInstanceOf__SWIG_0 for slot 14.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
      return ret;
    }

    /// <summary>
    /// Definition-based isKindOf for slot 15, wrapping entityDef the same way as the isInstanceOf
    /// overload does.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
      return ret;
    }

    /// <summary>
    /// Returns the entity definition's raw handle from getInstanceType, reached through the
    /// OdDAI_OdDAIObjectSDAI cast.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
      global::System.IntPtr ret = global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
      return ret;
    }

    /// <summary>
    /// Same shape as SwigDirectorMethodid. The OdRxValue's raw handle is returned, and each catch
    /// rethrows after reporting so that ret is never read unassigned.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
      global::System.IntPtr ret;
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdRxValue temp_ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);
        ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(temp_ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e); throw e;
      }
      return ret;
    }

    /// <summary>
    /// Returns the bool from the string overload of testAttr, which is slot 18.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
      return ret;
    }

    /// <summary>
    /// Apart from SwigDirectorMethodputAttr__SWIG_1, this is the only director method that passes
    /// true as the first GetRXObject flag when wrapping its incoming pointer.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
      bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
      return ret;
    }

    /// <summary>
    /// Parameterless void slot 20. It calls the virtual setInverseCounterParts and reports failures
    /// in the same way as SwigDirectorMethodcopyFrom.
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
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Slot 21, the counterpart of the previous method, with the same catch-and-report handling.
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
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Wraps val in a new OdRxValue with false as its second argument, so the managed wrapper does
    /// not own the native value passed in.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
      bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return ret;
    }

    /// <summary>
    /// Keyed by an attribute object rather than a name. It calls the putAttr overload that matches
    /// swigMethodTypes23, with val wrapped without ownership as in slot 22.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
      bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
      return ret;
    }

    /// <summary>
    /// Void slot 24. It calls the string overload of unsetAttr and reports failures through
    /// DOMAINMODEL_Globals.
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
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Wraps otherInstance as an OdDAI_ApplicationInstance and converts the comparison result to
    /// int for delegate type 25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
      int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return ret;
    }

    /// <summary>
    /// Void slot 26 for copyFromLateImpl, with the same catch-and-report handling as the other void
    /// director methods.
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
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e);
      }
    }

    /// <summary>
    /// Returns the bool from copyFromEarlyImpl. Unlike copyFromLateImpl's director method, it has
    /// no try/catch around the call.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
      bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      return ret;
    }

    /// <summary>
    /// Last slot, 28. The collection's raw handle goes back to native code, with the same
    /// report-then-rethrow catches as SwigDirectorMethodid.
    /// </summary>
    private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      global::System.IntPtr ret;
      try {
        QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection temp_ret = getDynamicAttributesKeyData();
        ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(temp_ret).Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string("" + e); throw e;
      }
      return ret;
    }

    /// <summary>
    /// Parameter-type arrays, one per slot, passed to SwigDerivedClassHasMethod by both
    /// SwigDirectorConnect and the virtual wrappers above. They must match the overridden
    /// signatures exactly, since GetMethod with an explicit type list finds no method for a wrong
    /// type. An empty array selects the parameterless overload.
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
    /// Arrays 12 and 13, and likewise 14 and 15, share a method name and differ only here. This is
    /// how the string and OdDAI_Entity overloads get separate slots.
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
    /// Two-element arrays: their order matters, because GetMethod matches parameter types position
    /// by position.
    /// </summary>
    private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
    private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };

  /// <summary>
  /// Delegate types for the 29 slots, in the form native code calls them. Object arguments and
  /// results become IntPtr, names stay string, and other results travel as int, uint or bool. Slot
  /// N here, swigDelegateN and swigMethodTypesN all describe the same method.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_1();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InformationUsageRightAssignment_3();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_5();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_7();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_8(global::System.IntPtr arg0);
  /// <summary>
  /// Slot 9 returns uint to match subViewportDrawLogicalFlags, while slot 3 returns int because
  /// drawableType's result is cast explicitly.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_InformationUsageRightAssignment_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InformationUsageRightAssignment_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_11();
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_20();
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_21();
  /// <summary>
  /// Slots 22 and 23 both return the bool from putAttr but differ in their first argument: a name
  /// string in one, an attribute pointer in the other.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InformationUsageRightAssignment_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InformationUsageRightAssignment_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InformationUsageRightAssignment_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// Slot 28 takes no arguments and returns the raw handle of the attribute key collection.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_InformationUsageRightAssignment_28();
    }
}
