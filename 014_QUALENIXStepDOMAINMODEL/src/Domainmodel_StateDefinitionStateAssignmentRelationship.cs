/*
 * Wraps a native relationship entity so managed code can create it, read its identifier,
 * description, classification and relation type, and get or set its relating and related object
 * ids. Every native call goes through DOMAINMODEL_GlobalsPINVOKE with the stored handle, then
 * checks a pending-exception slot and rethrows any error the native side recorded. The public
 * parameterless constructor creates a native object and then calls SwigDirectorConnect, which uses
 * reflection to find the virtual methods a managed subclass overrides and registers callback
 * delegates for them with the native object. Overridable wrappers such as isA or getAttr use the
 * same reflection test to choose which native entry point to call. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Sits on top of Domainmodel_OdDOMAINMODELInstance. The base class holds the upcast pointer, while
/// this class keeps its own handle to the same native object, typed as this class, for its own
/// calls.
/// </summary>
public class Domainmodel_StateDefinitionStateAssignmentRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Handle to the native object as this exact type, used by every instance call here. HandleRef
  /// keeps this wrapper reachable while a native call that uses the handle is running. After
  /// Dispose its Handle is IntPtr.Zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native method. Each stays null unless
  /// SwigDirectorConnect finds a managed override of the matching method. Native code keeps only a
  /// function pointer, so these fields keep the delegate objects referenced for as long as the
  /// wrapper lives.
  /// </summary>
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Callback signatures as seen from native code: managed objects arrive and leave as IntPtr.
  /// Delegate type n matches field swigDelegaten and the parameter list swigMethodTypesn, and
  /// SwigDirectorConnect relies on that pairing.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_1();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_3();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_5();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_7();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_11();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_20();
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_21();
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_28();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer after the native upcast
  /// because the base part of the object may sit at a different address, while swigCPtr keeps the
  /// pointer as given. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_StateDefinitionStateAssignmentRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null wrapper to a native call sends a null
  /// pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_StateDefinitionStateAssignmentRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owned check, the clear of swigCMemOwn and the delete happen under one lock, so two Dispose
  /// calls delete the native object at most once. The handle is zeroed whether or not the object
  /// was owned, and base.Dispose runs even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor of the native type; `new` hides the base class's desc so that callers
  /// of this type get this type's descriptor.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    // Native errors are stored in this pending slot rather than thrown across the boundary. The
    // check follows every call, so an error surfaces as a managed exception before the result
    // reaches the caller.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a subclass overrides isA, this calls the explicit native entry, which runs the native
  /// class's own implementation. That way a base call from the override is not routed back into the
  /// override through the callback. Otherwise it calls the normal virtual entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_isASwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_isA(swigCPtr);
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on an override of queryX(OdRxClass). A null
  /// protocolClass is sent as a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_queryXSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native setup of an entity definition for this type; hides the base version of the same
  /// name.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model. createObject and cast pass true as the second
  /// GetRXObject argument, where desc and isA pass false.
  /// </summary>
  public static new Domainmodel_StateDefinitionStateAssignmentRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model));
    Domainmodel_StateDefinitionStateAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignmentRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general runtime object to this type natively and wraps the resulting pointer.
  /// </summary>
  public static new Domainmodel_StateDefinitionStateAssignmentRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    Domainmodel_StateDefinitionStateAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignmentRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned select wrapper is built with ownership true, so disposing it deletes the native
  /// value it holds.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_Id(swigCPtr);
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as Id: the caller's wrapper owns the returned descriptor value.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_Description(swigCPtr);
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; results go through the caller's collection, which is passed as a raw pointer,
  /// so the collection must stay alive for the call.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This wrapper does not own the returned set (false), so it must not outlive the entity that
    // holds it.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned select wrapper, like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect RelationType() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_RelationType(swigCPtr);
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(cPtr, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id wrapper is created with ownership false, so disposing it does not delete the native id
  /// it refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getRelating(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null Relating is sent as a null pointer via getCPtr.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same non-owning wrapper as getRelating, for the other end of the relationship.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getRelated(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(cPtr, false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors setRelating; a null argument becomes a null pointer.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters here. The native object is created with ownership, any creation error is raised
  /// before callbacks are wired, and only then does SwigDirectorConnect register overrides so that
  /// native calls can reach them. After that the instance goes to DelegateHolder and the memory
  /// manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_StateDefinitionStateAssignmentRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_StateDefinitionStateAssignmentRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_StateDefinitionStateAssignmentRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Explicit-or-virtual choice keyed on getAttr(string). The returned value wrapper has ownership
  /// false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getAttrSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice for getInstanceType; the entity wrapper comes from GetRXObject like isA's
  /// result.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getInstanceTypeSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getInstanceType(swigCPtr);
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(cPtr, false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit-or-virtual choice keyed on putAttr(string, OdRxValue), checked against the
  /// two-parameter type list in swigMethodTypes22. The other putAttr overload is not considered
  /// here.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_putAttrSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on the string overload of testAttr only (swigMethodTypes18).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_testAttrSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice made with an if/else, since the method returns nothing.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_unsetAttrSwigExplicitDomainmodel_StateDefinitionStateAssignmentRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup by raw pointer, so it works before any wrapper exists for that pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload of createObject that does not take a model; otherwise it is handled
  /// like createObject(model).
  /// </summary>
  public static new Domainmodel_StateDefinitionStateAssignmentRelationship createObject() {
    global::System.IntPtr cPtr = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_createObject__SWIG_1();
    Domainmodel_StateDefinitionStateAssignmentRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_StateDefinitionStateAssignmentRelationship>(cPtr, true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass overrides, testing by name and exact
  /// parameter types. Overloads therefore get separate slots: isInstanceOf, isKindOf, testAttr and
  /// putAttr each appear twice with different type lists. All 29 slots are then passed to native
  /// code in one call, null ones included.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_11(SwigDirectorMethodowningModel);
    // String overload of isInstanceOf (swigMethodTypes12); the next check covers the OdDAI_Entity
    // overload.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_18(SwigDirectorMethodtestAttr);
    // OdDAI_Attribute overload of testAttr, separate from the string overload checked just above.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_22(SwigDirectorMethodputAttr);
    // OdDAI_ExplicitAttribute overload of putAttr, paired with swigMethodTypes23.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_StateDefinitionStateAssignmentRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate indexes 0 to 28, because native code maps each
    // position to one virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_StateDefinitionStateAssignmentRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// GetType gives the runtime type, so GetMethod with exact parameter types finds the most derived
  /// declaration of that overload. IsSubclassOf is false for this class itself and for its bases.
  /// For example, a class MyRel that overrides getAttr(string) has DeclaringType MyRel, which gives
  /// true, while a plain instance of this class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_StateDefinitionStateAssignmentRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for queryX: wraps the raw pointer, calls the virtual override, and returns the
  /// raw handle of the result. A null result comes back as a zero handle through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the override's class descriptor.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are caught here and handed to native error helpers instead of
  /// unwinding through native frames. OdError-family exceptions go through throw_native_OdError,
  /// and any other exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result crosses the boundary as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight through.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The try sits in an immediately invoked Func, so it can return the handle while each catch
  /// reports the error natively and ends with a throw. Every path therefore either returns a handle
  /// or leaves by an exception.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return new System.Func< global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef theValue = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return theValue.Handle; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
      }
    )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to the override. Errors are converted like
  /// copyFrom's.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from the override becomes a zero handle.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer for the override. Exceptions are converted to native errors as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Forwards the wrapped viewport-draw pointer and returns the override's flag value unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the override reports; null gives zero.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload, slot 12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-definition overload, slot 13; the pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Raw handle of the override's entity definition.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func-and-rethrow shape as the id callback. Native code receives the handle of the
  /// OdRxValue that the override produced.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func< global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef theValue = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return theValue.Handle; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
      }
    )();
  }

  /// <summary>
  /// Callback for the string overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes true as the second GetRXObject argument when
  /// wrapping the attribute.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Error handling matches copyFrom: each exception becomes a native error report.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same conversion of exceptions as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value is wrapped with ownership false, so the wrapper given to the override does
  /// not delete memory that native code passed in.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Explicit-attribute overload. The attribute is wrapped with true as the second argument, and
  /// the value is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions from the override are turned into native errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and forwards it. Exceptions are converted as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool for the early copy step.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func-and-rethrow shape as getAttr, returning the raw handle of the key collection.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func< global::System.IntPtr>(() => {
      try {
        global::System.Runtime.InteropServices.HandleRef theValue = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return theValue.Handle; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
    throw e;
    }
      catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
      }
    )();
  }

  /// <summary>
  /// Exact parameter type lists used for the reflection lookups. Index n matches delegate n, and an
  /// empty array selects the parameterless overload. They are static, so all instances share them,
  /// and they are set before any constructor runs.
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
  /// Entries 12 and 13 tell the two isInstanceOf overloads apart by parameter type; entries 14 and
  /// 15 do the same for isKindOf.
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
  /// Two-parameter lists: entry 22 selects putAttr by name and entry 23 selects putAttr by explicit
  /// attribute.
  /// </summary>
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  /// <summary>
  /// Entries 25 to 27 share one parameter type, but they are looked up under different method
  /// names, so each still selects its own method.
  /// </summary>
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
}

}
