/*
 * Wraps a native ContractAssignment domain-model instance for managed code and lets managed
 * subclasses override its virtual members. Calls from managed code go the other way through
 * DOMAINMODEL_GlobalsPINVOKE: each public method passes the native handle held in swigCPtr, wraps
 * the returned pointer, then rethrows any error the native side left pending. Calls from native
 * code arrive through director callbacks. The default constructor connects them once, at
 * construction, by looking up by reflection which virtual members a derived class overrides and
 * handing a delegate for each one to the native object. Dispose releases the native object only
 * when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;


namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Each wrapped call checks SWIGPendingException straight after the native call, so a native
/// failure surfaces as a managed exception before any result is returned.
/// </summary>
public class Domainmodel_ContractAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds the raw native pointer for this class. The base class is given an upcast pointer
  /// instead, so this field and the base's handle may differ when the native type has more than one
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type through the upcast entry point, while
  /// this class keeps the original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ContractAssignment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle they need for P/Invoke calls. A null wrapper maps to a zero
  /// handle, so passing null reaches native code as a null pointer rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ContractAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object under a lock on this instance, so two threads that dispose at once
  /// cannot both delete it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this object was already disposed; the native delete is then skipped
      // and only the base cleanup runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated Dispose therefore never
          // deletes the same native object twice, even if it reaches this line again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContractAssignment(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through swigCPtr pass a null pointer rather than a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, including after the handle is already zero, so it
      // releases the base's own upcast handle as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor shared by all ContractAssignment objects. Being static, it
  /// needs no instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// A derived class that overrides isA makes SwigDerivedClassHasMethod true. The explicit entry
  /// point then runs the native base implementation, so that base.isA from the override does not
  /// dispatch back into the managed override and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_isASwigExplicitDomainmodel_ContractAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between explicit and virtual entry points as isA. The protocol class is
  /// passed as its native handle, and a null protocolClass becomes a zero handle through
  /// OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_queryXSwigExplicitDomainmodel_ContractAssignment(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets up the given schema entity definition for this class on the native side. The entity
  /// reaches native code as a raw handle, and any failure comes back as the pending exception
  /// below.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. Unlike desc and isA, this
  /// passes true as the second argument of GetRXObject.
  /// </summary>
  public static Domainmodel_ContractAssignment createObject(OdDAI_Model model) {
    Domainmodel_ContractAssignment ret = Helpers.GetRXObject<Domainmodel_ContractAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type on the native side. It hides the base class's cast with
  /// new, so the static type used at the call site decides which cast runs.
  /// </summary>
  public new static Domainmodel_ContractAssignment cast(OdRxObject pObj) {
    Domainmodel_ContractAssignment ret = Helpers.GetRXObject<Domainmodel_ContractAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select value is wrapped with ownership true, so the returned wrapper deletes its native
  /// copy when disposed. Each call returns a separate wrapper.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Id, this returns an owned select wrapper that the caller should dispose.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's ClassifiedAs collection in place instead of returning a new one. The
  /// collection must already exist, because only its handle is passed to native code.
  /// </summary>
  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns a view of the set kept by the native instance. That set
  /// stays valid only while the instance does.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned select wrapper, built like Id and Description.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is wrapped without ownership, so disposing it leaves the native id alone.
  /// </summary>
  public OdDAIObjectId getAssignedContract() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getAssignedContract(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id as the assigned contract. A null argument reaches native code as a zero
  /// handle.
  /// </summary>
  public void setAssignedContract(OdDAIObjectId AssignedContract) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_setAssignedContract(swigCPtr, OdDAIObjectId.getCPtr(AssignedContract));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned select wrapper for the target of the assignment.
  /// </summary>
  public Domainmodel_ContractAssignmentSelect AssignedTo() {
    Domainmodel_ContractAssignmentSelect ret = new Domainmodel_ContractAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper through the this(...) chain, so swigCPtr is set
  /// before the steps below use it.
  /// </summary>
  public Domainmodel_ContractAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContractAssignment(), true) {
    // A failed native construction raises here, before any director delegates are created.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after swigCPtr is assigned, since it passes that handle to the native director
    // connect call.
    SwigDirectorConnect();
    // Hands this instance, whose delegate fields were just filled, to DelegateHolder. Delegates
    // passed to native code must stay referenced for as long as native code may call them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Asks the memory manager for its current transaction straight after construction.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the explicit native entry point when a derived class overrides getAttr(string), found
  /// through the signature in swigMethodTypes17.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The result wraps the native value without ownership.
    OdRxValue ret = new OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getAttrSwigExplicitDomainmodel_ContractAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks its entry point with swigMethodTypes16, the empty signature that matches the
  /// parameterless override.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getInstanceTypeSwigExplicitDomainmodel_ContractAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks only the string overload, through swigMethodTypes22. The overload taking
  /// OdDAI_ExplicitAttribute is linked separately, through swigMethodTypes23 and swigDelegate23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_putAttrSwigExplicitDomainmodel_ContractAssignment(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the string overload through swigMethodTypes18. The attribute-object overload uses
  /// swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_testAttrSwigExplicitDomainmodel_ContractAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no result, so it calls one entry point or the other and then only checks for a pending
  /// exception.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_unsetAttrSwigExplicitDomainmodel_ContractAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the most-derived class name behind a raw pointer, which lets the wrapping
  /// code choose which managed wrapper to build. Declared with new, so it hides the base version of
  /// the same name.
  /// </summary>
  protected new static String getRealClassName(IntPtr ptr) {
    String ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an instance without a model through a second native overload, using the same
  /// GetRXObject arguments as the model overload.
  /// </summary>
  public static Domainmodel_ContractAssignment createObject() {
    Domainmodel_ContractAssignment ret = Helpers.GetRXObject<Domainmodel_ContractAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Creates a delegate only for each virtual member a derived class overrides. Members that are
  /// not overridden leave their field null. For example, a subclass that overrides only
  /// testAttr(string) gets swigDelegate18 and nothing else, so native code keeps its own
  /// implementation for the other members.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ContractAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ContractAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ContractAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ContractAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ContractAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ContractAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ContractAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ContractAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ContractAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ContractAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ContractAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ContractAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, a name string and an OdDAI_Entity, and each is checked
    // against its own signature array. Overriding one does not link the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ContractAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ContractAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ContractAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ContractAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ContractAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ContractAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ContractAssignment_18(SwigDirectorMethodtestAttr);
    // The second testAttr overload takes an OdDAI_Attribute, matching swigMethodTypes19 and the
    // testAttr__SWIG_1 callback.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ContractAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ContractAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ContractAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ContractAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ContractAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ContractAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ContractAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ContractAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ContractAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ContractAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegate fields in index order, null for members that are not overridden. The
    // order must match the native connect signature, so adding or removing a callback means
    // shifting every later argument.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContractAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports true only when the method found for this runtime type with the exact parameter types
  /// is declared in a subclass of Domainmodel_ContractAssignment. For a plain
  /// Domainmodel_ContractAssignment the lookup finds this class's own member or an inherited one,
  /// and IsSubclassOf returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods. Passing exact parameter types picks one
    // overload, for example string rather than OdDAI_Attribute for testAttr.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContractAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it needs queryX. The raw protocol pointer is wrapped, the managed
  /// override runs, and the resulting object's handle is returned, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    OdRxObject jret = queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false));
    return OdRxObject.getCPtr(jret).Handle;
  }

  /// <summary>
  /// Returns the handle of the class descriptor that the managed override gives.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    OdRxClass jret = isA();
    return OdRxClass.getCPtr(jret).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception. They pass it to DOMAINMODEL_Globals to be raised as a
  /// native error instead of letting it leave the callback.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput ex) {
      // All three typed catches hand the exception object to the same routine. The last catch
      // passes only the exception's text.
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The drawable type from the managed override is converted to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int jret = (int)((OdGiDrawable)this).drawableType();
    return jret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool jret = ((OdGiDrawable)this).isPersistent();
    return jret;
  }

  private IntPtr SwigDirectorMethodid() {
    // The try block sits in a lambda that must return IntPtr, so each catch needs its own throw to
    // end every path.
    return new Func<IntPtr> (() => { try { HandleRef jret = OdDbStub.getCPtr(((OdGiDrawable)this).id());
    return jret.Handle;
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      // Rethrows after the native error is recorded, so that the lambda has no path that ends
      // without returning a value.
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
).Invoke();
  }

  /// <summary>
  /// Wraps the native cache pointer and passes it to the managed setGsNode override. Errors are
  /// converted the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache the managed side reports, zero if it reports none.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    OdGsCache jret = ((OdGiDrawable)this).gsNode();
    return OdGsCache.getCPtr(jret).Handle;
  }

  /// <summary>
  /// Forwards native viewport drawing to the managed override. Errors are turned into native
  /// errors, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flag bits from the managed override unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint jret = ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
    return jret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint jret = ((OdGiDrawable)this).subRegenSupportFlags();
    return jret;
  }

  /// <summary>
  /// Returns the handle of the owning model the managed side reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    OdDAI_Model jret = ((OdDAI_OdDAIObjectSDAI)this).owningModel();
    return OdDAI_Model.getCPtr(jret).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return jret;
  }

  /// <summary>
  /// Wraps the entity definition pointer before it reaches the managed isInstanceOf overload that
  /// takes an OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return jret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return jret;
  }

  /// <summary>
  /// Forwards to the isKindOf overload taking an entity definition, kept apart from the name-based
  /// overload above.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
    return jret;
  }

  /// <summary>
  /// Calls getInstanceType through the OdDAI_OdDAIObjectSDAI view and returns the entity's handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    OdDAI_Entity jret = ((OdDAI_OdDAIObjectSDAI)this).getInstanceType();
    return OdDAI_Entity.getCPtr(jret).Handle;
  }

  /// <summary>
  /// Has the same lambda structure as the id callback. Each catch rethrows after reporting, so that
  /// every path ends in a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr> (() => { try { HandleRef jret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
    return jret.Handle;
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return jret;
  }

  /// <summary>
  /// Unlike most callbacks, this passes true as the second GetRXObject argument when it wraps the
  /// attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool jret = ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
    return jret;
  }

  /// <summary>
  /// Gives the managed override a chance to set up inverse counterparts. Any exception becomes a
  /// native error.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The counterpart of setInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value is wrapped without ownership, so the managed side can read it but disposing the
  /// wrapper does not delete the native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool jret = putAttr(explicitAttrName, new OdRxValue(val, false));
    return jret;
  }

  /// <summary>
  /// Wraps the explicit attribute with true as its second GetRXObject argument, and the value
  /// without ownership, before the managed putAttr overload that takes an attribute object.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool jret = putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
    return jret;
  }

  /// <summary>
  /// Forwards to the managed unsetAttr. Errors are converted as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result from the managed override is converted to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int jret = (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return jret;
  }

  /// <summary>
  /// Wraps the other instance's pointer for the managed copy override and converts any error into a
  /// native one.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's bool directly, with no exception handling in this callback.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool jret = copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    return jret;
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, using the lambda-and-rethrow structure of
  /// the other callbacks that return a pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr> (() => { try { HandleRef jret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
    return jret.Handle;
    }
    catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    }
    catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    }
).Invoke();
  }

  /// <summary>
  /// Each delegate's number is shared with its swigDelegate field, its swigMethodTypes array and
  /// its place in the connect call. The parameter lists use IntPtr, string and value types because
  /// these delegates are called from native code.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_1();
  public delegate void SwigDelegateDomainmodel_ContractAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContractAssignment_3();
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_5();
  public delegate void SwigDelegateDomainmodel_ContractAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_7();
  public delegate void SwigDelegateDomainmodel_ContractAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContractAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContractAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_11();
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContractAssignment_20();
  public delegate void SwigDelegateDomainmodel_ContractAssignment_21();
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContractAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContractAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContractAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContractAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ContractAssignment_28();

  /// <summary>
  /// These fields keep the callback delegates referenced for the lifetime of this wrapper, because
  /// native code holds only function pointers to them.
  /// </summary>
  private SwigDelegateDomainmodel_ContractAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_ContractAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_ContractAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_ContractAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_ContractAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_ContractAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_ContractAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_ContractAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_ContractAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_ContractAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_ContractAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_ContractAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_ContractAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_ContractAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_ContractAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_ContractAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_ContractAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_ContractAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_ContractAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_ContractAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_ContractAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_ContractAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_ContractAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_ContractAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_ContractAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_ContractAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_ContractAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_ContractAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_ContractAssignment_28 swigDelegate28;

  /// <summary>
  /// Each array lists the exact parameter types of one overridable member, for the reflection
  /// lookup in SwigDerivedClassHasMethod. An empty array matches the parameterless overload.
  /// Changing an override's signature without changing its array makes the lookup miss that
  /// override.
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
}

}
