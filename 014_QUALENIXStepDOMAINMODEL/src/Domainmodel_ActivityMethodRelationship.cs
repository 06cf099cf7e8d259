/*
 * Wraps one native domain-model relationship object so managed code can create, cast, read and
 * modify it, and lets managed subclasses override its virtual methods. Each public call passes the
 * stored native pointer to a DOMAINMODEL_GlobalsPINVOKE entry, then rethrows any exception the
 * native side left pending. When an instance is built from managed code, SwigDirectorConnect uses
 * reflection to find which virtual methods the runtime type overrides. It registers one delegate
 * for each of them with the native object, so native callers reach the managed override through
 * the matching SwigDirectorMethod bridge. The overridable wrappers use the same reflection test to
 * choose between the plain and the explicit native entry, and Dispose deletes the native object
 * only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Keeps two views of one native object: the base class receives the pointer converted by the
/// upcast entry, while this class keeps the pointer exactly as given, in swigCPtr.
/// </summary>
public class Domainmodel_ActivityMethodRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's own view of the object. Dispose resets it to IntPtr.Zero,
  /// after which instance methods pass a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer. The upcast entry is called before the base constructor runs,
  /// because in native code with multiple inheritance the base view's address can differ from this
  /// class's address. A cMemoryOwn of true makes Dispose delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ActivityMethodRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for a null argument, so a missing object reaches native code as
  /// IntPtr.Zero instead of causing a null dereference here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ActivityMethodRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads cannot both pass the zero check and delete
  /// the same native object. Ownership is cleared before the delete and the handle is zeroed after
  /// it, so a second call skips the delete; base.Dispose still runs on every call to release the
  /// base view.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ActivityMethodRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance or
  /// touching swigCPtr.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_desc(), false, true);
    // Errors raised during a native call are left pending instead of being thrown across the
    // boundary. This check turns such an error into a managed exception right after the call,
    // before a possibly invalid result is returned, and the same check follows every native call
    // in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its override may call this base version. The explicit native
  /// entry is chosen in that case, so native code runs its own implementation instead of
  /// dispatching through the registered delegate back into the override, which would recurse. For a
  /// plain instance the ordinary virtual entry is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_isASwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch rule as isA. The protocol class reaches native code only as its handle,
  /// and the result comes back as a new wrapper.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_queryXSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the handle of the given entity definition to this type's native initializer and
  /// returns nothing, so success shows only as the absence of an exception.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance in the given model. It differs from the parameterless overload only in
  /// which native entry it calls, and it passes true as the second flag to GetRXObject, where desc
  /// and isA pass false.
  /// </summary>
  public static Domainmodel_ActivityMethodRelationship createObject(OdDAI_Model model) {
    Domainmodel_ActivityMethodRelationship ret = Helpers.GetRXObject<Domainmodel_ActivityMethodRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast is done by the native entry rather than by a managed type check, so a wrapper created
  /// as a general OdRxObject can still be turned into this type when the native object really is
  /// one.
  /// </summary>
  public static Domainmodel_ActivityMethodRelationship cast(OdRxObject pObj) {
    Domainmodel_ActivityMethodRelationship ret = Helpers.GetRXObject<Domainmodel_ActivityMethodRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the value native code returns, so repeated calls
  /// give distinct wrapper objects that should not be compared by reference.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same way as Id, with a descriptor select in place of the identifier select.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the raw handle of the caller's collection is passed in, so the results go
  /// into that collection, and the caller must create it before the call.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns the set as a new wrapper. It passes false as that
  /// wrapper's second argument, where Id and Description pass true.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as Id, returning a new class-select wrapper on each call.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new OdDAIObjectId wrapper for the relating side, which setRelating replaces.
  /// getRelated and setRelated form the matching pair for the related side.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's handle crosses to native code. The managed Relating wrapper is not stored here.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The steps run in a fixed order. First the native object is created and owned by this wrapper,
  /// and pending errors are checked before any delegate exists. Only then does SwigDirectorConnect
  /// register overrides against a valid swigCPtr. DelegateHolder receives this instance only after
  /// the delegate fields have been filled.
  /// </summary>
  public Domainmodel_ActivityMethodRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ActivityMethodRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ActivityMethodRelationship>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, using the same explicit-versus-plain dispatch as isA. The value
  /// comes back in a new OdRxValue wrapper on each call.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getAttrSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the isA dispatch rule.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getInstanceTypeSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the named attribute and returns native code's success flag. The value crosses by
  /// handle, so native code reads the caller's OdRxValue directly.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_putAttrSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks whether the named attribute is set, using the same dispatch rule as the other overridable
  /// wrappers.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_testAttrSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because unsetAttr returns nothing, the choice between the explicit and plain entry is an
  /// if/else statement rather than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_unsetAttrSwigExplicitDomainmodel_ActivityMethodRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer instead of swigCPtr, so it can be called with any native
  /// pointer and no instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject. It makes an instance through a different native entry
  /// but handles the result and errors the same way.
  /// </summary>
  public static Domainmodel_ActivityMethodRelationship createObject() {
    Domainmodel_ActivityMethodRelationship ret = Helpers.GetRXObject<Domainmodel_ActivityMethodRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each virtual method that the runtime type overrides. All 29 slots,
  /// including the ones left null, are then handed to native code in index order, and a null slot
  /// leaves that method to native code's own implementation. For example, a subclass that overrides
  /// only isA gets swigDelegate1 set and 28 null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ActivityMethodRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ActivityMethodRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ActivityMethodRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ActivityMethodRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ActivityMethodRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ActivityMethodRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ActivityMethodRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ActivityMethodRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ActivityMethodRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ActivityMethodRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ActivityMethodRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ActivityMethodRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. swigMethodTypes12 and 13 tell them apart by parameter type,
    // so each overload gets its own slot and its own bridge.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ActivityMethodRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ActivityMethodRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way, by string name or by entity definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ActivityMethodRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ActivityMethodRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ActivityMethodRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ActivityMethodRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ActivityMethodRelationship_18(SwigDirectorMethodtestAttr);
    // testAttr is split the same way: slot 18 takes the name string and slot 19 takes an
    // OdDAI_Attribute.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ActivityMethodRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ActivityMethodRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ActivityMethodRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ActivityMethodRelationship_22(SwigDirectorMethodputAttr);
    // putAttr is split the same way: slot 22 takes a name and slot 23 takes an explicit-attribute
    // object.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ActivityMethodRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ActivityMethodRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ActivityMethodRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ActivityMethodRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ActivityMethodRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ActivityMethodRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegate order must match the parameter order of the native connect entry. Swapping two
    // arguments would send native calls to the wrong bridge.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up, on the runtime type, a public or non-public instance method with exactly this name
  /// and these parameter types, so overloads that differ only by parameter are told apart.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a method declared in this class or in an
    // ancestor counts as not overridden. For example, for a plain instance isA resolves to this
    // class and the test gives false; for a subclass that overrides isA, the declaring type is the
    // subclass and the test gives true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ActivityMethodRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native calls to an overridden queryX land here. The bridge wraps the raw pointer, calls the
  /// virtual method and returns the raw handle of the result. There is no try block, so an
  /// exception is not passed through the native-error helpers.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor produced by the managed isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Bridges that return nothing catch every exception and forward it: OdError types go to
  /// throw_native_OdError, and anything else goes to throw_native_exception_string as text. The
  /// first matching catch clause wins, so the two specific input errors are tested before the
  /// general OdError and Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result to int, the form the native callback returns.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through the OdGiDrawable view of this object and returns the flag
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// After forwarding an error, each catch rethrows, because a body that returns IntPtr cannot end
  /// without either a value or a throw. The rethrow is reached only if the forwarding helper
  /// returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try {
      IntPtr instCPtr = OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
      return instCPtr;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }
    )();
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom bridge, after wrapping the cache pointer.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache produced by the managed gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport pointer and forwards errors the same way as the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the uint flags unchanged, with no error forwarding.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the support flags unchanged, with no error forwarding.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the raw handle of the
  /// model.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Overload that takes a name string; the next bridge takes an entity-definition pointer and
  /// wraps it first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf bridges mirror the isInstanceOf pair: one takes a name, the other a wrapped
  /// entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition produced by the managed getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same catch-and-rethrow pattern as the id bridge. The attribute name arrives as a
  /// managed string, and the result leaves as the value's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
    try {
      IntPtr instCPtr = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      return instCPtr;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }
    )();
  }

  /// <summary>
  /// Passes the name straight through and returns the flag with no error forwarding.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as its second flag, unlike the other bridges here, which
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom bridge. The method takes no arguments, so nothing
  /// needs to be wrapped.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Forwards errors the same way as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue before calling the virtual putAttr, and
  /// passes the boolean result back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both the explicit-attribute pointer and the value pointer before dispatching to the
  /// putAttr overload that takes an attribute object.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards errors the same way as the copyFrom bridge, after calling the virtual unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casts the comparison result to int for the native callback. There is no error forwarding.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards errors the same way as the copyFrom bridge.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns its boolean result without error forwarding.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same catch-and-rethrow pattern as the id bridge, returning the raw handle of the
  /// key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
    try {
      IntPtr instCPtr = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      return instCPtr;
    }
    catch(OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    } }
    )();
  }

  /// <summary>
  /// These are the native callback signatures: objects cross as IntPtr, names as string, and enum
  /// results as int or uint. Delegate type N pairs with swigMethodTypesN and with slot N of
  /// director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_1();
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ActivityMethodRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_5();
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_7();
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ActivityMethodRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ActivityMethodRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_20();
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ActivityMethodRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ActivityMethodRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodRelationship_28();

  /// <summary>
  /// These fields hold the delegates handed to native code. Storing them here keeps them reachable
  /// for the life of this wrapper, because native code holds only a function pointer that the
  /// garbage collector cannot see.
  /// </summary>
  private SwigDelegateDomainmodel_ActivityMethodRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ActivityMethodRelationship_28 swigDelegate28;

  /// <summary>
  /// Static parameter lists used by SwigDerivedClassHasMethod, shared by all instances. Array N
  /// belongs to delegate N, and an empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
