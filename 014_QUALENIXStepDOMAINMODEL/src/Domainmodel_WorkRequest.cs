/*
 * Wraps a native work-request instance of a domain model so C# code can create, cast, read and
 * dispose it, and lets C# subclasses override its virtual methods so that native code calls back
 * into them. Each public method passes swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry point and
 * then rethrows any exception the native side left pending. An overridable wrapper uses an
 * explicit native entry when a subclass declares that method, and the normal virtual entry
 * otherwise. Only the parameterless constructor wires callbacks: SwigDirectorConnect uses
 * reflection with the swigMethodTypes signatures to build a delegate for each overridden method
 * and hands all 29 slots, null where not overridden, to native code, which then invokes the
 * private SwigDirectorMethod bridges. Dispose frees the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// Two handles refer to one native object: the base class gets the upcast pointer from the
/// constructor, while swigCPtr keeps this class's own pointer. Dispose clears this class's handle
/// before it calls the base Dispose.
/// </summary>
public class Domainmodel_WorkRequest : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every call in this class. It is IntPtr.Zero after Dispose, which makes
  /// a second Dispose skip the native delete. HandleRef also keeps this wrapper reachable while a
  /// P/Invoke call that uses it is running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegate types 0 through 28 give the native callback signatures. Each number matches a
  /// swigDelegate field, a swigMethodTypes array and an argument position in director_connect.
  /// IntPtr parameters and results carry raw native pointers that the bridges wrap or unwrap, and
  /// string parameters are marshaled by the runtime.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_1();
  public delegate void SwigDelegateDomainmodel_WorkRequest_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WorkRequest_3();
  public delegate bool SwigDelegateDomainmodel_WorkRequest_4();
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_5();
  public delegate void SwigDelegateDomainmodel_WorkRequest_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_7();
  public delegate void SwigDelegateDomainmodel_WorkRequest_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WorkRequest_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WorkRequest_10();
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_11();
  public delegate bool SwigDelegateDomainmodel_WorkRequest_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_16();
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WorkRequest_20();
  public delegate void SwigDelegateDomainmodel_WorkRequest_21();
  public delegate bool SwigDelegateDomainmodel_WorkRequest_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WorkRequest_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WorkRequest_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WorkRequest_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WorkRequest_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WorkRequest_28();
  /// <summary>
  /// These fields hold the callbacks built in SwigDirectorConnect. Native code keeps only function
  /// pointers to them, so these fields are what keep the delegates reachable while the wrapper
  /// lives. A field stays null when the subclass does not override the matching method, and null is
  /// then the value passed to native code for that slot.
  /// </summary>
  private SwigDelegateDomainmodel_WorkRequest_0 swigDelegate0;
  private SwigDelegateDomainmodel_WorkRequest_1 swigDelegate1;
  private SwigDelegateDomainmodel_WorkRequest_2 swigDelegate2;
  private SwigDelegateDomainmodel_WorkRequest_3 swigDelegate3;
  private SwigDelegateDomainmodel_WorkRequest_4 swigDelegate4;
  private SwigDelegateDomainmodel_WorkRequest_5 swigDelegate5;
  private SwigDelegateDomainmodel_WorkRequest_6 swigDelegate6;
  private SwigDelegateDomainmodel_WorkRequest_7 swigDelegate7;
  private SwigDelegateDomainmodel_WorkRequest_8 swigDelegate8;
  private SwigDelegateDomainmodel_WorkRequest_9 swigDelegate9;
  private SwigDelegateDomainmodel_WorkRequest_10 swigDelegate10;
  private SwigDelegateDomainmodel_WorkRequest_11 swigDelegate11;
  private SwigDelegateDomainmodel_WorkRequest_12 swigDelegate12;
  private SwigDelegateDomainmodel_WorkRequest_13 swigDelegate13;
  private SwigDelegateDomainmodel_WorkRequest_14 swigDelegate14;
  private SwigDelegateDomainmodel_WorkRequest_15 swigDelegate15;
  private SwigDelegateDomainmodel_WorkRequest_16 swigDelegate16;
  private SwigDelegateDomainmodel_WorkRequest_17 swigDelegate17;
  private SwigDelegateDomainmodel_WorkRequest_18 swigDelegate18;
  private SwigDelegateDomainmodel_WorkRequest_19 swigDelegate19;
  private SwigDelegateDomainmodel_WorkRequest_20 swigDelegate20;
  private SwigDelegateDomainmodel_WorkRequest_21 swigDelegate21;
  private SwigDelegateDomainmodel_WorkRequest_22 swigDelegate22;
  private SwigDelegateDomainmodel_WorkRequest_23 swigDelegate23;
  private SwigDelegateDomainmodel_WorkRequest_24 swigDelegate24;
  private SwigDelegateDomainmodel_WorkRequest_25 swigDelegate25;
  private SwigDelegateDomainmodel_WorkRequest_26 swigDelegate26;
  private SwigDelegateDomainmodel_WorkRequest_27 swigDelegate27;
  private SwigDelegateDomainmodel_WorkRequest_28 swigDelegate28;
  private object locker = new object();


  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast
  /// function converts it, so base members address the base part of the same object. cMemoryOwn
  /// decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so no callbacks from this class are connected for objects built through
  /// it, such as those from createObject or cast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_WorkRequest(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keep the original pointer, not the upcast one, for calls into this class's own native entry
    // points.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to P/Invoke. A null wrapper maps to a handle of IntPtr.Zero instead
  /// of throwing, so the native entry point receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WorkRequest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Locking on this makes Dispose calls on the same
  /// wrapper run one at a time, and the base Dispose always runs inside the same lock whether or
  /// not anything was deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose, or one that
          // follows a delete that threw, does not try to delete again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WorkRequest(swigCPtr);
        }
        // The handle is reset even when the wrapper did not own the object, so later calls through
        // this wrapper pass a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for the work-request type itself, not tied to any
  /// instance. The new modifier hides the base class's static desc.
  /// </summary>
  new public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_desc(), false, true);
    // Native code records an exception instead of throwing it across the boundary. This check
    // follows each call and turns a recorded exception into a managed one before the result is
    // used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of this object. When a subclass declares isA, the explicit native
  /// entry runs the native implementation directly instead of dispatching virtually. A subclass
  /// override that calls base.isA() then gets the native answer instead of being routed back to
  /// itself through the director callback.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_isASwigExplicitDomainmodel_WorkRequest(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass, choosing between the explicit and the virtual
  /// entry the same way isA does.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_queryXSwigExplicitDomainmodel_WorkRequest(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static method that passes the given entity definition's handle to native code. It returns
  /// nothing, and its only managed follow-up is the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance inside the given model through one native overload, while the
  /// parameterless createObject near the end uses the other. GetRXObject gets true as its second
  /// flag here, as in cast, whereas desc and isA pass false.
  /// </summary>
  public static Domainmodel_WorkRequest createObject(OdDAI_Model model) {
    Domainmodel_WorkRequest ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequest>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type by native lookup. The result depends entirely on what the
  /// native cast returns for the given object.
  /// </summary>
  public static Domainmodel_WorkRequest cast(OdRxObject pObj) {
    Domainmodel_WorkRequest ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequest>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new wrapper around a select value made by native code. It passes true in
  /// the position that is cMemoryOwn in this class's constructor, the opposite of the set accessors
  /// below. Description, VersionId, RequestType and Status follow the same pattern.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect VersionId() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection that the caller supplies, passing only its raw handle, so the caller must
  /// create the collection first and keeps it. A null argument becomes a zero handle.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper over the set stored on the instance. It passes false in the second position,
  /// unlike the select accessors, and does not fill a caller-supplied collection the way
  /// getClassifiedAs does.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RequestType() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_RequestType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same fill-in pattern as getClassifiedAs, with the notified persons list as its
  /// target.
  /// </summary>
  public void getNotifiedPersons(OdDAIObjectIds NotifiedPersons) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getNotifiedPersons(swigCPtr, OdDAIObjectIds.getCPtr(NotifiedPersons).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId notifiedPersons() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_notifiedPersons(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the requestor reference as an OdDAIObjectId wrapper built with false in the second
  /// position. setRequestor below writes the value back.
  /// </summary>
  public OdDAIObjectId getRequestor() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getRequestor(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the requestor. A null argument reaches native code as a zero handle.
  /// </summary>
  public void setRequestor(OdDAIObjectId Requestor) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_setRequestor(swigCPtr, OdDAIObjectId.getCPtr(Requestor));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scope items are select values, not object ids, so the caller supplies an array of selects to
  /// be filled instead of an OdDAIObjectIds.
  /// </summary>
  public void getScope(OdArray_OdDAI_Select_OdObjectsAllocator Scope) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getScope(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Scope).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfSelect scope() {
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_scope(swigCPtr), false);
    return ret;
  }

  public Domainmodel_ClassSelect Status() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_Status(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object through the native constructor and owns it (true). The order matters:
  /// the pending-exception check runs before any callback is connected. SwigDirectorConnect must
  /// run after the chained constructor has set swigCPtr, because it passes that pointer to
  /// director_connect. DelegateHolder then receives this wrapper.
  /// </summary>
  public Domainmodel_WorkRequest() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WorkRequest(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this); 
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, choosing between the explicit and the virtual entry as isA does,
  /// and wraps the result with false in the second position. getInstanceType, putAttr, testAttr and
  /// unsetAttr below use the same selection.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getAttrSwigExplicitDomainmodel_WorkRequest(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getInstanceTypeSwigExplicitDomainmodel_WorkRequest(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overridable wrapper checks its own swigMethodTypes array, so an override with other
  /// parameter types does not count. Example: a subclass that declares only
  /// putAttr(OdDAI_ExplicitAttribute, OdRxValue) is checked here with swigMethodTypes22, which is
  /// (string, OdRxValue). That lookup finds the inherited string overload, whose declaring type is
  /// not a subclass, so the virtual entry is used.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_putAttrSwigExplicitDomainmodel_WorkRequest(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_testAttrSwigExplicitDomainmodel_WorkRequest(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_unsetAttrSwigExplicitDomainmodel_WorkRequest(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw native pointer instead of an instance and returns the class name that native
  /// code reports for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model through the second native overload. The result is wrapped
  /// with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_WorkRequest createObject() {
    Domainmodel_WorkRequest ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WorkRequest>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate for a method only if the runtime type declares an override of it, so native
  /// code calls back into C# just for those methods and uses its own implementation for the rest.
  /// Overloads sharing a name, such as isInstanceOf, isKindOf, testAttr and putAttr, are told apart
  /// by their swigMethodTypes arrays. All 29 fields, set or null, go to director_connect in index
  /// order.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for a subclass that overrides only isA, only swigDelegate1 is set and the other 28
    // arguments are null. For a plain Domainmodel_WorkRequest, every check is false and all 29
    // arguments are null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WorkRequest_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WorkRequest_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WorkRequest_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WorkRequest_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WorkRequest_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WorkRequest_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WorkRequest_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WorkRequest_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WorkRequest_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WorkRequest_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WorkRequest_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WorkRequest_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WorkRequest_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WorkRequest_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WorkRequest_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WorkRequest_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WorkRequest_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WorkRequest_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WorkRequest_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WorkRequest_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WorkRequest_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WorkRequest_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WorkRequest_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WorkRequest_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WorkRequest_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WorkRequest_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WorkRequest_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WorkRequest_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WorkRequest_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WorkRequest_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most derived instance method, public or not, that has exactly the given parameter
  /// types. It reports true only when that method is declared in a subclass of
  /// Domainmodel_WorkRequest. This reflection runs on every call of an overridable wrapper, not
  /// only during connection.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. Example: for class R : Domainmodel_WorkRequest
    // that overrides isA, GetMethod yields R.isA, its DeclaringType is R, and the result is true.
    // Without that override the DeclaringType is Domainmodel_WorkRequest and the result is false.
    // A name and type list that match no method make GetMethod return null, and reading
    // DeclaringType then throws.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WorkRequest));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each bridge wraps the incoming native pointer with GetRXObject flags false, false and calls
  /// the virtual method, so the subclass override runs. It returns the raw handle of the result.
  /// Bridges like this one, without a try block, do not convert an exception thrown by the
  /// override.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception cannot unwind through the native frames that called this delegate, so the
  /// void bridges catch everything and report it through DOMAINMODEL_Globals. OdEdEmptyInput and
  /// OdEdOtherInput are caught before OdError, and the final System.Exception catch passes only the
  /// exception's text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the override's result to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The value-returning bridge sits in an immediately invoked Func so that each catch can report
  /// the error to native code and then rethrow, which leaves no path without a result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = OdDbStub.getCPtr(this.id());
        return tmp.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
      )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and forwards it to setGsNode, converting exceptions as the
  /// copyFrom bridge does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object that the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and runs the override, reporting exceptions through
  /// DOMAINMODEL_Globals.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags to native code
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// The by-name and by-definition overloads each get their own bridge and delegate, numbers 12 and
  /// 13, and isKindOf follows with 14 and 15.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern as the id bridge and returns the handle of the
  /// OdRxValue that the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = OdRxValue.getCPtr(this.getAttr(attrName));
        return tmp.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
      )();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// The attribute definition is wrapped with true as the second GetRXObject flag, as in the
  /// putAttr bridge that takes an OdDAI_ExplicitAttribute, while the other bridges pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override and converts any exception for native code, with the same catch order as the
  /// copyFrom bridge.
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
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Uses the same exception conversion as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false in the position that is cMemoryOwn in this class's
  /// constructor. This temporary wrapper is built around a native value that the caller supplied.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the unsetAttr override and reports exceptions through DOMAINMODEL_Globals.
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
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the override's comparison result to int to fit the native callback signature.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and copies from it, converting exceptions as the other void bridges
  /// do.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool directly, with no try block around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same immediately invoked Func pattern and returns the handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tmp = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return tmp.Handle;
      }
      catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
      )();
  }

  /// <summary>
  /// These are the exact parameter lists that SwigDerivedClassHasMethod uses, and array N belongs
  /// to delegate N. An empty array selects the parameterless overload. If an overridable method's
  /// signature changes without its array changing, the lookup either fails or finds a different
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Arrays 12 and 13 differ only in parameter type, which is how the two isInstanceOf overloads
  /// are told apart. The same holds for 14 and 15, 18 and 19, and 22 and 23.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Arrays 22 and 23 both have OdRxValue as their second type, so only the first type decides
  /// between the by-name and by-definition putAttr overloads.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{  };
}
}
