/*
 * Gives C# code a handle on a native individual-part-view relationship object. Each public method
 * forwards through DOMAINMODEL_GlobalsPINVOKE with the stored native pointer, then rethrows any
 * exception the native side left pending. Native virtual calls can also come back into C#. The
 * default constructor finds, by reflection, which virtual methods a subclass overrides and
 * registers a delegate for each. Each private SwigDirectorMethod trampoline turns raw pointers
 * into wrappers, calls the override, and hands back a pointer or reports the error natively.
 * Overridable public methods use the same reflection test to pick between two native entry points.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


public class Domainmodel_IndividualPartViewRelationship : Domainmodel_OdDOMAINMODELInstance {
  private object locker = new object();
  /// <summary>
  /// Pointer to the native object as this class sees it, which may differ from the upcast pointer
  /// handed to the base class. HandleRef keeps this wrapper reachable for the length of each
  /// P/Invoke call that receives it. Dispose resets the field to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot for the callback native code invokes when a subclass overrides the matching virtual
  /// method; it stays null when there is no override. Holding the delegates in fields keeps them
  /// reachable while native code keeps their function pointers, since a collected delegate would
  /// leave those pointers dangling. Index N matches swigMethodTypesN and the Nth delegate argument
  /// of director_connect.
  /// </summary>
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_IndividualPartViewRelationship_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the upcast
  /// entry point, while swigCPtr keeps the original, so both views name the same native object.
  /// cMemoryOwn decides whether Dispose deletes that object. The attribute only hides the
  /// constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IndividualPartViewRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight through to native
  /// calls; for example, setRelating(null) sends a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IndividualPartViewRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// delete. The ownership flag is cleared before the native delete and the pointer is zeroed
  /// afterwards. A second Dispose therefore finds a zero handle and goes straight to base.Dispose,
  /// which runs on every call. A wrapper built with cMemoryOwn false only drops its pointer and
  /// never deletes the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IndividualPartViewRelationship(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Fetches the native class descriptor for this type. It hides the base-class desc, so the static
  /// type named at the call site decides which descriptor is returned.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_desc(), false, true); 
    // The native side records a failure as pending rather than throwing across the boundary; this
    // check turns it into a managed exception before the result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the entry point qualified with this class name is called. A
  /// base.isA() call from inside that override then runs this class's native implementation instead
  /// of dispatching back through the director into the same override. Otherwise the ordinary
  /// virtual entry point is used.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_isASwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA, keyed by swigMethodTypes0, so only a queryX(OdRxClass) override
  /// counts. A null protocolClass reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_queryXSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that receives the entity definition through its raw handle. It touches no
  /// instance state, so it can run before any instance exists.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model. Here, in cast and in the parameterless
  /// createObject, the second argument passed to GetRXObject is true, whereas desc, isA and queryX
  /// pass false.
  /// </summary>
  public new static Domainmodel_IndividualPartViewRelationship createObject(OdDAI_Model model) {
    Domainmodel_IndividualPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_IndividualPartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type on the native side; the result is wrapped the same way
  /// as in createObject.
  /// </summary>
  public new static Domainmodel_IndividualPartViewRelationship cast(OdRxObject pObj) {
    Domainmodel_IndividualPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_IndividualPartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_cast(OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native select value with ownership true, so disposing the returned object
  /// releases that native value. Description and RelationType follow the same rule.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_Id(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_Description(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a result can reach the caller only through the collection whose raw handle
  /// is passed in. The caller must supply that collection and keep it alive.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The returned set is wrapped without ownership.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_classifiedAs(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_RelationType(swigCPtr), true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper is built without ownership, so disposing it does not delete the id the
  /// relationship holds. getRelated behaves the same way.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getRelating(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native handle; a null id becomes a zero pointer through getCPtr. setRelated
  /// follows the same path for the other end.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getRelated(swigCPtr), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The constructor chain runs first: new_Domainmodel_IndividualPartViewRelationship creates a
  /// native object this wrapper owns, and the (IntPtr, bool) constructor stores swigCPtr. Only
  /// after that and the pending-exception check can SwigDirectorConnect register callbacks, because
  /// it passes swigCPtr to native code. The instance is then handed to DelegateHolder, and
  /// GetCurrentTransaction is called on the manager that MemoryManager.GetMemoryManager returns.
  /// </summary>
  public Domainmodel_IndividualPartViewRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IndividualPartViewRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager memoryManager = MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The explicit-versus-virtual choice follows the same rule as isA. A pending-exception check
    // follows here, as in most other wrappers in this class.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getAttrSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getAttr(swigCPtr, attrName), false); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override choice as isA, keyed by swigMethodTypes16, which matches only a parameterless
  /// getInstanceType.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getInstanceTypeSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged. Only an override of putAttr(string, OdRxValue)
  /// selects the explicit entry point. Overriding the OdDAI_ExplicitAttribute overload alone does
  /// not, because swigMethodTypes22 names the string form.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_putAttrSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the entry point by the string overload only (swigMethodTypes18), so an override of
  /// testAttr(OdDAI_Attribute) does not affect this method.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_testAttrSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_testAttr(swigCPtr, explicitAttrName); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as the other overridable methods, but with no result; only the pending-exception
  /// check can report a failure.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_unsetAttrSwigExplicitDomainmodel_IndividualPartViewRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native object's actual class before any wrapper
  /// of the right type exists. It hides the base-class method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_getRealClassName(ptr); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a model; otherwise it wraps and checks its result exactly like
  /// createObject(OdDAI_Model).
  /// </summary>
  public new static Domainmodel_IndividualPartViewRelationship createObject() {
    Domainmodel_IndividualPartViewRelationship ret = Helpers.GetRXObject<Domainmodel_IndividualPartViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_createObject__SWIG_1(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks 29 method signatures in a fixed order and creates a delegate only for those a subclass
  /// overrides. It then passes all 29 delegates to native code in one call, nulls included.
  /// Argument order must match the native connect signature exactly. For example, a subclass that
  /// overrides only testAttr(string) gets swigDelegate18, while swigDelegate19 for
  /// testAttr(OdDAI_Attribute) stays null. A plain instance of this class has no overrides, so
  /// every argument is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice because each overload is a
    // separate native virtual and needs its own delegate. The parameter-type arrays tell the
    // overloads apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IndividualPartViewRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IndividualPartViewRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, including non-public
  /// instance methods. It reports true only when the declaring type is a strict subclass of this
  /// class. IsSubclassOf is false for the class itself, so an instance of this exact class always
  /// yields false. A subclass that overrides getAttr(string) yields true for swigMethodTypes17.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IndividualPartViewRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer with both flags false, calls the
  /// managed queryX (possibly overridden), and returns the raw pointer of the result, or zero when
  /// the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw descriptor pointer of whatever isA yields, including a subclass override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each failure from copyFrom is handed to DOMAINMODEL_Globals instead of propagating back into
  /// the native caller. OdError-family exceptions are passed as error objects, anything else as its
  /// ToString text. The more specific catch clauses must stay ahead of the general ones, because C#
  /// rejects a catch clause that an earlier clause already covers.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries it as a plain int across
  /// the native boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Value-returning trampolines report the error the way copyFrom does and then rethrow. C#
  /// requires every catch path in a method with a return value to end in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return OdDbStub.getCPtr(this.id()).Handle;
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
  }

  /// <summary>
  /// Same error forwarding as copyFrom; the graphics-cache pointer is wrapped with both flags false
  /// before the call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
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
  /// A null gsNode result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Same error forwarding as copyFrom, around the wrapped viewport-draw argument.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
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
  /// This trampoline has no catch clauses, so an exception from the override is not reported
  /// through DOMAINMODEL_Globals here.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model's raw pointer, or zero when owningModel yields null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// String overload, bound to swigDelegate12; the name arrives as a marshaled string.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, bound to swigDelegate13; the raw pointer is wrapped with both
  /// flags false.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Mirrors the isInstanceOf pair: the string form binds to swigDelegate14, the entity form below
  /// to swigDelegate15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw entity pointer of whatever getInstanceType yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same report-then-rethrow handling as id; getAttr's value wrapper is turned back into its raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return OdRxValue.getCPtr(this.getAttr(attrName)).Handle;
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
  }

  /// <summary>
  /// String overload of testAttr; the result returns unchanged with no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with the first flag true, unlike most trampolines here, which pass false
  /// for both flags. putAttr__SWIG_1 does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Same error forwarding as copyFrom. setInverseCounterParts and resetInverseCounterParts take no
  /// input, so only the call itself sits in the try block.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// The incoming value is wrapped with ownership false, so the managed wrapper never deletes the
  /// native value, which stays with the native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute is wrapped as in testAttr__SWIG_1, and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Same error forwarding as copyFrom for unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// The comparison result is an enum cast to int for the delegate signature, as in drawableType.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same error forwarding as copyFrom; the other instance is wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// The bool result returns unchanged; there are no catch clauses.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Report-then-rethrow as in id. It returns the key collection's raw handle, or zero when the
  /// collection is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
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
  }

  /// <summary>
  /// Parameter-type lists used to match overrides by exact signature; array N pairs with delegate N
  /// and with the check order in SwigDirectorConnect. An empty array matches only a parameterless
  /// overload, so an override that takes any parameter does not count. The arrays are static, so
  /// they are built once and shared by every instance.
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
  /// <summary>
  /// Arrays 12 and 13 differ only in parameter type; pairs 14/15, 18/19 and 22/23 likewise differ
  /// only in their parameter types. That is how two overloads of one name map to separate
  /// delegates.
  /// </summary>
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

// ---delegate decl
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_0(IntPtr protocolClass);
  /// <summary>
  /// In these delegate shapes, starting with _0 just above, object arguments and results travel as
  /// IntPtr and enums as int or uint. The trampolines therefore do all conversion to and from
  /// wrapper types. Each shape must match the native callback it is registered for.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_1();
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_IndividualPartViewRelationship_3();
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_5();
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_7();
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IndividualPartViewRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_IndividualPartViewRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_11();
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_20();
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_21();
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IndividualPartViewRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IndividualPartViewRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IndividualPartViewRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_IndividualPartViewRelationship_28();
}

}
