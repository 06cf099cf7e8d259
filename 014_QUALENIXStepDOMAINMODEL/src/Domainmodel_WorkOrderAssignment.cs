/*
 * Wraps a native work-order-assignment instance so managed code can create, query and release it.
 * Each wrapper keeps two views of one native pointer: the base class gets an upcast pointer, and
 * this class keeps the derived one for its own calls. Accessors forward to native entry points and
 * then rethrow any error the native side recorded. Managed subclasses may override virtual
 * members. The public constructor uses reflection to find those overrides and hands native code a
 * callback delegate for each one, so native calls reach the managed override; Dispose later
 * deletes the native object if this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every member that calls native code reads swigCPtr, so once Dispose has zeroed it, calls made
/// through this wrapper pass a null native pointer.
/// </summary>
public class Domainmodel_WorkOrderAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the derived-class native pointer, while the base receives the upcast form. The HandleRef
  /// ties it to this wrapper so the wrapper stays reachable for the length of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, this wrapper deletes the native
  /// object on Dispose; when it is false, another owner is responsible for it. The pointer is
  /// upcast before it reaches the base constructor, because the base class must see the address of
  /// its own part of the object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WorkOrderAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant pointer getter used when this type is passed to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WorkOrderAssignment obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls, so the native delete below can
  /// run at most once per wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already disposed or never held a pointer. In that
      // case only the base cleanup runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base. It decides whether this wrapper or some other
        // owner deletes the native object.
        if (swigCMemOwn) {
          // Clearing ownership before the delete call means a second Dispose, even one reached
          // through the base class, cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkOrderAssignment(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls see a
        // disposed wrapper rather than a pointer that may no longer be valid.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock and after the derived pointer is cleared,
      // giving an order of derived release followed by base release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The descriptor pointer is wrapped with the flags false, true. createObject and cast pass
    // true, true to the same helper instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_desc(), false, true);
    // Native entry points cannot throw across the boundary, so they record a pending error. Every
    // call in this class checks that record right after the native call and throws it in managed
    // code, before the result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this instance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass overrides isA, the explicit entry point is called. That entry point runs this
    // class's native implementation directly, so a base call made from the override does not go
    // back through the callback into the same override and recurse. Without an override, the
    // ordinary virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_isASwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_isA(swigCPtr))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the object for a protocol extension of protocolClass, choosing between the explicit and
  /// the virtual entry point in the same way as isA. A null protocolClass is passed to native code
  /// as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_queryXSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that receives the entity definition as a plain pointer. It returns nothing,
  /// so its only visible effect in managed code is a possible pending-error exception.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the native factory, passing the target model's pointer. A null
  /// model is sent as a zero handle.
  /// </summary>
  public static Domainmodel_WorkOrderAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The result is wrapped with the flags true, true, which differs from the false first flag
    // used for descriptors in desc and isA.
    Domainmodel_WorkOrderAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object into this type through a native cast, wrapping the returned
  /// pointer with the same flags as createObject.
  /// </summary>
  public static Domainmodel_WorkOrderAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WorkOrderAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh select wrapper for the identifier. Each call builds a new managed object
  /// around the pointer that native code returns.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the description select value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's collection to native code as a raw pointer. The method returns nothing, so
  /// any result has to arrive through that collection, which the caller must create beforehand.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Only the raw Handle is passed here, not the HandleRef that the other calls use.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view over the native set. It must not outlive this object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the role value.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, for the value naming what the work order is assigned to.
  /// </summary>
  public Domainmodel_WorkOrderAssignmentSelect AssignedTo() {
    Domainmodel_WorkOrderAssignmentSelect ret = new Domainmodel_WorkOrderAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with false as its second constructor argument, the same value
  /// classifiedAs passes for its non-owning view.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedWorkOrder() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getAssignedWorkOrder(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the given id to native code. A null argument arrives there as a zero handle.
  /// </summary>
  public void setAssignedWorkOrder(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedWorkOrder) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_setAssignedWorkOrder(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedWorkOrder));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper. A pending native error then
  /// aborts construction before any callbacks are connected.
  /// </summary>
  public Domainmodel_WorkOrderAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkOrderAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Callbacks can be connected only after swigCPtr is set, because director_connect registers
    // them on that native object.
    SwigDirectorConnect();
    // Hold reference to all signed up delegates (for callback) into C#
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction TransactionManager = MemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, again picking the explicit entry point when a subclass overrides
  /// getAttr. The result is wrapped with false as its second constructor argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getAttrSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, dispatched like isA.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getInstanceTypeSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getInstanceType(swigCPtr))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native result. The native call
  /// receives val's pointer, and a null val becomes a zero handle.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_putAttrSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native result for the named attribute, dispatched like isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_testAttrSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: the explicit or the virtual native entry point is called,
  /// never both.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_unsetAttrSwigExplicitDomainmodel_WorkOrderAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static query that takes a raw native pointer rather than a wrapper, so it can be used before a
  /// wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory overload with no model argument. It uses the second native factory entry point and
  /// wraps the result like the model-based overload.
  /// </summary>
  public static Domainmodel_WorkOrderAssignment createObject() {
    Domainmodel_WorkOrderAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkOrderAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures, one per overridable member. Managed wrapper types appear here as IntPtr,
  /// while strings, bools and integers keep their types. Index N matches swigMethodTypesN,
  /// swigDelegateN and the Nth delegate argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_1();
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WorkOrderAssignment_3();
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_5();
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_7();
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WorkOrderAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WorkOrderAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_11();
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_20();
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_21();
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WorkOrderAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WorkOrderAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WorkOrderAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WorkOrderAssignment_28();

  private object locker = new object();

  /// <summary>
  /// These fields keep the callback delegates reachable for as long as this wrapper lives. Native
  /// code holds only function pointers, and those need the delegate objects to stay alive. A field
  /// left null means no override exists, and null is what native code receives for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_WorkOrderAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_WorkOrderAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_WorkOrderAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_WorkOrderAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_WorkOrderAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_WorkOrderAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_WorkOrderAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_WorkOrderAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_WorkOrderAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_WorkOrderAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_WorkOrderAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_WorkOrderAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_WorkOrderAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_WorkOrderAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_WorkOrderAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_WorkOrderAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_WorkOrderAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_WorkOrderAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_WorkOrderAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_WorkOrderAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_WorkOrderAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_WorkOrderAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_WorkOrderAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_WorkOrderAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_WorkOrderAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_WorkOrderAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_WorkOrderAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_WorkOrderAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_WorkOrderAssignment_28 swigDelegate28;

  /// <summary>
  /// Registers a callback for each member that a subclass overrides. It must run once, after the
  /// native object exists. Members without an override keep their null delegate, so the native side
  /// uses its own implementation for them.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the matching static parameter-type array, so overloads such as the two
    // isInstanceOf forms are tested separately.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WorkOrderAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WorkOrderAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WorkOrderAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WorkOrderAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WorkOrderAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WorkOrderAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WorkOrderAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WorkOrderAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WorkOrderAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WorkOrderAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WorkOrderAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WorkOrderAssignment_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf but differ by parameter type, a string in one
    // and an entity definition in the other, so one may be connected without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WorkOrderAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WorkOrderAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WorkOrderAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WorkOrderAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WorkOrderAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WorkOrderAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WorkOrderAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WorkOrderAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WorkOrderAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WorkOrderAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WorkOrderAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WorkOrderAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WorkOrderAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WorkOrderAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WorkOrderAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WorkOrderAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WorkOrderAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the native slots, with delegate 0 first and delegate 28 last.
    // A change in order would send callbacks to the wrong members.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkOrderAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived instance method with this exact name and parameter list, then reports
  /// whether a class below this one declares it. For a plain Domainmodel_WorkOrderAssignment, isA
  /// is declared here, IsSubclassOf of its own type is false, and the result is false. For a
  /// subclass that overrides isA, the declaring type is that subclass, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The parameter types must match exactly. A method with the same name but different parameters
    // is not found by this lookup.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // methodInfo is used without a null check, so every name and type pair passed in must match an
    // existing method on this type or one of its bases.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkOrderAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. It wraps the incoming class pointer, calls the managed override,
  /// and returns the raw pointer of the result, which is zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Returns the pointer of the class that the managed override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = this.isA();
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Void callbacks convert any managed exception into a native error through the
  /// DOMAINMODEL_Globals helpers and then return normally. This keeps managed exceptions from
  /// escaping into the native caller.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The source pointer is wrapped with the flags false, false, the same pair most callbacks use
    // for incoming objects.
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Exceptions outside the known error types are passed on only as their ToString text.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls through OdGiDrawable; virtual dispatch still reaches a subclass override. The result is
  /// cast to int to cross the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  /// <summary>
  /// Returns the persistence flag that the managed override reports.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Callbacks that return a value run inside a Func, so each catch clause can record the native
  /// error and then rethrow. C# requires every path to either return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    IntPtr r = new System.Func<IntPtr>(() => {
	try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
    return ret.Handle;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		// After recording the native error, the exception is thrown again, so it also continues in
		// managed code.
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
		DOMAINMODEL_Globals.throw_native_OdError(e);
		throw e;
	} catch (System.Exception e) {
		DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
		throw e;}
	})();
    return r;
  }

  /// <summary>
  /// Wraps the incoming cache pointer before it is passed to the override, with errors converted as
  /// in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache that the override reports, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Forwards the viewport draw context to the override, with errors converted as in copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag value that the override computes for the wrapped viewport context.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the owning model's raw pointer through the OdDAI_OdDAIObjectSDAI view, or zero if the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    QUALENIX.Sdai.sdai.OdDAI_Model ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel();
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(ret).Handle;
  }

  /// <summary>
  /// The string overload of isInstanceOf, called through the OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// The entity-definition overload of isInstanceOf. The incoming pointer is wrapped with the flags
  /// false, false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the entity-definition pointer that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(ret).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as id, returning the raw pointer of the attribute value.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr r = new System.Func<IntPtr>(() => {
	try {
    HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return ret.Handle;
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
		throw e;}
	})();
    return r;
  }

  /// <summary>
  /// The name-based testAttr overload, which matches slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// The incoming attribute is wrapped with the flags true, false, unlike the false, false that
  /// most callbacks use.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Parameterless void callback that uses the same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the incoming value pointer with false as its second constructor argument before calling
  /// the name-based putAttr override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// The attribute-object overload of putAttr. It wraps the attribute with the flags true, false,
  /// as testAttr__SWIG_1 does.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Calls the override, which reaches the explicit native entry point if it calls the base
  /// unsetAttr. Errors are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is cast to int to cross the boundary.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance before calling the override, with errors converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the override's bool result. Unlike the void callbacks, this one does not catch
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as id, returning the raw pointer of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr r = new System.Func<IntPtr>(() => {
	try {
    HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
    return ret.Handle;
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
		throw e;}
	})();
    return r;
  }

  /// <summary>
  /// The exact parameter lists that SwigDerivedClassHasMethod uses, one per callback slot. They are
  /// static, so every instance shares them.
  /// </summary>
  static private global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  static private global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  static private global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  /// <summary>
  /// Slots 22 and 23 tell the two putAttr overloads apart by their first parameter, a string name
  /// in one and an explicit-attribute object in the other.
  /// </summary>
  static private global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  static private global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
