/*
 * Holds a pointer to a native object and exposes it to managed callers, and it lets managed
 * subclasses override the object's virtual methods. Each public method forwards to
 * DOMAINMODEL_GlobalsPINVOKE with the stored pointer, then rethrows any exception the native side
 * left pending. Calls also run the other way. The default constructor calls SwigDirectorConnect,
 * which uses reflection to find the methods a subclass overrides, builds a delegate for each one
 * and passes all 29 slots to the native object. Native code then calls the private
 * SwigDirectorMethod handlers, which wrap raw pointers, run the managed override and turn managed
 * exceptions into native errors. Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Two pointers are in play. The base class keeps its own pointer, produced by the upcast call in
/// the constructor, while this class keeps the pointer to the derived native type for its own entry
/// points.
/// </summary>
public class Domainmodel_AssignmentObjectRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable until each platform-invoke call that receives it has
  /// returned. Dispose resets it to a zero handle, and getCPtr returns that value afterwards.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssignmentObjectRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssignmentObjectRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The object is locked so that two Dispose calls on the same instance cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owning flag is cleared before the native delete. A later Dispose therefore finds it
        // false and cannot free the same native object twice, and a wrapper that never owned the
        // object only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssignmentObjectRelationship(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so no later call here can reach
        // a native object that may already be gone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base always runs its own cleanup for the upcast pointer, including when this level had
      // nothing left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This returns the native class descriptor shared by every instance of this type. The second
  /// argument to GetRXObject is false here, as in isA, whereas createObject and cast pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_desc(), false, true);
    // Native errors are not thrown across the boundary; they are left pending. Every call in this
    // class checks the pending slot straight after the native call and before using its result, so
    // the error surfaces here as a managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass declares its own isA, this calls the explicit native entry point,
    // which runs this class's native implementation without virtual dispatch. Without that choice,
    // a subclass override that calls base.isA() would be routed by the native side back into the
    // same override and recurse.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_isASwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The same explicit-versus-virtual choice as isA applies here. The protocol class travels as a
    // raw pointer, and a null argument becomes a zero pointer.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_queryXSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new, so the call that runs depends on the static type the caller names
  /// and not on any instance. The entity definition is passed to the native side for set-up.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static new Domainmodel_AssignmentObjectRelationship createObject(OdDAI_Model model) {
    // This overload creates the native instance inside the given model; the parameterless overload
    // further down uses a different native entry point. The second GetRXObject argument is true
    // here, unlike in desc and isA.
    Domainmodel_AssignmentObjectRelationship ret = Helpers.GetRXObject<Domainmodel_AssignmentObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_AssignmentObjectRelationship cast(OdRxObject pObj) {
    // The result depends entirely on the native cast routine, which receives the raw pointer of
    // pObj. A null pObj is sent as a zero pointer.
    Domainmodel_AssignmentObjectRelationship ret = Helpers.GetRXObject<Domainmodel_AssignmentObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // The select wrapper is built with ownership true, so disposing it releases the native value
    // returned for this call. Each call returns a new wrapper.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This fills the collection the caller supplies instead of returning a new one. The raw handle
  /// is extracted, so the HandleRef does not keep ClassifiedAs alive during the call; the caller
  /// must hold its own reference to it.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Unlike Id and Description, the set wrapper is created with ownership false, so disposing it
    // leaves the native set in place. It must not be used after this object's native instance is
    // deleted.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    // An owning wrapper, built the same way as in Id and Description.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssignmentObjectSelect Relating() {
    // Relating and Related differ only in the native accessor they call. Both return an owning
    // select wrapper of the same type.
    Domainmodel_AssignmentObjectSelect ret = new Domainmodel_AssignmentObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_Relating(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_AssignmentObjectSelect Related() {
    Domainmodel_AssignmentObjectSelect ret = new Domainmodel_AssignmentObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_Related(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first, through the this(...) chain, so swigCPtr is valid before
  /// the director wiring below passes it to native code. The wrapper owns that object.
  /// </summary>
  public Domainmodel_AssignmentObjectRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssignmentObjectRelationship(), true) {
    // The pending check runs before any delegate is connected, so a failed native construction
    // throws before callbacks can reach a half-built object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This must run in the constructor, after the pointer exists. Until it runs, native virtual
    // calls use the native implementations even if a subclass overrides them.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // This uses the same explicit-versus-virtual choice as isA. The returned value wrapper is not
    // owned (false), so it refers to storage kept by the native side.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getAttrSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // This follows the same override test as isA and wraps the returned entity definition without
    // owning it.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getInstanceTypeSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The override test uses the string overload's type list (22). The other putAttr overload is
    // detected separately through list 23.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_putAttrSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // The override check matches only the string signature (18); the OdDAI_Attribute overload has
    // its own list (19) and its own callback.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_testAttrSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch rule as the other virtual wrappers, written with if/else because there is no
    // result to assign.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_unsetAttrSwigExplicitDomainmodel_AssignmentObjectRelationship(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This takes a raw pointer rather than a wrapper, so it can query a native object before any
  /// managed wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Domainmodel_AssignmentObjectRelationship createObject() {
    // This overload creates the instance with no model argument and gives the wrapper the same
    // flags as the model overload.
    Domainmodel_AssignmentObjectRelationship ret = Helpers.GetRXObject<Domainmodel_AssignmentObjectRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slot N here matches swigMethodTypesN and delegate type N. Renumbering one without the others
  /// would attach a callback to the wrong native method.
  /// </summary>
  private void SwigDirectorConnect() {
    // A delegate is created only for methods a subclass actually declares. Slots left null are
    // passed to native code as null, and native calls for them stay in native code.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_11(SwigDirectorMethodowningModel);
    // Overloads share a name but not a type list, so overriding isInstanceOf(string) wires slot 12
    // while slot 13 stays null unless the OdDAI_Entity overload is also overridden.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssignmentObjectRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 slots, 0 through 28, are passed in one call. The delegates stay in instance fields,
    // which keeps them reachable for as long as this wrapper lives. Native code may call them at
    // any time, so they cannot be locals.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssignmentObjectRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The exact parameter types are required, so an overload with a different signature is not
    // matched. Non-public members are included, so overrides declared protected are found too.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. On a plain instance of this class the method is
    // declared here or in a base, so the result is false. For a subclass Foo that overrides isA,
    // DeclaringType is Foo and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssignmentObjectRelationship));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native protocol-class pointer is wrapped without ownership, the virtual queryX runs
    // (normally the override, since this slot is only wired when one exists) and the raw handle of
    // the result goes back to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks must not let a managed exception unwind through native frames, so every
  /// exception is caught and reported to native code instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // A non-OdError exception reaches native code only as its ToString text; its type is not
      // passed across.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is converted to int because the native callback expects a plain
  /// integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error to native code and then rethrow, so every path
  /// either returns a handle or throws, and no made-up return value is needed.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// The graphics cache pointer is wrapped without ownership before it is passed to the override,
  /// so the managed wrapper does not release the native cache.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped without ownership for the duration of the call, and the
  /// flags come back unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The model returned by the override is reduced to its raw handle, because the native side
  /// receives only a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overloads receive the name already marshalled by platform invoke; the pointer overloads
  /// wrap an OdDAI_Entity first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// The value's handle is returned to native code, so the OdRxValue returned by the override has
  /// to stay valid after this method returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike most callbacks here, this passes true as the second GetRXObject argument when
    // wrapping the attribute, the same as the putAttr overload that takes an
    // OdDAI_ExplicitAttribute.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped without ownership, so the override sees the native value without
  /// taking it over.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Both pointers are wrapped before the OdDAI_ExplicitAttribute overload of putAttr runs; the
    // attribute uses the flag true, the value ownership false.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side, so its numeric values must match the
  /// native definition of the same result.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool result passes straight back. There is no exception handling here, in contrast to
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The key collection returned by the override is handed back as a raw pointer, so native code
  /// relies on that object outliving this call.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature: pointers as IntPtr, names as string,
  /// enums as int or uint.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_1();
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssignmentObjectRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_5();
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_7();
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssignmentObjectRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssignmentObjectRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_20();
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssignmentObjectRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssignmentObjectRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssignmentObjectRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssignmentObjectRelationship_28();

  /// <summary>
  /// These fields keep the delegates reachable after they are handed to native code. A slot for a
  /// method that is not overridden stays null.
  /// </summary>
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssignmentObjectRelationship_28 swigDelegate28;

  /// <summary>
  /// These are the parameter lists used to match overrides exactly. Each index pairs with the
  /// delegate type and slot of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of a method.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Two-element lists follow parameter order, so putAttr(string, OdRxValue) is matched here and
  /// the OdDAI_ExplicitAttribute form by list 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
