/*
 * Wraps a native part-version relationship object so managed code can create it, cast to it, and
 * read its Id, Description, RelationType and classification. It can also get and set the Relating
 * and Related object ids. Each call passes the held native pointer to a DOMAINMODEL_GlobalsPINVOKE
 * entry point, wraps what comes back, and then rethrows any error the native side left pending.
 * The parameterless constructor also registers callbacks: for each overridable method that a
 * managed subclass overrides, a delegate goes to the native object, and native calls of that
 * method run the managed override. The overridable wrappers use the same override test to choose
 * between two native entry points, and Dispose deletes the native object at most once, and only
 * when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Holds two views of one native object: the base class gets the pointer returned by the upcast
/// call, while swigCPtr keeps the pointer as this type for the entry points of this class.
/// </summary>
public class Domainmodel_PartVersionRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer as this type, inside a HandleRef so the wrapper stays reachable for the length
  /// of each native call; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per callback slot, where field n pairs with delegate type _n and with
  /// swigMethodTypesn. SwigDirectorConnect fills a field only when a subclass overrides that method
  /// and leaves the others null. Because the delegates live in fields, they stay reachable as long
  /// as the wrapper, which matters since native code keeps only their function pointers.
  /// </summary>
  SwigDelegateDomainmodel_PartVersionRelationship_0 swigDelegate0;
  SwigDelegateDomainmodel_PartVersionRelationship_1 swigDelegate1;
  SwigDelegateDomainmodel_PartVersionRelationship_2 swigDelegate2;
  SwigDelegateDomainmodel_PartVersionRelationship_3 swigDelegate3;
  SwigDelegateDomainmodel_PartVersionRelationship_4 swigDelegate4;
  SwigDelegateDomainmodel_PartVersionRelationship_5 swigDelegate5;
  SwigDelegateDomainmodel_PartVersionRelationship_6 swigDelegate6;
  SwigDelegateDomainmodel_PartVersionRelationship_7 swigDelegate7;
  SwigDelegateDomainmodel_PartVersionRelationship_8 swigDelegate8;
  SwigDelegateDomainmodel_PartVersionRelationship_9 swigDelegate9;
  SwigDelegateDomainmodel_PartVersionRelationship_10 swigDelegate10;
  SwigDelegateDomainmodel_PartVersionRelationship_11 swigDelegate11;
  SwigDelegateDomainmodel_PartVersionRelationship_12 swigDelegate12;
  SwigDelegateDomainmodel_PartVersionRelationship_13 swigDelegate13;
  SwigDelegateDomainmodel_PartVersionRelationship_14 swigDelegate14;
  SwigDelegateDomainmodel_PartVersionRelationship_15 swigDelegate15;
  SwigDelegateDomainmodel_PartVersionRelationship_16 swigDelegate16;
  SwigDelegateDomainmodel_PartVersionRelationship_17 swigDelegate17;
  SwigDelegateDomainmodel_PartVersionRelationship_18 swigDelegate18;
  SwigDelegateDomainmodel_PartVersionRelationship_19 swigDelegate19;
  SwigDelegateDomainmodel_PartVersionRelationship_20 swigDelegate20;
  SwigDelegateDomainmodel_PartVersionRelationship_21 swigDelegate21;
  SwigDelegateDomainmodel_PartVersionRelationship_22 swigDelegate22;
  SwigDelegateDomainmodel_PartVersionRelationship_23 swigDelegate23;
  SwigDelegateDomainmodel_PartVersionRelationship_24 swigDelegate24;
  SwigDelegateDomainmodel_PartVersionRelationship_25 swigDelegate25;
  SwigDelegateDomainmodel_PartVersionRelationship_26 swigDelegate26;
  SwigDelegateDomainmodel_PartVersionRelationship_27 swigDelegate27;
  SwigDelegateDomainmodel_PartVersionRelationship_28 swigDelegate28;
  object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. This path
  /// never calls SwigDirectorConnect, so overrides in an object built only this way are not
  /// registered with the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
  public Domainmodel_PartVersionRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept as given, not upcast, because this class's entry points expect a pointer of this type.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null object maps to a zero handle
  /// instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable( global::System.ComponentModel.EditorBrowsableState.Never )]
  public static HandleRef getCPtr(Domainmodel_PartVersionRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the wrapper keeps two threads that dispose at the same time from both reaching the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose never deletes again, even if
        // the delete threw before the handle was zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartVersionRelationship(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls pass a zero pointer
        // instead of a stale one; base.Dispose runs on every call, including repeated ones.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance.
  /// </summary>
  public static OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_desc();
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    // The native side records an error and does not throw across the boundary. This check turns a
    // recorded error into a managed exception after the result has been wrapped, and the same
    // check follows every native call in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDerivedClassHasMethod is true only when a subclass overrides isA. In that case the
  /// SwigExplicit entry point is used, so the native implementation runs instead of going back
  /// through the registered callback into the override. With no override, the ordinary entry point
  /// is used.
  /// </summary>
  public override OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_isASwigExplicitDomainmodel_PartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_isA(swigCPtr);
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, but with swigMethodTypes0, so only a queryX(OdRxClass) override
  /// counts; protocolClass travels as its native handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_queryXSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass));
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: hands the entity definition to the native initializer for this type and touches no
  /// wrapper state.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model and wraps the result, passing true as the
  /// second argument to GetRXObject where desc and isA pass false.
  /// </summary>
  public static Domainmodel_PartVersionRelationship createObject(OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model));
    Domainmodel_PartVersionRelationship ret = Helpers.GetRXObject<Domainmodel_PartVersionRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts through the native cast rather than a C# cast, because the wrapper behind pObj may be
  /// a managed object of another class even when the native object is of this type.
  /// </summary>
  public static Domainmodel_PartVersionRelationship cast(OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_cast(OdRxObject.getCPtr(pObj));
    Domainmodel_PartVersionRelationship ret = Helpers.GetRXObject<Domainmodel_PartVersionRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Id, Description and RelationType each build a new select wrapper with true as the second
  /// argument, the flag this class's own constructor calls cMemoryOwn, so every call returns a
  /// separate wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies instead of returning one; only the collection's
  /// raw handle is passed.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the set with false as the second argument, so unlike Id and Description this wrapper
  /// is not marked as the owner.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Relating and Related are the two object ids the relationship links. Each getter wraps the
  /// native id with false as the second argument.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's id by handle; the relationship's native object stores it.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the second end of the relationship in the same way as getRelating.
  /// </summary>
  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the second end; like setRelating, it only forwards the handle.
  /// </summary>
  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance owned by this wrapper. The chained this(...) call runs first, so
  /// swigCPtr is set before SwigDirectorConnect hands it to native code.
  /// </summary>
  public Domainmodel_PartVersionRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartVersionRelationship(), true) {
    // Checked before connecting, so a failed native construction throws before any callback is
    // registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so every delegate field that will be set already holds its
    // value.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    TD_RootIntegrated.MemoryManager tDRootIntegratedMemoryManager = MemoryManager.GetMemoryManager();
    TD_RootIntegrated.MemoryTransaction tDRootIntegratedCurrentTransaction = tDRootIntegratedMemoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name. The override test uses swigMethodTypes17, so only a
  /// getAttr(string) override selects the SwigExplicit path, and the returned value is wrapped with
  /// false as the second argument.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getAttrSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getAttr(swigCPtr, attrName);
    OdRxValue ret = new OdRxValue(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, with the same choice of entry point as isA.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getInstanceTypeSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getInstanceType(swigCPtr);
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag. Only the (string, OdRxValue) overload is tested here; the
  /// OdDAI_ExplicitAttribute overload has its own slot, 23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_putAttrSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set, using slot 18 for the string overload; slot 19
  /// covers the OdDAI_Attribute overload.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_testAttrSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no return value, the choice between the two entry points is an if/else rather than a
  /// conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_unsetAttrSwigExplicitDomainmodel_PartVersionRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: asks native code for the real class name behind any raw pointer, with no wrapper
  /// needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; it calls a separate native entry point and wraps the result in the
  /// same way as the model overload.
  /// </summary>
  public static Domainmodel_PartVersionRelationship createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_createObject__SWIG_1();
    Domainmodel_PartVersionRelationship ret = Helpers.GetRXObject<Domainmodel_PartVersionRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. Each of the 29 slots gets a delegate only when the runtime type
  /// overrides that method, so a plain instance passes all nulls, while a subclass that overrides
  /// only getAttr passes a delegate only in slot 17. isInstanceOf, isKindOf, testAttr and putAttr
  /// each take two slots, told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartVersionRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartVersionRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartVersionRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartVersionRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartVersionRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartVersionRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartVersionRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartVersionRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartVersionRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartVersionRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartVersionRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartVersionRelationship_11(SwigDirectorMethodowningModel);
    // Slots 12 and 13 share a name: swigMethodTypes12 matches isInstanceOf(string) and
    // swigMethodTypes13 matches isInstanceOf(OdDAI_Entity).
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartVersionRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartVersionRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartVersionRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartVersionRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartVersionRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartVersionRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartVersionRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartVersionRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartVersionRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartVersionRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartVersionRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartVersionRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartVersionRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartVersionRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartVersionRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartVersionRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartVersionRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // All 29 fields are passed in slot order, nulls included. The native side reads them by
    // position, so the argument order must follow the delegate index.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartVersionRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Example: for a plain instance, the lookup of isA finds the method declared on this class, and
  /// IsSubclassOf of the same type is false, so the result is false. For a subclass that overrides
  /// isA, the lookup finds the subclass method, its declaring type is a subclass, and the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type's public and non-public instance methods for an exact parameter
    // match; for an overridden virtual method, this finds the most derived declaration.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a method declared only here or in a base
    // class counts as not overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartVersionRelationship));
    return hasDerivedMethod;
  }

    /// <summary>
    /// Native code calls this through slot 0: it wraps the raw pointer, calls the virtual queryX so
    /// the subclass override runs, and returns the raw handle of the result. There is no try/catch
    /// here.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
    }

    /// <summary>
    /// Slot 1: returns the handle of the descriptor that the overriding isA gives.
    /// </summary>
    private IntPtr SwigDirectorMethodisA() {
      return OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// The void callbacks catch every exception and report it through DOMAINMODEL_Globals: the
    /// three Od error types go through throw_native_OdError, and anything else goes as its ToString
    /// text. The specific catches come before the general Exception catch, which takes whatever
    /// remains.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// The result is converted to int to fit delegate 3's return type.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Slot 4: returns the bool from isPersistent as given.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return (bool)((OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// Value-returning callbacks that report errors use an immediately invoked Func, so a try/catch
    /// fits inside one return expression. Each catch ends with throw e, so every path of the lambda
    /// returns or throws, as C# requires for a Func&lt;IntPtr&gt;.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return (new Func<IntPtr>(()=>{try{HandleRef result = OdDbStub.getCPtr(((OdGiDrawable)this).id());return result.Handle;}catch (TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
    }

    /// <summary>
    /// Slot 6: wraps the raw cache pointer before passing it on, with the same error reporting as
    /// copyFrom.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// Slot 7: returns the handle of the current cache node.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Slot 8: wraps the viewport draw pointer and reports exceptions in the same way as copyFrom.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
      try {
        this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// Slot 9: the flags are converted to uint to fit delegate 9.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return (uint)((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Slot 10: like slot 9, but it takes no argument.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return (uint)((OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Slot 11: returns the handle of the model that owns this instance.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Slots 12 to 15 forward the name or the wrapped entity definition and return the bool as
    /// given.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Slot 16: returns the handle of the entity definition.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Slot 17 uses the same Func pattern as id, returning the handle of the attribute value.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return (new Func<IntPtr>(()=>{try{HandleRef result = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));return result.Handle;}catch (TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
    }

    /// <summary>
    /// Slot 18: string overload of testAttr.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Unlike the other callbacks, this one wraps its pointer with true as the second argument to
    /// GetRXObject.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
      return (bool)((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Slots 20 and 21 take and return nothing; they only forward the call and report any
    /// exception.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// Wraps val with false as the second argument and forwards it to the string overload of
    /// putAttr.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
      return putAttr(explicitAttrName, new OdRxValue(val, false));
    }

    /// <summary>
    /// Slot 23: wraps the explicit attribute with true as the second argument and calls the
    /// OdDAI_ExplicitAttribute overload.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
      return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    }

    /// <summary>
    /// Slot 24: forwards the name to unsetAttr, with the same error reporting as copyFrom.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// Slot 25: the comparison result is converted to int to fit delegate 25.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
      return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Slot 26: wraps the other instance and reports errors in the same way as copyFrom.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
      try {
        copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      }
      
    }

    /// <summary>
    /// Slot 27: returns the bool from copyFromEarlyImpl with no try/catch.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
      return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Slot 28 uses the same Func pattern as id, returning the handle of the key collection.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return (new Func<IntPtr>(()=>{try{HandleRef result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());return result.Handle;}catch (TD_RootIntegrated.OdEdEmptyInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdEdOtherInput e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (TD_RootIntegrated.OdError e) {DOMAINMODEL_Globals.throw_native_OdError(e);throw e;}catch (Exception e) {DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());throw e;}}))();
    }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; entry n belongs to slot n, and an empty
  /// array matches only a parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// Signatures seen by native code, one per slot: managed objects travel as IntPtr and are wrapped
  /// or unwrapped by the SwigDirectorMethod bodies, while names travel as strings.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_1();
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartVersionRelationship_3();
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_5();
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_7();
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartVersionRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartVersionRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_11();
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_20();
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_21();
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartVersionRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartVersionRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartVersionRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartVersionRelationship_28();

}

}
