/*
 * Wraps a native requirement-assignment record for managed code. Each public method passes the
 * stored handle to a native entry point in DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception
 * the native side left pending before returning. Attribute accessors return wrapper objects around
 * native values, and the ownership flag checked in Dispose decides whether the native record is
 * deleted with the wrapper. When a managed subclass overrides a virtual method, construction finds
 * this by reflection, builds one delegate per overridden method and registers them with the native
 * object, so native calls reach the override. The virtual wrappers use the same check to choose an
 * explicit native entry point over the ordinary one.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Subclasses may override the virtual methods described by swigMethodTypes0 to swigMethodTypes28.
/// Only methods declared in a subclass are wired back from native code; methods declared here or in
/// a base class are not.
/// </summary>
public class Domainmodel_RequirementAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer in the form this class's own entry points expect, while the base class keeps
  /// the upcast form. Dispose zeroes it, and getCPtr hands it out unchanged.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after the upcast call, because
  /// a base-class view of a native object can sit at a different address; this class stores cPtr
  /// unchanged. cMemoryOwn goes to the base and later decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RequirementAssignment obj) {
    // A null wrapper becomes a handle with a zero pointer, so native entry points receive a null
    // object instead of the managed call failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both delete the native object. The
  /// ownership flag is cleared before the delete call and the handle is zeroed after it. A second
  /// Dispose therefore finds a zero handle and goes straight to base.Dispose. A non-owning wrapper
  /// only drops its pointer, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this type and needs no instance. Like every native
  /// call in this class, it checks SWIGPendingException afterwards, because a native failure is
  /// recorded there and only becomes a managed exception when Retrieve's result is thrown.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass declares isA(), the explicit entry point is used, so a base.isA() call inside
  /// that override reaches this class's native implementation instead of being dispatched back to
  /// the override. For a plain Domainmodel_RequirementAssignment, SwigDerivedClassHasMethod returns
  /// false and the ordinary virtual entry point runs.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_isASwigExplicitDomainmodel_RequirementAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same routing as isA, decided by whether a subclass declares queryX(OdRxClass), which is the
  /// signature in swigMethodTypes0. The protocol class crosses as its native handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_queryXSwigExplicitDomainmodel_RequirementAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native initEntity entry point. It is static and touches no
  /// instance state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new record in the given model and wraps it through GetRXObject, passing true as the
  /// second argument where desc and isA pass false.
  /// </summary>
  public static Domainmodel_RequirementAssignment createObject(OdDAI_Model model) {
    Domainmodel_RequirementAssignment ret = Helpers.GetRXObject<Domainmodel_RequirementAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any wrapped object to this type through the native cast entry point. The native side
  /// decides what comes back for an object of another type.
  /// </summary>
  public static Domainmodel_RequirementAssignment cast(OdRxObject pObj) {
    Domainmodel_RequirementAssignment ret = Helpers.GetRXObject<Domainmodel_RequirementAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call builds a new select wrapper with the ownership flag set, so disposing that wrapper
  /// releases the native value it holds.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id: one new owning wrapper per call.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one. Only the raw pointer is taken
  /// from its handle, so ClassifiedAs must stay referenced until the call returns.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned set is not owned (false) and stays tied to this record. It must not be used after
  /// this record is disposed.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id and Description, here for the role select.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is wrapped without ownership, so disposing the returned wrapper leaves the native id in
  /// place.
  /// </summary>
  public OdDAIObjectId getAssignedRequirement() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getAssignedRequirement(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the reference back to the native record. getAssignedRequirement reads the same value.
  /// </summary>
  public void setAssignedRequirement(OdDAIObjectId AssignedRequirement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_setAssignedRequirement(swigCPtr, OdDAIObjectId.getCPtr(AssignedRequirement));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning-wrapper pattern as Id, for the select that names what the requirement is assigned
  /// to.
  /// </summary>
  public Domainmodel_RequirementAssignmentSelect AssignedTo() {
    Domainmodel_RequirementAssignmentSelect ret = new Domainmodel_RequirementAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native record owned by this wrapper. The pending-exception check runs before
  /// SwigDirectorConnect, because wiring callbacks uses the native object that
  /// new_Domainmodel_RequirementAssignment just returned. The delegates are then passed to
  /// DelegateHolder, and the memory manager's current transaction is fetched; its result is not
  /// kept.
  /// </summary>
  public Domainmodel_RequirementAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mm = MemoryManager.GetMemoryManager();
    mm.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The choice between the explicit and the ordinary entry point
  /// follows the same rule as isA, keyed on swigMethodTypes17, the string overload.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The value wrapper is not owned (false).
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getAttrSwigExplicitDomainmodel_RequirementAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, routed like isA through swigMethodTypes16.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getInstanceTypeSwigExplicitDomainmodel_RequirementAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named attribute and returns the native result. The check uses
  /// swigMethodTypes22 = {string, OdRxValue}. A subclass that overrides only the
  /// OdDAI_ExplicitAttribute overload (slot 23) therefore leaves this method on the ordinary entry
  /// point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_putAttrSwigExplicitDomainmodel_RequirementAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native test result for the named attribute. Only an override of the string
  /// overload, slot 18, switches it to the explicit entry point.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_testAttrSwigExplicitDomainmodel_RequirementAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no return value, so routing uses if/else instead of a conditional expression. The
  /// pending check follows whichever branch ran.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_unsetAttrSwigExplicitDomainmodel_RequirementAssignment(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new and static, so it hides the base method of the same name instead of overriding
  /// it. Which one runs depends on the type named at the call site, not on the runtime type.
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_RequirementAssignment createObject() {
    Domainmodel_RequirementAssignment ret = Helpers.GetRXObject<Domainmodel_RequirementAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type for each native virtual a subclass may override, numbered 0 to 28. Each
  /// number matches swigMethodTypesN, the SwigDirectorMethod bound to it and its argument position
  /// in director_connect. Object arguments and results cross as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_1();
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RequirementAssignment_3();
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_5();
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_7();
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_RequirementAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RequirementAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_11();
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_20();
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_21();
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_RequirementAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RequirementAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RequirementAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementAssignment_28();

  /// <summary>
  /// The delegates live in instance fields because native code holds them as callbacks. A delegate
  /// handed to native code must stay referenced from managed code, or the garbage collector may
  /// reclaim it. Each field stays null unless SwigDirectorConnect finds a subclass override for its
  /// method.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementAssignment_0 swigDelegate0 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_1 swigDelegate1 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_2 swigDelegate2 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_3 swigDelegate3 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_4 swigDelegate4 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_5 swigDelegate5 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_6 swigDelegate6 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_7 swigDelegate7 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_8 swigDelegate8 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_9 swigDelegate9 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_10 swigDelegate10 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_11 swigDelegate11 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_12 swigDelegate12 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_13 swigDelegate13 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_14 swigDelegate14 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_15 swigDelegate15 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_16 swigDelegate16 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_17 swigDelegate17 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_18 swigDelegate18 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_19 swigDelegate19 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_20 swigDelegate20 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_21 swigDelegate21 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_22 swigDelegate22 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_23 swigDelegate23 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_24 swigDelegate24 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_25 swigDelegate25 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_26 swigDelegate26 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_27 swigDelegate27 = null;
  private SwigDelegateDomainmodel_RequirementAssignment_28 swigDelegate28 = null;

  private object locker = new object();

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides, then passes all 29 slots, nulls
  /// included, in one call. The arguments follow the fixed slot order, and reordering them would
  /// bind callbacks to the wrong methods. isInstanceOf, isKindOf, testAttr and putAttr each take
  /// two slots, distinguished only by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RequirementAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RequirementAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RequirementAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RequirementAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RequirementAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RequirementAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RequirementAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RequirementAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RequirementAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RequirementAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RequirementAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RequirementAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RequirementAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RequirementAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RequirementAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RequirementAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RequirementAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RequirementAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RequirementAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RequirementAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RequirementAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RequirementAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RequirementAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RequirementAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RequirementAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RequirementAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RequirementAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RequirementAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RequirementAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or non-public. It
  /// reports whether the declaring type is a proper subclass of this class. For a subclass Foo that
  /// overrides getAttr(string), GetType() is Foo, DeclaringType is Foo, and the result is true. For
  /// an instance of this class itself, DeclaringType is this class or a base, and the result is
  /// false because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It is wrapped, passed to the managed queryX
  /// override, and the raw handle of the result goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// The parameter-type arrays are static, so they are initialised before any constructor runs.
  /// They are therefore ready when the constructor calls SwigDirectorConnect, even though they are
  /// declared after the methods that use them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[] { };

  /// <summary>
  /// Hands managed exceptions raised in the override to the native side. The OdError types go
  /// through throw_native_OdError, and any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false));
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };

  /// <summary>
  /// The enum result is cast to int to match the return type of delegate 3. The call goes through
  /// the OdGiDrawable view of this object.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((OdGiDrawable)this).drawableType());
  }

  private static Type[] swigMethodTypes3 = new Type[] { };

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private static Type[] swigMethodTypes4 = new Type[] { };

  /// <summary>
  /// Value-returning callbacks run their try block inside an immediately invoked Func. Each catch
  /// reports the error natively and then rethrows. C# needs that rethrow, because every path of a
  /// value-returning lambda must return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        return (OdDbStub.getCPtr(((OdGiDrawable)this).id())).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

  private static Type[] swigMethodTypes5 = new Type[] { };

  /// <summary>
  /// The native cache pointer is wrapped as OdGsCache. Exceptions are handled as in
  /// SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false));
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };

  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private static Type[] swigMethodTypes7 = new Type[] { };

  /// <summary>
  /// The viewport-draw pointer is wrapped before the override runs. Exceptions are translated as in
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false));
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private static Type[] swigMethodTypes10 = new Type[] { };

  /// <summary>
  /// Returns the raw handle of the model that owns this record, as reported through the
  /// OdDAI_OdDAIObjectSDAI view.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private static Type[] swigMethodTypes11 = new Type[] { };

  /// <summary>
  /// isInstanceOf has two overloads: this one takes an entity name (slot 12), and the next takes an
  /// entity definition pointer (slot 13). The suffix keeps them apart.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };

  /// <summary>
  /// isKindOf splits the same way, with the name in slot 14 and the definition in slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false));
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };

  /// <summary>
  /// Returns the raw handle of the entity definition produced by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private static Type[] swigMethodTypes16 = new Type[] { };

  /// <summary>
  /// Same wrapped-lambda pattern as SwigDirectorMethodid. The raw handle of the returned value
  /// wrapper goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return ((Func<IntPtr>)(() => {
      try {
        return (OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName))).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };

  /// <summary>
  /// The attribute pointer is wrapped with true as the GetRXObject flag, as in
  /// SwigDirectorMethodputAttr__SWIG_1, while the other callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true));
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };

  /// <summary>
  /// No arguments cross here; the callback only translates exceptions.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes20 = new Type[] { };

  /// <summary>
  /// Counterpart of SwigDirectorMethodsetInverseCounterParts, with the same exception handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes21 = new Type[] { };

  /// <summary>
  /// The incoming value is wrapped without ownership, so the managed wrapper never deletes it. The
  /// override's bool is returned as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };

  /// <summary>
  /// Second putAttr overload, slot 23. The attribute pointer goes through GetRXObject and the value
  /// is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true), new OdRxValue(val, false));
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };

  /// <summary>
  /// Exceptions are translated as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };

  /// <summary>
  /// The comparison result is cast to int to match the signature of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false)));
  }

  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };

  /// <summary>
  /// Wraps the other instance and translates exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
    } 
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };

  /// <summary>
  /// Returns the override's bool directly, with the other instance wrapped by GetRXObject.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false));
  }

  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };

  /// <summary>
  /// Same wrapped-lambda pattern. Returns the raw handle of the key collection built by the
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return ((Func<IntPtr>)(() => {
      try {
        return (OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData())).Handle;
      } catch (OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw;
      }
      catch (Exception ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
        throw;
      }
    }))();
  }

  /// <summary>
  /// The empty array matches only the parameterless getDynamicAttributesKeyData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] { };
}

}
