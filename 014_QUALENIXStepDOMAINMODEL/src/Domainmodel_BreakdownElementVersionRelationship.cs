/*
 * Wraps a native relationship entity so managed code can create it, read its Id, Description,
 * classifiedAs and RelationType values, and get or set its relating and related object ids. Each
 * such call passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any
 * exception the native side left pending. Managed subclasses can override native virtual methods:
 * the parameterless constructor creates the native object, SwigDirectorConnect gives native code a
 * delegate for each overridden method, and native calls come back through the private
 * SwigDirectorMethod callbacks. Dispose deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;
using SdaiSwig = QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base constructor receives the upcast pointer, and this class keeps its own pointer in
/// swigCPtr for the entry points specific to this entity. Of the constructors shown, only the
/// parameterless one calls SwigDirectorConnect. So a managed subclass's overrides reach native code
/// only for objects built that way, not for wrappers made around an existing pointer.
/// </summary>
public class Domainmodel_BreakdownElementVersionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// This is the native pointer as seen by this class. HandleRef pairs it with this wrapper so the
  /// wrapper stays reachable while a native call that takes the handle is running. Dispose replaces
  /// it with a zero handle, and getCPtr then hands out that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
/// <summary>
/// There is one field per overridable native virtual method, numbered to match swigMethodTypes0 to
/// swigMethodTypes28 and the delegate types at the end of the class. A field stays null unless the
/// runtime type overrides the matching method. Native code holds these delegates as function
/// pointers, so keeping them in instance fields stops the garbage collector from reclaiming them
/// while this object is alive.
/// </summary>
SwigDelegateDomainmodel_BreakdownElementVersionRelationship_0 swigDelegate0;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_1 swigDelegate1;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_2 swigDelegate2;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_3 swigDelegate3;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_4 swigDelegate4;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_5 swigDelegate5;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_6 swigDelegate6;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_7 swigDelegate7;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_8 swigDelegate8;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_9 swigDelegate9;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_10 swigDelegate10;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_11 swigDelegate11;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_12 swigDelegate12;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_13 swigDelegate13;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_14 swigDelegate14;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_15 swigDelegate15;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_16 swigDelegate16;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_17 swigDelegate17;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_18 swigDelegate18;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_19 swigDelegate19;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_20 swigDelegate20;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_21 swigDelegate21;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_22 swigDelegate22;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_23 swigDelegate23;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_24 swigDelegate24;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_25 swigDelegate25;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_26 swigDelegate26;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_27 swigDelegate27;SwigDelegateDomainmodel_BreakdownElementVersionRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks. cMemoryOwn tells the base
  /// wrapper whether Dispose may delete the native object. The base gets the pointer converted by
  /// the upcast entry point, because the base-class and derived-class views of one native object
  /// need not share an address.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementVersionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementVersionRelationship obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object at most once. The lock on this object serialises concurrent calls.
  /// The ownership flag is cleared before the delete, so a repeated call on the same thread skips
  /// the delete. The handle is zeroed even for a non-owning wrapper. base.Dispose then runs inside
  /// the same lock to release the base class's own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementVersionRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type without needing an instance. The new
  /// modifier hides the base class's desc, so which one runs depends on the static type named in
  /// the call.
  /// </summary>
  public new static TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_desc(), false, true);
    // If the native call recorded an exception in SWIGPendingException, Retrieve returns it and it
    // is thrown here, before the result reaches the caller. The same check follows the native
    // calls in the other wrappers of this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, this body runs only through a base.isA() call. In that
  /// case it uses the explicit native entry point, which runs the native implementation directly.
  /// Using the ordinary virtual entry would dispatch back through the callback to the override and
  /// recurse without end. Without an override the ordinary entry is used. queryX, getAttr,
  /// getInstanceType, putAttr, testAttr and unsetAttr make the same choice.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_isASwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is passed as its native handle, which is zero when it is null. The returned
  /// pointer is turned into a wrapper by Helpers.GetRXObject with the same flags isA uses.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_queryXSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native initialisation for this entity type. Nothing is
  /// returned, so a failure shows up only as the pending exception thrown by the check below.
  /// </summary>
  public static void initEntity(SdaiSwig.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_initEntity(SdaiSwig.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. Unlike desc and isA, the first
  /// flag passed to GetRXObject is true here, as it is in cast and in the parameterless
  /// createObject.
  /// </summary>
  public static Domainmodel_BreakdownElementVersionRelationship createObject(SdaiSwig.OdDAI_Model model) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship ret = TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_createObject__SWIG_0(SdaiSwig.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type by passing its handle to the native cast
  /// entry point and wrapping the pointer it returns. A null pObj is sent as a zero handle.
  /// </summary>
  public static Domainmodel_BreakdownElementVersionRelationship cast(TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship ret = TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new Domainmodel_IdentifierSelect around the native Id result on every call. It is
  /// constructed with its ownership flag set to true, unlike the non-owning set returned by
  /// classifiedAs.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built like Id: each call yields a separate Domainmodel_DescriptorSelect with its ownership
  /// flag set to true.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the classification object ids into the collection the caller supplies instead of
  /// returning a new one. The caller creates ClassifiedAs and keeps it, and only its raw handle is
  /// passed.
  /// </summary>
  public void getClassifiedAs(SdaiSwig.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getClassifiedAs(swigCPtr, SdaiSwig.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the entity's own classification set directly, while getClassifiedAs copies the ids
  /// into a collection the caller supplies.
  /// </summary>
  public SdaiSwig.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This wrapper does not own the native set, so disposing it does not free the set.
    SdaiSwig.OdDAI_SetOfOdDAIObjectId ret = new SdaiSwig.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as Id, yielding a Domainmodel_ClassSelect with its ownership flag set to true for
  /// the relation type.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object id on the relating side of the relationship, wrapped without ownership.
  /// setRelating writes the same value.
  /// </summary>
  public SdaiSwig.OdDAIObjectId getRelating() {
    SdaiSwig.OdDAIObjectId ret = new SdaiSwig.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores Relating as the relating side by passing its handle. A null argument reaches native
  /// code as a zero handle.
  /// </summary>
  public void setRelating(SdaiSwig.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_setRelating(swigCPtr, SdaiSwig.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the object id on the related side, wrapped without ownership, mirroring getRelating.
  /// </summary>
  public SdaiSwig.OdDAIObjectId getRelated() {
    SdaiSwig.OdDAIObjectId ret = new SdaiSwig.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores Related as the related side. A null argument is sent as a zero handle, as in
  /// setRelating.
  /// </summary>
  public void setRelated(SdaiSwig.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_setRelated(swigCPtr, SdaiSwig.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created first, with ownership, through the this(...) chain. Callbacks are
  /// connected only after the pending-exception check, because connecting needs swigCPtr.
  /// </summary>
  public Domainmodel_BreakdownElementVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementVersionRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // GetType() already returns the subclass type while this base constructor runs, so overrides
    // declared by a subclass are detected here even though the subclass constructor body has not
    // run yet.
    SwigDirectorConnect();
    // Hands this object to DelegateHolder after the delegates have been created by
    // SwigDirectorConnect.
    TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The current transaction is fetched from the memory manager; its result is not kept.
    TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads the attribute named by attrName and returns it as an OdRxValue with ownership set to
  /// false. The choice between explicit and ordinary entry points works as in isA.
  /// </summary>
  public override TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    TD_RootIntegrated.OdRxValue ret = new TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getAttrSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type, wrapped by GetRXObject with
  /// the same flags as isA. It uses the same override-dependent dispatch.
  /// </summary>
  public override SdaiSwig.OdDAI_Entity getInstanceType() {
    SdaiSwig.OdDAI_Entity ret = TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the named explicit attribute from val, passed as its handle, and returns the native
  /// success flag. Only this string overload is wrapped publicly here. The overload taking
  /// OdDAI_ExplicitAttribute is reached from native code through SwigDirectorMethodputAttr__SWIG_1.
  /// </summary>
  public override bool putAttr(string explicitAttrName, TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_putAttrSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_putAttr(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer to whether the named explicit attribute holds a value, with dispatch
  /// as in isA.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_testAttrSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no result to return, so the override test from isA drives an if/else statement rather
  /// than a conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_unsetAttrSwigExplicitDomainmodel_BreakdownElementVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static lookup that takes a raw pointer rather than a wrapper and returns the native class
  /// name string. The new modifier hides the base class version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model through the second native overload and wraps it with the
  /// same flags as createObject(model).
  /// </summary>
  public static Domainmodel_BreakdownElementVersionRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship ret = TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_BreakdownElementVersionRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides, then passes all twenty-nine
  /// slots to native code in index order. Slot n ties together delegate type n, swigMethodTypes n,
  /// field swigDelegate n and the nth delegate argument of director_connect. Adding or reordering
  /// an entry must keep all four aligned.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8)) swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10)) swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11)) swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share the name isInstanceOf. Only swigMethodTypes12 (string) and
    // swigMethodTypes13 (OdDAI_Entity) tell the two overloads apart. The isKindOf, testAttr and
    // putAttr pairs work the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12)) swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13)) swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14)) swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15)) swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19)) swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21)) swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23)) swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25)) swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26)) swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27)) swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElementVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The delegates for methods that are not overridden are passed as null, alongside the non-null
    // ones.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the runtime type's instance method with exactly these parameter types, public or not,
  /// and reports whether it is declared in a class derived from this one. For a plain instance,
  /// GetType() is this class and getAttr(string) is declared here, so IsSubclassOf gives false. For
  /// a subclass that overrides getAttr, DeclaringType is that subclass and the result is true. A
  /// method this class does not override, such as copyFrom, also gives false unless a subclass
  /// overrides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElementVersionRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to managed code. The incoming pointer is
  /// wrapped, this.queryX runs virtually so the override executes, and the result is returned as a
  /// raw handle, or zero if the override returned null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the managed isA override produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// The callback catches anything the override throws and reports it to native code through
  /// DOMAINMODEL_Globals instead of letting it leave the callback. OdEdEmptyInput and
  /// OdEdOtherInput are caught ahead of OdError. Any other exception is passed on as its ToString
  /// text. setGsNode, subViewportDraw, setInverseCounterParts, resetInverseCounterParts, unsetAttr
  /// and copyFromLateImpl are written the same way.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casting this to OdGiDrawable does not bypass virtual dispatch, so a subclass override of
  /// drawableType still runs. Its result is cast to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's isPersistent answer unchanged, since a bool needs no conversion for the
  /// delegate.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// This is the value-returning form of the pattern in copyFrom. After reporting the exception to
  /// native code, the catch block rethrows it, so the method exits without producing a return
  /// value. getAttr and getDynamicAttributesKeyData are written the same way.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = TD_RootIntegrated.OdDbStub.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the graphics cache pointer before calling setGsNode on the override, and reports
  /// failures as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((TD_RootIntegrated.OdGiDrawable)this).setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's cached graphics node, which is zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer arrives raw and is wrapped without taking ownership before the
  /// override is called.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer the same way and returns the override's flags cast to uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return (uint)((TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration support flags as uint, with no argument to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return (uint)((TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Casting to OdDAI_OdDAIObjectSDAI, as the following callbacks also do, still reaches a subclass
  /// override. The owning model is returned as a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return SdaiSwig.OdDAI_Model.getCPtr(((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Takes the entity name as a string. The next callback receives an entity definition pointer
  /// instead and wraps it first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The isKindOf pair mirrors isInstanceOf: this overload takes a name, and the next one takes a
  /// wrapped entity definition.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).isKindOf(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return SdaiSwig.OdDAI_Entity.getCPtr(((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the attribute value from the override, reporting and rethrowing failures
  /// as in SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = TD_RootIntegrated.OdRxValue.getCPtr(((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Forwards the attribute name unchanged, since strings cross the boundary without wrapping.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer before testing it. Unlike the neighbouring callbacks, it passes
  /// true as the first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((SdaiSwig.OdDAI_OdDAIObjectSDAI)this).testAttr(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override's setInverseCounterParts and reports any exception to native code, as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Runs the override's resetInverseCounterParts with the same exception reporting as copyFrom.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val as an OdRxValue with ownership set to false, so this callback does not take over the
  /// native value native code passed in, then returns the override's result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reaches the putAttr overload that takes an OdDAI_ExplicitAttribute, which is wrapped here with
  /// true as the first GetRXObject flag. val is wrapped as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the override's unsetAttr for the given name and reports any exception as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance pointer and returns the override's comparison result cast to int for
  /// native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and lets the override copy from it. Exceptions are reported as in
  /// copyFrom, since nothing is returned.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result for copying from the wrapped other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<SdaiSwig.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the override's attribute key collection, reporting and rethrowing
  /// failures as in SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = SdaiSwig.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// These are the parameter-type signatures SwigDerivedClassHasMethod matches exactly. Array n
  /// describes the method behind swigDelegate n, and an empty array matches only a parameterless
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  /// <summary>
  /// Arrays 12 and 14 (string) differ from 13 and 15 (OdDAI_Entity) so that the isInstanceOf and
  /// isKindOf overloads are found separately.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(SdaiSwig.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(SdaiSwig.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(SdaiSwig.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// The two putAttr entries differ only in their first parameter type, string versus
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(SdaiSwig.OdDAI_ExplicitAttribute), typeof(TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(SdaiSwig.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(SdaiSwig.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(SdaiSwig.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// These delegate types give the native-facing callback signatures: objects travel as IntPtr,
  /// strings as string, and results as IntPtr, int, uint, bool or void. Each one matches the
  /// SwigDirectorMethod callback with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_1();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownElementVersionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_5();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_7();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementVersionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementVersionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_20();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownElementVersionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersionRelationship_28();
}

}
