/*
 * Wraps a native document-definition object in a managed class. Each accessor passes the native
 * handle in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point, then rethrows any exception the
 * native side left pending. Virtual overrides choose between an explicit native entry and the
 * ordinary one, depending on whether a managed subclass overrides that method. The parameterless
 * constructor creates a native object and calls SwigDirectorConnect. That builds a delegate for
 * each overridden method and hands all 29 slots to native code, so native virtual calls can reach
 * the managed overrides. Dispose frees the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Instances come from one of two constructors. The parameterless one owns a fresh native object
/// and connects the callback delegates. The IntPtr one takes an existing pointer and an ownership
/// flag and connects no callbacks, so only objects built the first way route native virtual calls
/// back into managed overrides.
/// </summary>
public class Domainmodel_DocumentDefinition : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Hides the base class's field of the same name. The base receives the pointer converted by
  /// Domainmodel_DocumentDefinition_SWIGUpcast, while this field keeps the pointer exactly as
  /// given, which is the form every native call in this class receives.
  /// </summary>
  private new
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private global::System.Object locker = new global::System.Object();
  /// <summary>
  /// Each delegate field keeps one callback reachable for as long as this wrapper lives, because
  /// native code holds only a function pointer and the garbage collector cannot see that reference.
  /// A field stays null when no subclass overrides the matching method, and the null is passed on
  /// in that slot by SwigDirectorConnect.
  /// </summary>
  private SwigDelegateDomainmodel_DocumentDefinition_0 swigDelegate0;
  private SwigDelegateDomainmodel_DocumentDefinition_1 swigDelegate1;
  private SwigDelegateDomainmodel_DocumentDefinition_2 swigDelegate2;
  private SwigDelegateDomainmodel_DocumentDefinition_3 swigDelegate3;
  private SwigDelegateDomainmodel_DocumentDefinition_4 swigDelegate4;
  private SwigDelegateDomainmodel_DocumentDefinition_5 swigDelegate5;
  private SwigDelegateDomainmodel_DocumentDefinition_6 swigDelegate6;
  private SwigDelegateDomainmodel_DocumentDefinition_7 swigDelegate7;
  private SwigDelegateDomainmodel_DocumentDefinition_8 swigDelegate8;
  private SwigDelegateDomainmodel_DocumentDefinition_9 swigDelegate9;
  private SwigDelegateDomainmodel_DocumentDefinition_10 swigDelegate10;
  private SwigDelegateDomainmodel_DocumentDefinition_11 swigDelegate11;
  private SwigDelegateDomainmodel_DocumentDefinition_12 swigDelegate12;
  private SwigDelegateDomainmodel_DocumentDefinition_13 swigDelegate13;
  private SwigDelegateDomainmodel_DocumentDefinition_14 swigDelegate14;
  private SwigDelegateDomainmodel_DocumentDefinition_15 swigDelegate15;
  private SwigDelegateDomainmodel_DocumentDefinition_16 swigDelegate16;
  private SwigDelegateDomainmodel_DocumentDefinition_17 swigDelegate17;
  private SwigDelegateDomainmodel_DocumentDefinition_18 swigDelegate18;
  private SwigDelegateDomainmodel_DocumentDefinition_19 swigDelegate19;
  private SwigDelegateDomainmodel_DocumentDefinition_20 swigDelegate20;
  private SwigDelegateDomainmodel_DocumentDefinition_21 swigDelegate21;
  private SwigDelegateDomainmodel_DocumentDefinition_22 swigDelegate22;
  private SwigDelegateDomainmodel_DocumentDefinition_23 swigDelegate23;
  private SwigDelegateDomainmodel_DocumentDefinition_24 swigDelegate24;
  private SwigDelegateDomainmodel_DocumentDefinition_25 swigDelegate25;
  private SwigDelegateDomainmodel_DocumentDefinition_26 swigDelegate26;
  private SwigDelegateDomainmodel_DocumentDefinition_27 swigDelegate27;
  private SwigDelegateDomainmodel_DocumentDefinition_28 swigDelegate28;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, and this wrapper then records the
  /// unconverted pointer in its own swigCPtr. Wrapping it in a HandleRef ties the pointer to this
  /// object, so the wrapper stays reachable while a P/Invoke call is using it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DocumentDefinition(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_DocumentDefinition obj) {
    // A null wrapper maps to a HandleRef holding IntPtr.Zero, so native entry points receive a
    // null pointer instead of this method raising a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole disposal runs under lock(this), so two threads disposing at once cannot both see a
  /// live handle and delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so only the base disposal runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete call means a second Dispose on the same
          // object finds nothing to delete, even if it comes back through this method again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DocumentDefinition(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later getCPtr calls hand out a null
        // pointer rather than one to released or foreign memory.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, so the base releases its own state even when this level
      // had nothing left to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for the type as a whole, so no instance is needed. The
  /// new modifier hides the base class's static desc rather than overriding it, so which desc runs
  /// depends on the static type named at the call.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_desc(), false, true);
    // Native wrappers record an exception instead of throwing across the interop boundary. This
    // check, repeated after almost every native call below, turns the recorded error into a
    // managed throw before any result is returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this method is reached only through base.isA(). In that
  /// case the explicit native entry is used so the call lands on the native implementation instead
  /// of being dispatched back into the same override through the callback, which would recurse.
  /// Otherwise the ordinary virtual entry is called.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_isASwigExplicitDomainmodel_DocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on swigMethodTypes0, so only a queryX taking exactly
  /// one OdRxClass counts as an override. protocolClass goes to native code as its handle, which is
  /// a null pointer when protocolClass is null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_queryXSwigExplicitDomainmodel_DocumentDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static entry that passes an entity description to native code. It touches no instance state,
  /// so it can run before any object of this type exists.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps the returned pointer. The second
  /// GetRXObject argument is true here, in cast and in the parameterless createObject, but false
  /// for the class descriptors returned by desc, isA and queryX.
  /// </summary>
  public new static Domainmodel_DocumentDefinition createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_DocumentDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject through the native cast entry point and wraps whatever pointer comes
  /// back as this type. A null pObj reaches native code as a null handle through getCPtr.
  /// </summary>
  public new static Domainmodel_DocumentDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_DocumentDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new select wrapper around the native result on every call, passing true as the
  /// ownership argument. Name, Description and getInvViewOf also pass true, while the set and
  /// object-id accessors pass false.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the classification ids into a caller-supplied OdDAIObjectIds, passing its raw pointer.
  /// classifiedAs returns the same data as a set wrapper, and getDocumentFormat/documentFormat and
  /// getSameAs/sameAs follow the same pairing.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with the ownership argument false, unlike Id, Name and Description. A
  /// fresh wrapper is made on each call around the pointer native code returns.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the document-content reference as an object id, wrapped with ownership false.
  /// setDocumentContent is the writing counterpart.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDocumentContent() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getDocumentContent(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id as a HandleRef from getCPtr, so a null DocumentContent arrives at native code as
  /// a null pointer.
  /// </summary>
  public void setDocumentContent(QUALENIX.Sdai.sdai.OdDAIObjectId DocumentContent) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_setDocumentContent(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DocumentContent));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same read pattern as getDocumentContent: a new OdDAIObjectId wrapper with ownership false on
  /// each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDocumentCreation() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getDocumentCreation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the creation reference through the id's HandleRef, mirroring setDocumentContent.
  /// </summary>
  public void setDocumentCreation(QUALENIX.Sdai.sdai.OdDAIObjectId DocumentCreation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_setDocumentCreation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DocumentCreation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds by raw pointer, like getClassifiedAs.
  /// </summary>
  public void getDocumentFormat(QUALENIX.Sdai.sdai.OdDAIObjectIds DocumentFormat) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getDocumentFormat(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(DocumentFormat).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId documentFormat() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_documentFormat(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same read pattern as the other id getters, with ownership false.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDocumentSize() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getDocumentSize(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writing counterpart of getDocumentSize, passing the id's HandleRef.
  /// </summary>
  public void setDocumentSize(QUALENIX.Sdai.sdai.OdDAIObjectId DocumentSize) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_setDocumentSize(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(DocumentSize));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds by raw pointer, like getClassifiedAs and getDocumentFormat.
  /// </summary>
  public void getSameAs(QUALENIX.Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getSameAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike the other id getters, this one wraps the returned id with the ownership argument true.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvViewOf() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getInvViewOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chains to the IntPtr constructor with ownership true, so this wrapper deletes the new native
  /// object when disposed. The pending-exception check comes before the callbacks are connected, so
  /// a failed creation throws without wiring any delegates.
  /// </summary>
  public Domainmodel_DocumentDefinition() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DocumentDefinition(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // This runs after base construction and reads both swigCPtr and GetType(). During construction
    // GetType() already returns the most derived type, so a subclass's overrides are found even
    // though its own constructor body has not yet run.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name. When a subclass overrides getAttr(string), the explicit entry
  /// is used for the same reason as in isA. The native value is wrapped with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getAttrSwigExplicitDomainmodel_DocumentDefinition(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, keyed on the parameterless getInstanceType, and wraps the
  /// returned entity pointer.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getInstanceTypeSwigExplicitDomainmodel_DocumentDefinition(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val under explicitAttrName and returns the native bool. The test uses
  /// swigMethodTypes22, the (string, OdRxValue) overload, so overriding only the
  /// OdDAI_ExplicitAttribute overload does not change which entry this method calls.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_putAttrSwigExplicitDomainmodel_DocumentDefinition(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the string overload only (swigMethodTypes18). An override of the OdDAI_Attribute
  /// overload affects just the callback slot, not this choice.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_testAttrSwigExplicitDomainmodel_DocumentDefinition(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // unsetAttr returns nothing, so the choice between explicit and ordinary entry is an if/else
    // statement instead of a conditional expression. The exception check still follows either
    // branch.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_unsetAttrSwigExplicitDomainmodel_DocumentDefinition(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be asked about a native object that has
  /// no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload. It calls the __SWIG_1 native entry, while the model overload above calls
  /// __SWIG_0.
  /// </summary>
  public new static Domainmodel_DocumentDefinition createObject() {
    Domainmodel_DocumentDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DocumentDefinition>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each test reflects over this object's runtime type. Only methods a subclass actually overrides
  /// get a delegate; the rest stay null, so native code receives no callback for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DocumentDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DocumentDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DocumentDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DocumentDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DocumentDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DocumentDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DocumentDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DocumentDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DocumentDefinition_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DocumentDefinition_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DocumentDefinition_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DocumentDefinition_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. Their separate type arrays
    // tell the overloads apart, and each overload gets its own slot, so overriding one leaves the
    // other's slot null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DocumentDefinition_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DocumentDefinition_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DocumentDefinition_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DocumentDefinition_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DocumentDefinition_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DocumentDefinition_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DocumentDefinition_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DocumentDefinition_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DocumentDefinition_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DocumentDefinition_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DocumentDefinition_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DocumentDefinition_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DocumentDefinition_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DocumentDefinition_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DocumentDefinition_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DocumentDefinition_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DocumentDefinition_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed by position, so the order must match the native connect signature
    // exactly. The fields keep their values afterwards, which keeps the callbacks reachable.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DocumentDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly the given parameter types, public or not, on the
  /// runtime type, and reports whether its declaring type lies below this class. Example: for class
  /// MyDoc : Domainmodel_DocumentDefinition overriding getAttr(string), DeclaringType is MyDoc and
  /// IsSubclassOf returns true. On a plain Domainmodel_DocumentDefinition, DeclaringType is this
  /// class or a base, and IsSubclassOf is false because a type is not its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The exact types array keeps an overload with different parameters from matching, and
    // BindingFlags.Instance keeps static members out of the search.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DocumentDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the incoming pointer, calls the virtual
  /// queryX so the subclass override runs, and returns the result as a raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Calls the virtual isA, so the subclass override answers, and returns the descriptor's raw
  /// handle to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception from the managed copyFrom and reports it to native code instead of
  /// letting it unwind through native frames. The OdError family goes through throw_native_OdError;
  /// anything else is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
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
    catch (Exception e) {
      // The general Exception clause comes last, so the specific handlers above see their types
      // first. ToString carries the exception's type, message and stack trace to the native side.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Casts to OdGiDrawable before calling, and converts the enum result to int to fit the
    // callback signature.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Returns the OdGiDrawable view's isPersistent result straight to native code.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A value-returning callback. The body runs inside an immediately invoked Func so each catch can
  /// report the error to native code and then rethrow, giving every path either a value or an
  /// exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex1);
        throw __ex1;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex2);
        throw __ex2;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex3);
        throw __ex3;
      }
      catch (Exception __ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex4.ToString());
        throw __ex4;
      }
    }
    )();
  }

  /// <summary>
  /// Same reporting pattern as copyFrom. The incoming pointer is wrapped as OdGsCache before the
  /// call.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the OdGsCache handle obtained through the OdGiDrawable view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps arg0 as an OdGiViewportDraw and calls the virtual subViewportDraw. Errors are reported
  /// to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the flags as a uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the regeneration flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model reported by the OdDAI_OdDAIObjectSDAI view of this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name-based isInstanceOf overload (slot 12). Its entity-based twin below wraps the pointer
  /// first.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef as an OdDAI_Entity before calling the entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// The name-based isKindOf overload (slot 14).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Wraps entityDef as an OdDAI_Entity before calling the entity overload of isKindOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity from the virtual getInstanceType, so a subclass override
  /// decides the type native code sees.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapper as id, because a value must be returned or an exception thrown on
  /// every path.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex1);
        throw __ex1;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex2);
        throw __ex2;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex3);
        throw __ex3;
      }
      catch (Exception __ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex4.ToString());
        throw __ex4;
      }
    }
    )();
  }

  /// <summary>
  /// Returns the string-keyed testAttr result directly.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other pointer conversions in these callbacks, the first GetRXObject argument is
    // true here and in the putAttr overload taking an OdDAI_ExplicitAttribute.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the managed setInverseCounterParts, with errors reported to native code as in copyFrom.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern for resetInverseCounterParts.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with the ownership argument false and calls the managed putAttr. Its
  /// bool result goes straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute pointer as OdDAI_ExplicitAttribute and the value as OdRxValue with
  /// ownership false, then calls that putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback following the copyFrom pattern, so a failure in an overriding unsetAttr is
  /// reported rather than unwound.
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the comparison result to int for the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and reports errors as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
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
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly after wrapping the other instance.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the Func wrapper pattern; the returned key collection goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __ex1) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex1);
        throw __ex1;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __ex2) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex2);
        throw __ex2;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __ex3) {
        DOMAINMODEL_Globals.throw_native_OdError(__ex3);
        throw __ex3;
      }
      catch (Exception __ex4) {
        DOMAINMODEL_Globals.throw_native_exception_string(__ex4.ToString());
        throw __ex4;
      }
    }
    )();
  }

  /// <summary>
  /// One callback signature per slot. Native objects travel as IntPtr, names as string, and enum or
  /// flag results as int or uint, matching the conversions in the callbacks above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_1();
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DocumentDefinition_3();
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_4();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_5();
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_7();
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DocumentDefinition_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DocumentDefinition_10();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_11();
  /// <summary>
  /// Slots 12 and 13, like 14 and 15, differ only in taking a name or an entity pointer, mirroring
  /// the two isInstanceOf and isKindOf overloads.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_16();
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_20();
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_21();
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DocumentDefinition_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DocumentDefinition_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DocumentDefinition_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DocumentDefinition_28();

  /// <summary>
  /// Parameter-type lists for SwigDerivedClassHasMethod, indexed like the delegate slots. They are
  /// static, so each array is built once and shared by all instances.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload; this is how isA is matched.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// swigMethodTypes12 and 13 hold string and OdDAI_Entity, so overriding one isInstanceOf overload
  /// fills only its own slot.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Of the two putAttr lists, 22 is also used by the public putAttr override above, while 23 is
  /// used only when connecting callbacks.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  /// <summary>
  /// Three lists share OdDAI_ApplicationInstance. The method name passed alongside each one tells
  /// them apart, not the type.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
