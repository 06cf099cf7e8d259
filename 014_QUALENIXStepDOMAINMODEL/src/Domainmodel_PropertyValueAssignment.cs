/*
 * Wraps a native property-value-assignment entity in a managed class: each instance holds a
 * pointer to a native object, and each accessor calls the matching DOMAINMODEL_GlobalsPINVOKE
 * entry and then rethrows any error the native side recorded during that call. Instances come from
 * createObject, cast, the parameterless constructor or the pointer constructor. Dispose deletes
 * the native object only when this wrapper owns it. When a managed subclass overrides one of the
 * virtual members, SwigDirectorConnect finds the override by reflection and hands the native
 * object one delegate per overridden member, so native virtual calls reach the override through
 * the SwigDirectorMethod bridges. The overridable wrappers then call an explicit native entry
 * instead, so a base call made from an override does not loop back into it. The reflection checks,
 * swigMethodTypes arrays, delegate types and swigDelegate fields share one index from 0 to 28.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class holds its own copy of the pointer, converted to the base type. It also declares
/// the swigCMemOwn ownership flag that Dispose reads and clears here, since this class does not
/// declare that flag.
/// </summary>
public class Domainmodel_PropertyValueAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer typed as this class, kept separately from the base's upcast copy. Because it is
  /// a HandleRef, the wrapper stays reachable while a native call is using the pointer. Dispose
  /// resets it to IntPtr.Zero, so any accessor called later passes a null pointer to native code.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegate field stays null unless a subclass overrides the member with the same index.
  /// The native object keeps only function pointers to these delegates. Holding them in instance
  /// fields keeps them from being garbage-collected while native code can still call them, for as
  /// long as this wrapper is alive.
  /// </summary>
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_0 swigDelegate0;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_1 swigDelegate1;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_2 swigDelegate2;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_3 swigDelegate3;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_4 swigDelegate4;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_5 swigDelegate5;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_6 swigDelegate6;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_7 swigDelegate7;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_8 swigDelegate8;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_9 swigDelegate9;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_10 swigDelegate10;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_11 swigDelegate11;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_12 swigDelegate12;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_13 swigDelegate13;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_14 swigDelegate14;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_15 swigDelegate15;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_16 swigDelegate16;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_17 swigDelegate17;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_18 swigDelegate18;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_19 swigDelegate19;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_20 swigDelegate20;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_21 swigDelegate21;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_22 swigDelegate22;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_23 swigDelegate23;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_24 swigDelegate24;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_25 swigDelegate25;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_26 swigDelegate26;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_27 swigDelegate27;
  private Domainmodel_PropertyValueAssignment.SwigDelegateDomainmodel_PropertyValueAssignment_28 swigDelegate28;

  private Object locker = new Object();

  /// <summary>
  /// Binds to an existing native object. The base receives the pointer after the upcast call,
  /// because a native object's base-class view can sit at a different address than its derived
  /// view. This class keeps the original pointer in swigCPtr. cMemoryOwn decides whether Dispose
  /// deletes the native object or only drops the pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PropertyValueAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant pointer access: a null wrapper maps to a HandleRef with IntPtr.Zero, so native
  /// functions receive a null pointer instead of the managed call failing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_PropertyValueAssignment obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Holding the lock on the instance means two threads disposing the same wrapper cannot both
  /// reach the delete. base.Dispose runs on every call, including a repeated call that finds the
  /// handle already zero and skips the native part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or was never bound, so nothing native
      // is released on this pass.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete, so a second
        // Dispose cannot free the same object twice even before the handle is reset.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PropertyValueAssignment(swigCPtr);
        }
        // Every wrapper drops the pointer, owning or not, so later calls pass null instead of a
        // possibly freed address.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor; it needs no instance. GetRXObject is called with
  /// false as its second argument here, as in isA and queryX, whereas createObject and cast pass
  /// true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_desc(), false, true);
    // Native errors raised during the call are stored in SWIGPendingException instead of unwinding
    // through native frames. This check rethrows them as managed exceptions before the result is
    // returned. Nearly every wrapper below repeats the same step right after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries. Example: a subclass that overrides isA and calls
  /// base.isA() lands here; reflection finds the override declared in the subclass, so the explicit
  /// entry runs this class's native implementation directly. Through the virtual entry, the call
  /// would go back through swigDelegate1 into the override and recurse. For a plain instance the
  /// check is false and the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_isASwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as isA, keyed to slot 0. protocolClass is passed through
  /// OdRxClass.getCPtr, and the native object wrapped from the returned pointer is handed back.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_queryXSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup for the given entity definition. It has no return value, so the
  /// pending-exception check is its only outcome on failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it, passing true as the second
  /// GetRXObject argument. The model goes in as a handle through OdDAI_Model.getCPtr.
  /// </summary>
  public static Domainmodel_PropertyValueAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PropertyValueAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic native object to this type on the native side and wraps the result the same
  /// way createObject does.
  /// </summary>
  public static Domainmodel_PropertyValueAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PropertyValueAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around a freshly returned native pointer, passing true
  /// as its second constructor argument; nothing is cached between calls. Description, Role and
  /// AssignedTo follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's collection to native code as a bare IntPtr taken from its HandleRef, and
  /// returns nothing. Any result is left in the collection the caller supplied, unlike
  /// classifiedAs, which returns a set object.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native set with false as the second constructor argument, unlike the select
  /// accessors, which pass true. In this class's own constructor that argument is the flag that
  /// lets Dispose delete the native object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same out-collection form as getClassifiedAs, applied to the assigned property values.
  /// </summary>
  public void getAssignedPropertyValues(QUALENIX.Sdai.sdai.OdDAIObjectIds AssignedPropertyValues) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getAssignedPropertyValues(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(AssignedPropertyValues).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with false as the second argument, as classifiedAs does.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId assignedPropertyValues() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_assignedPropertyValues(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a new select wrapper built with true as its second argument, like Id, Description and
  /// Role.
  /// </summary>
  public Domainmodel_PropertyAssignmentSelect AssignedTo() {
    Domainmodel_PropertyAssignmentSelect ret = new Domainmodel_PropertyAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with false as the second argument, so its lifetime follows the
  /// native value rather than this new wrapper object.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getValueAssignmentContext() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getValueAssignmentContext(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id to native code through OdDAIObjectId.getCPtr. Errors surface only through the
  /// pending-exception check, since nothing is returned.
  /// </summary>
  public void setValueAssignmentContext(QUALENIX.Sdai.sdai.OdDAIObjectId ValueAssignmentContext) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_setValueAssignmentContext(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ValueAssignmentContext));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used when managed code creates an instance, including through a subclass. Chaining with true
  /// makes this wrapper the owner, so Dispose deletes the native object. The chained constructor
  /// has already set swigCPtr, which SwigDirectorConnect needs, because it passes that pointer to
  /// director_connect. GetType() inside SwigDirectorConnect returns the most-derived runtime type
  /// even while this base constructor runs, which is how subclass overrides are detected this
  /// early.
  /// </summary>
  public Domainmodel_PropertyValueAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PropertyValueAssignment(), true) {
    // The pending check follows the native construction, which ran inside the chained constructor
    // call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    // Runs after connection, so the delegates passed to this call are already set in the
    // swigDelegate fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager theMemoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currentTransaction = theMemoryManager.GetCurrentTransaction();

  }

  /// <summary>
  /// Reads an attribute by name through the explicit or virtual native entry, keyed to slot 17. The
  /// result is wrapped in a new OdRxValue built with false as its second argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getAttrSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, keyed to slot 16. The entity definition is wrapped with false as
  /// the second GetRXObject argument.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getInstanceTypeSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native success flag unchanged. Slot 22 is the
  /// string-keyed overload; slot 23 covers the overload that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_putAttrSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native bool result returned as is. Slot 18 matches only the string overload, so overriding the
  /// attribute-object overload does not change which entry this wrapper picks.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_testAttrSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as an if/else because the call returns nothing; otherwise it follows the same
  /// explicit-versus-virtual rule as the others.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_unsetAttrSwigExplicitDomainmodel_PropertyValueAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a bare pointer, so a class name can be read without building a wrapper first.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model, backed by a separate native entry. The result is wrapped with true,
  /// as in createObject(model).
  /// </summary>
  public static Domainmodel_PropertyValueAssignment createObject() {
    Domainmodel_PropertyValueAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PropertyValueAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every check pairs a member name with the parameter-type array of the same index. Overloaded
  /// names such as isInstanceOf, isKindOf, testAttr and putAttr therefore get one slot per
  /// overload. Example: a subclass that overrides only getAttr(string) leaves every field null
  /// except swigDelegate17. All 29 fields go to native code in one call; the null ones mean the
  /// native object keeps using its own implementation for those members.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PropertyValueAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PropertyValueAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PropertyValueAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PropertyValueAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PropertyValueAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PropertyValueAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PropertyValueAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PropertyValueAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PropertyValueAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PropertyValueAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PropertyValueAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PropertyValueAssignment_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 separate the string-named overload from the entity-definition overload,
    // through swigMethodTypes12 and swigMethodTypes13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PropertyValueAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PropertyValueAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PropertyValueAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PropertyValueAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PropertyValueAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PropertyValueAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PropertyValueAssignment_18(SwigDirectorMethodtestAttr);
    // Second testAttr slot: it matches the overload that takes an OdDAI_Attribute, which is not
    // declared in this class, so reflection finds it on the base or on a subclass.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PropertyValueAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PropertyValueAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PropertyValueAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PropertyValueAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PropertyValueAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PropertyValueAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PropertyValueAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PropertyValueAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PropertyValueAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PropertyValueAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Registration is one call with every slot at once. Slots whose field is null carry no
    // callback to the native object.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PropertyValueAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the exact overload by name and parameter types, searching public and non-public
  /// instance methods, so protected overrides are found too. IsSubclassOf is strict. Example: for a
  /// plain instance, isA is declared on this class, so the result is false. For class MyPva that
  /// derives from this one and overrides isA, the declaring type is MyPva, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PropertyValueAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native code: the raw pointer is wrapped with false, false before the possibly
  /// overridden queryX runs. The result's handle is then returned as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return ret;
  }

  /// <summary>
  /// Hands the descriptor chosen by the override back to native code as a raw pointer. There is no
  /// argument to convert.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
    return ret;
  }

  /// <summary>
  /// Void bridges keep every managed exception from escaping into the native caller. The catches
  /// are tried in order: OdEdEmptyInput, then OdEdOtherInput, then any other OdError. Each is
  /// passed to throw_native_OdError. Anything else goes to throw_native_exception_string as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match delegate type 3, which native code expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)this.drawableType();
    return ret;
  }

  /// <summary>
  /// Plain value bridge: the bool goes back to the native caller without conversion or exception
  /// handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    bool ret = this.isPersistent();
    return ret;
  }

  /// <summary>
  /// Value-returning form of the exception bridge. The lambda has to end every path with a return
  /// or a throw, so each catch forwards the error to native code and then rethrows. The id's handle
  /// is returned only on success.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
	global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef rethandle = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id()); return rethandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })());
    return ret;
  }

  /// <summary>
  /// Same catch sequence as copyFrom. The native graphics-cache pointer is wrapped with false,
  /// false before the override runs.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of whatever cache object the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    global::System.IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
    return ret;
  }

  /// <summary>
  /// Bridges the native draw call: arg0 is wrapped as an OdGiViewportDraw and handed to the
  /// override, with the same catch sequence as the other void bridges.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flag bits from the override are returned unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    uint ret = this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// No argument conversion is needed; the flags pass straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = this.subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// The owning model is returned as a bare pointer taken from OdDAI_Model.getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
    return ret;
  }

  /// <summary>
  /// Name-based check, matched to slot 12 by swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = this.isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Definition-based check, matched to slot 13. The native pointer is wrapped as an OdDAI_Entity
  /// first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Name-based isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = this.isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Definition-based isKindOf, slot 15; it wraps the pointer the same way as the isInstanceOf
  /// bridge.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    bool ret = this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the entity definition chosen by the override as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    global::System.IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
    return ret;
  }

  /// <summary>
  /// Same lambda form as the id bridge. The OdRxValue produced by the override is returned as its
  /// raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
	global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef rethandle = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName)); return rethandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })());
    return ret;
  }

  /// <summary>
  /// The string-keyed check goes straight to testAttr with no conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = this.testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Unlike most bridges, this one passes true as the second GetRXObject argument when wrapping the
  /// attribute pointer; putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    bool ret = this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Void bridge with no arguments; it exists only to route the call into the override with the
  /// usual exception forwarding.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts, for the reset direction.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped in a new OdRxValue with false as its second argument, as getAttr
  /// does for returned values. The override's bool goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    bool ret = this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// The explicit-attribute overload wraps the attribute with true, false and the value with false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    bool ret = this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Void bridge for removing a named attribute, with the same catch sequence as the other void
  /// bridges.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Comparison result cast to int, matching delegate type 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    int ret = (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Copies from another application instance passed as a raw pointer, with the usual exception
  /// forwarding.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Early-copy hook. Its bool result is returned unchanged, and it has no exception forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    bool ret = this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Same lambda form as getAttr and id. The key collection produced by the override leaves as a
  /// raw handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
	global::System.IntPtr ret = (new System.Func<global::System.IntPtr>(() => { try { global::System.Runtime.InteropServices.HandleRef rethandle = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()); return rethandle.Handle; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e; } })());
    return ret;
  }

  // Method type information for dynamic detection
  private static readonly System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Static readonly arrays are initialised before any instance constructor runs, so
  /// SwigDirectorConnect can use them even though they appear later in the class. An empty array
  /// selects the parameterless overload of the named member.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static readonly System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static readonly System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static readonly System.Type[] swigMethodTypes9 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static readonly System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes11 = new System.Type[] {  };
  /// <summary>
  /// Arrays 12 and 13 differ only in parameter type, which is what lets GetMethod tell the two
  /// isInstanceOf overloads apart.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static readonly System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static readonly System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static readonly System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static readonly System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static readonly System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static readonly System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static readonly System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes21 = new System.Type[] {  };
  /// <summary>
  /// Arrays 22 and 23 separate putAttr by name string from putAttr by OdDAI_ExplicitAttribute; both
  /// take an OdRxValue as the second parameter.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static readonly System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static readonly System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static readonly System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static readonly System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Native-facing delegate signatures: native objects travel as IntPtr, names as string and enums
  /// as int. Delegate type n is paired with swigDelegate n and swigMethodTypes n.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_1();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_2(global::System.IntPtr pSource);
  /// <summary>
  /// int rather than the enum type, because SwigDirectorMethoddrawableType casts before returning.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_PropertyValueAssignment_3();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_5();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_7();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PropertyValueAssignment_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PropertyValueAssignment_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_11();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_20();
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_21();
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_24(string explicitAttrName);
  /// <summary>
  /// int to match the cast result of SwigDirectorMethodcomparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_PropertyValueAssignment_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PropertyValueAssignment_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PropertyValueAssignment_27(global::System.IntPtr otherInstance);
  /// <summary>
  /// Last slot; it returns the dynamic attribute key collection as a raw pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_PropertyValueAssignment_28();
}
}
