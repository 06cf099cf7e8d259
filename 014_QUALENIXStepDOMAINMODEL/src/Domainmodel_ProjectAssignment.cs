/*
 * Wraps one native domain-model entity instance so managed code can create it, read its Id,
 * Description, Role, ClassifiedAs and AssignedTo attributes, get and set its assigned project id,
 * and subclass it in C#. Ordinary calls pass the stored pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry point and then rethrow any error the native side left pending. When a C# subclass
 * overrides a native virtual method, SwigDerivedClassHasMethod detects it by reflection;
 * SwigDirectorConnect then hands native code a delegate for that method, and the
 * SwigDirectorMethod callbacks wrap native pointers, run the override and pass exceptions back
 * through native throw helpers. The same check sends calls made from inside an override to an
 * explicit native entry point. Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Each instance holds two views of one native object: the base class keeps the upcast pointer,
/// while swigCPtr keeps it as this type so the entry points below receive the exact type they
/// expect. Every overridable method has two native entry points, a plain one and an explicit one,
/// and SwigDerivedClassHasMethod picks between them on each call.
/// </summary>
public class Domainmodel_ProjectAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this wrapper. It is IntPtr.Zero after Dispose, and getCPtr hands it out so
  /// other wrappers can pass this object into native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback delegate per overridable native method, numbered like swigMethodTypes0..28 and
  /// the delegate types at the end. A field stays null unless the runtime subclass overrides that
  /// method. Holding the delegates in fields keeps them reachable for as long as this wrapper
  /// lives, because native code receives only the function pointers marshalled in
  /// SwigDirectorConnect.
  /// </summary>
  private SwigDelegateDomainmodel_ProjectAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_ProjectAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_ProjectAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_ProjectAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_ProjectAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_ProjectAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_ProjectAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_ProjectAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_ProjectAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_ProjectAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_ProjectAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_ProjectAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_ProjectAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_ProjectAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_ProjectAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_ProjectAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_ProjectAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_ProjectAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_ProjectAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_ProjectAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_ProjectAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_ProjectAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_ProjectAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_ProjectAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_ProjectAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_ProjectAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_ProjectAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_ProjectAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_ProjectAssignment_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The upcast entry point converts the pointer before the base
  /// constructor gets it, because the base wrapper must address the base part of the object; this
  /// class keeps the original. With cMemoryOwn true, Dispose deletes the native object; with false,
  /// it is left to whoever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ProjectAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native call can receive a null pointer. Otherwise
  /// the stored handle is returned, and that handle is zero once the object has been disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ProjectAssignment obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The ownership flag is cleared before the delete call,
  /// so a repeated Dispose finds either a zero handle or a cleared flag and deletes nothing. The
  /// handle is zeroed for non-owning wrappers too, so later calls pass a null pointer instead of a
  /// stale one. The base wrapper is disposed last, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ProjectAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type. It hides the base version with new, so each level
  /// of the hierarchy reports its own descriptor. An error raised during the native call is left in
  /// the pending-exception slot, and the check right after the call rethrows it in managed code;
  /// every native call in this class repeats that check.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_desc(),false,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the native entry point by whether the runtime type overrides isA. A plain instance uses
  /// the normal virtual call. In a subclass that overrides isA, this body is reached only when the
  /// override calls base.isA(), so the explicit entry point runs the native base implementation
  /// directly; the virtual one would dispatch back into the override and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_isASwigExplicitDomainmodel_ProjectAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_isA(swigCPtr)),false,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the single-OdRxClass signature in
  /// swigMethodTypes0. The native result is wrapped as a plain OdRxObject, not as a more specific
  /// type.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_queryXSwigExplicitDomainmodel_ProjectAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))),false,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that hands an entity definition to the native side for this type. It reads and
  /// writes no instance state, so no instance is needed to call it.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model and returns its wrapper. It hides the base
  /// factory, so callers get this type without a cast; the parameterless overload further down
  /// creates one without a model.
  /// </summary>
  public new static Domainmodel_ProjectAssignment createObject(OdDAI_Model model) {
    Domainmodel_ProjectAssignment ret = Helpers.GetRXObject<Domainmodel_ProjectAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)),true,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native cast of any OdRxObject to this type. Whatever the native cast yields for an object of
  /// another type is passed unchanged to GetRXObject.
  /// </summary>
  public new static Domainmodel_ProjectAssignment cast(OdRxObject pObj) {
    Domainmodel_ProjectAssignment ret = Helpers.GetRXObject<Domainmodel_ProjectAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_cast(OdRxObject.getCPtr(pObj)),true,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the Id attribute. The select wrapper is built with ownership true, the same convention
  /// this class's own constructor uses for cMemoryOwn, so the returned wrapper is in charge of the
  /// native value; Description, Role and AssignedTo follow the same rule.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads Description as a select wrapper; ownership is handled as in Id.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's collection with the ClassifiedAs ids instead of returning a new one. Only
  /// the collection's raw pointer is passed, so the caller must create the collection first and
  /// must not dispose it before the call returns.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the ClassifiedAs data as a set wrapper built with ownership false, so disposing the
  /// wrapper does not free the native set. Use getClassifiedAs when the caller wants to own the
  /// collection.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads Role as a select wrapper; ownership is handled as in Id.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the assigned project id. The wrapper is built with ownership false, so disposing it
  /// leaves the native id alone.
  /// </summary>
  public OdDAIObjectId getAssignedProject() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getAssignedProject(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a new assigned project id, which getAssignedProject then reads back.
  /// </summary>
  public void setAssignedProject(OdDAIObjectId AssignedProject) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_setAssignedProject(swigCPtr, OdDAIObjectId.getCPtr(AssignedProject));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads AssignedTo as a select wrapper; ownership is handled as in Id.
  /// </summary>
  public Domainmodel_ProjectAssignmentSelect AssignedTo() {
    Domainmodel_ProjectAssignmentSelect ret = new Domainmodel_ProjectAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless constructor for managed use and for subclassing. Order matters: the chained
  /// constructor must create the native object and store its handle before SwigDirectorConnect
  /// registers callbacks against swigCPtr. A pending native error is rethrown before connecting, so
  /// no callbacks are attached after a failed creation. The instance is then registered with
  /// DelegateHolder under this type.
  /// </summary>
  public Domainmodel_ProjectAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ProjectAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ProjectAssignment>(this);
    MemoryManager memory_manager = MemoryManager.GetMemoryManager();
    MemoryTransaction mg = memory_manager.GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on a single string parameter. The
  /// returned OdRxValue is built with ownership false, so it does not own its native value.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getAttrSwigExplicitDomainmodel_ProjectAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type. The override choice works
  /// as in isA, for the parameterless signature.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getInstanceTypeSwigExplicitDomainmodel_ProjectAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getInstanceType(swigCPtr)),false,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native success flag. The override test matches the
  /// (string, OdRxValue) signature only, so overriding the putAttr that takes an
  /// OdDAI_ExplicitAttribute does not change which entry point this call uses.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_putAttrSwigExplicitDomainmodel_ProjectAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. Only the string overload is tested for an override
  /// here, not the one taking an OdDAI_Attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_testAttrSwigExplicitDomainmodel_ProjectAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute. It makes the same explicit-or-virtual choice as the other
  /// overridable methods, written as if/else because nothing is returned.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_unsetAttrSwigExplicitDomainmodel_ProjectAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object behind a raw pointer. It takes a bare
  /// pointer, so no wrapper is needed to call it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model; the overload above takes an OdDAI_Model.
  /// </summary>
  public new static Domainmodel_ProjectAssignment createObject() {
    Domainmodel_ProjectAssignment ret = Helpers.GetRXObject<Domainmodel_ProjectAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_createObject__SWIG_1(),true,true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table handed to native code. Each of the 29 slots gets a delegate only
  /// when the runtime type overrides the matching method, and the rest are passed as null. For
  /// example, a subclass that overrides only isA and getAttr fills swigDelegate1 and swigDelegate17
  /// and leaves the other 27 null. The two isInstanceOf, isKindOf, testAttr and putAttr overloads
  /// are told apart by their parameter arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ProjectAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ProjectAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ProjectAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ProjectAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ProjectAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ProjectAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ProjectAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ProjectAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ProjectAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ProjectAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ProjectAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ProjectAssignment_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ProjectAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ProjectAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ProjectAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ProjectAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ProjectAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ProjectAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ProjectAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ProjectAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ProjectAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ProjectAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ProjectAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ProjectAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ProjectAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ProjectAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ProjectAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ProjectAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ProjectAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 delegates go to native code in one call, in index order. The native side receives
    // them by position, so adding or reordering a slot means changing this argument list to match.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ProjectAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether a method was overridden below this class. Reflection looks the method up on
  /// the runtime type by name and exact parameter types, public or non-public, instance only.
  /// IsSubclassOf is false for the type itself, so the result is true only when the declaring type
  /// lies strictly below this class. Example: for a class MyAssignment that overrides isA,
  /// DeclaringType is MyAssignment and the result is true. For a plain instance, or a subclass that
  /// leaves isA alone, the declaring type is this class or a base, and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ProjectAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The callbacks from here on run when native code calls an overridden method. Each one wraps its
  /// native pointer arguments, calls the method through normal virtual dispatch so the subclass
  /// override runs, and returns results as raw handles. This one returns the pointer of the object
  /// that queryX yields.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass,false,false))).Handle;
  }

  /// <summary>
  /// Returns the pointer of the descriptor that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The cast to OdRxObject does not change which copyFrom runs; virtual dispatch still reaches the
  /// override. Exceptions go to a native throw helper instead of propagating through the native
  /// caller. The two input-error types and OdError go to throw_native_OdError, and any other
  /// exception goes to throw_native_exception_string as text. Catch clauses are tried in order, so
  /// the first match wins; the other void callbacks repeat this pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      ((OdRxObject)this).copyFrom(Helpers.GetRXObject<OdRxObject>(pSource,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is passed to native code as its integer value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Forwards the override's result unchanged. Unlike copyFrom, it has no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value and handle exceptions wrap their body in a Func so that each
  /// catch can end with throw e. The helpers are void calls, and a value-returning body must return
  /// or throw on every path. The lambda is invoked at once, so the result is the handle of the id
  /// the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the override; errors are forwarded as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the pointer of the cache that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this without a cast; it is still a virtual call. Errors are forwarded
  /// as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Flags come back as uint, matching the unsigned return type of delegate 9, as in
  /// subRegenSupportFlags below.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd,false,false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the pointer of the model that the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, matched through swigMethodTypes12. Its string signature separates it from
  /// the entity overload below when SwigDirectorConnect fills the slots.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-based overload of isInstanceOf; the native entity pointer is wrapped first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// isKindOf by name, paired with the entity overload below in the same way as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef,false,false));
  }

  /// <summary>
  /// Returns the pointer of the entity definition that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as id. The override's value is returned as a raw
  /// handle, and any exception first goes to the native throw helper.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Name-based testAttr, the overload matched by swigMethodTypes18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, matched by swigMethodTypes19. Its first GetRXObject flag is true,
  /// unlike most callbacks here, which matches the putAttr overload that takes an explicit
  /// attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute,true,false));
  }

  /// <summary>
  /// Forwards to the override; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error forwarding.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped with ownership false, so the wrapper handed to the override does not free
  /// the native value when it is disposed.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Works like the string overload, except the attribute arrives as a native pointer and is
  /// wrapped as an OdDAI_ExplicitAttribute first.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((OdDAI_ApplicationInstance)this).putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr,true,false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the unsetAttr override; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is converted to int for the native caller, matching delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it; errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged. Unlike copyFromLateImpl, it has no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance,false,false));
  }

  /// <summary>
  /// Uses the same Func-and-rethrow pattern as id and returns the pointer of the key collection the
  /// override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one per callback slot with the same
  /// index. An empty array matches only the parameterless overload, such as swigMethodTypes1 for
  /// isA(). If an overridable signature changes, the matching array must change with it, or the
  /// lookup targets a different overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// Callback signatures as native code sees them: object pointers are IntPtr, enums int, flag sets
  /// uint and names string. The suffix is the slot index, and the list is sorted by the suffix as
  /// text, so 10 follows 1.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_1();
  public delegate uint SwigDelegateDomainmodel_ProjectAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_11();
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_20();
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_21();
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ProjectAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_28();
  public delegate int SwigDelegateDomainmodel_ProjectAssignment_3();
  public delegate bool SwigDelegateDomainmodel_ProjectAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_5();
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ProjectAssignment_7();
  public delegate void SwigDelegateDomainmodel_ProjectAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ProjectAssignment_9(IntPtr vd);

}
}
