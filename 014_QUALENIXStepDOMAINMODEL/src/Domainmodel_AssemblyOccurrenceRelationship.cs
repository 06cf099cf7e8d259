/*
 * Wraps a native assembly-occurrence-relationship object for managed code. Each public method
 * forwards to a DOMAINMODEL_GlobalsPINVOKE entry point using the native pointer held in swigCPtr,
 * then turns any error the native side left pending into a managed exception. Managed subclasses
 * can override the virtual members: the default constructor connects delegates so native code
 * calls back into those overrides, and each wrapper checks for an override to pick an explicit
 * native entry, so a base call made from an override reaches the native implementation. The
 * pointer-taking constructor has to run first, because every later call and the director
 * connection read swigCPtr. Dispose releases the native object once, and only when this wrapper
 * owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
public class Domainmodel_AssemblyOccurrenceRelationship : Domainmodel_ViewOccurrenceRelationship {
  /// <summary>
  /// Native pointer to the object as this class sees it, kept apart from the upcast pointer the
  /// base class stores. HandleRef keeps this wrapper reachable for the length of each native call
  /// it is passed to. Dispose replaces it with a zero handle, and a later Dispose reads that zero
  /// to know nothing is left to release.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast,
  /// because the base view of the same object may sit at a different address, while swigCPtr keeps
  /// the pointer unchanged for calls declared on this class. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_AssemblyOccurrenceRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the pointer that native calls receive. A null wrapper yields a zero handle, so a null
  /// argument reaches native code as a null pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_AssemblyOccurrenceRelationship obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object so that two concurrent Dispose calls cannot both delete the
  /// native object. The ownership flag is cleared before the native delete and the handle is zeroed
  /// afterwards. A repeated call therefore finds a zero handle, skips the release and only goes on
  /// to base.Dispose. A wrapper built with cMemoryOwn false drops its handle but never deletes the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyOccurrenceRelationship(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and independent of any instance: it returns the native class descriptor for this type,
  /// while isA reports the descriptor for a particular object.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_desc(), false, true); 
    // Native errors are recorded as pending instead of unwinding through managed frames. Checking
    // right after the call raises them as managed exceptions before the result is handed back, so
    // a failed call never returns a value that looks normal.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, this body is reached through base.isA() from that
  /// override. In that case the explicit entry runs the native implementation directly, because the
  /// ordinary virtual entry would dispatch back through the director delegate into the override and
  /// recurse without end. For an instance of this class itself the check is false, and the ordinary
  /// entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_isASwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_isA(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same choice between the explicit and the virtual native entry as isA, keyed on the
  /// queryX(OdRxClass) signature in swigMethodTypes0. protocolClass travels to native code as its
  /// native pointer.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_queryXSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to the native initialisation for this type. No
  /// instance is involved, and failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The type check happens in native code, and this body only wraps the pointer that comes back.
  /// Here and in createObject the first GetRXObject flag is true, while desc, isA and queryX pass
  /// false.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the relating object's id from the native object. The id wrapper is built before the
  /// pending check, so a native failure still throws instead of returning that wrapper.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores Relating on the native object by passing the id's native pointer.
  /// </summary>
  public void setRelating(global::QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_setRelating(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing itself: the caller's array is passed to native code by its raw handle, so any
  /// placement values reach the caller through that array. Only the IntPtr is passed, not the
  /// HandleRef.
  /// </summary>
  public void getPlacement(global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Placement) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getPlacement(swigCPtr, global::QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Placement).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getPlacement, hands back a set wrapper over the native result directly instead of
  /// filling an array that the caller supplies.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect placement() {
    return new global::QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_placement(swigCPtr), false);
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper (true), then wires up overrides. The order
  /// matters: this(...) sets swigCPtr first, the pending check stops here before any delegate is
  /// built if creation failed, and SwigDirectorConnect reads swigCPtr, so it can only run after the
  /// native object exists.
  /// </summary>
  public Domainmodel_AssemblyOccurrenceRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyOccurrenceRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);	  		
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();  
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction currTransaction = memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Attribute read by name. It takes the explicit entry only when the getAttr(string) overload is
  /// overridden, the signature stored in swigMethodTypes17, so an override of some other getAttr
  /// overload does not change the path taken here.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override check as isA, keyed on the parameterless getInstanceType signature in
  /// swigMethodTypes16.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getInstanceTypeSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getInstanceType(swigCPtr), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks only the (string, OdRxValue) signature in swigMethodTypes22. For example, a subclass
  /// that overrides just the OdDAI_ExplicitAttribute overload (swigMethodTypes23) still sends this
  /// call through the ordinary virtual entry.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_putAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method returns no value. Whichever native entry the override check selects runs, and only
  /// the pending check can report a failure.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_setInverseCounterPartsSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool testAttr(string explicitAttrName) {
    // The override check uses the testAttr(string) signature in swigMethodTypes18. The overload
    // that takes an attribute object has its own slot, 19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? 
DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_testAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as testAttr, keyed on the unsetAttr(string) signature in
  /// swigMethodTypes24.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_unsetAttrSwigExplicitDomainmodel_AssemblyOccurrenceRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name behind any raw pointer without building a wrapper. It is
  /// protected and static, so subclasses can call it before an instance exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: native createObject allocates the object and GetRXObject wraps it. Unlike the
  /// public constructor, this body never calls SwigDirectorConnect.
  /// </summary>
  public static global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship createObject() {
    global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Step.DOMAINMODEL.Domainmodel_AssemblyOccurrenceRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_createObject(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each virtual member that a managed subclass overrides and leaves the
  /// others null, then hands all 29 slots to native code in index order. Index N ties together
  /// swigMethodTypesN, the delegate type ending in _N and one director method, so shifting one of
  /// them would route native calls to the wrong method. Overloads get separate slots: 12 and 13 are
  /// both isInstanceOf, one by name and one by entity definition.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code keeps only function pointers, so the delegates have to stay reachable. Storing
    // them in the swigDelegate fields ties their lifetime to this wrapper.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyOccurrenceRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the instance method, public or not, with exactly the given parameter types on the
  /// runtime type, and reports whether the class declaring it derives from this one. For example,
  /// on a plain instance isA is declared here, and IsSubclassOf returns false for the same type. On
  /// a subclass that overrides isA, the declaring type is that subclass, so the result is true. A
  /// member still declared on a base class, such as drawableType, also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyOccurrenceRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX on an object whose subclass overrides it. The
  /// incoming pointer is wrapped, the managed virtual call runs, and the raw handle of the result
  /// goes back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native dispatch of isA lands here and receives the raw handle of the descriptor that the
  /// managed override returns.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback has no way to return an error, so any managed exception is turned into a
  /// native one here instead of crossing the native boundary. The System.Exception clause has to
  /// stay last, since C# rejects a catch clause placed after one that already covers its type.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
     copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
} catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// The value from the OdGiDrawable member is converted to int, the type the native callback slot
  /// expects.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).drawableType());
  }

  /// <summary>
  /// Reached only when a subclass overrides isPersistent. The bool result passes straight through
  /// to native code.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks convert exceptions as well, but after notifying native code they
  /// rethrow with throw e, because a method with a return value has to either return or throw on
  /// every path.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).id());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig  => workaround
      throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming cache pointer as OdGsCache, then converts exceptions as copyFrom does,
  /// because the method returns nothing.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
     ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
} catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object that the managed member reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer before the managed call. Like the other void callbacks, it
  /// converts exceptions into native errors.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr arg0) {
    try {
     this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
} catch
 (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// Wraps vd as OdGiViewportDraw, and the unsigned flags go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The unsigned flags from the managed member pass straight back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)(this)).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model that the OdDAI_OdDAIObjectSDAI member reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 handles the name overload of isInstanceOf. Slot 13, below, receives an
  /// entity-definition pointer and wraps it as OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf is split over slots 14 and 15 in the same way as isInstanceOf: one by name and one by
  /// entity pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(global::System.IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition that the managed member reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getInstanceType()).Handle;
  }

  /// <summary>
  /// Like id, this callback notifies native code of an exception and then rethrows it, so every
  /// path either returns a handle or throws.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).getAttr(attrName));
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig  => workaround
      throw e;
    }
  }

  /// <summary>
  /// Slot 18 takes an attribute name, and slot 20's neighbour, slot 19 below, takes an attribute
  /// pointer. In slot 19 GetRXObject is called with its first flag set to true.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(global::System.IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)(this)).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// The managed call dispatches to the subclass override. If that override calls
  /// base.setInverseCounterParts(), the public wrapper sees the override and uses the explicit
  /// native entry, so control does not come back here.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
     setInverseCounterParts();
} catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// This class declares no resetInverseCounterParts wrapper, so the call resolves to the inherited
  /// member or to a subclass override.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
     resetInverseCounterParts();
} catch (global:: 
QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue before the managed putAttr(string, OdRxValue)
  /// runs, and its bool result goes straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, global::System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
  }

  /// <summary>
  /// Slot 23 resolves to the putAttr overload that takes OdDAI_ExplicitAttribute, which is not the
  /// string overload that this class wraps.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(global::System.IntPtr explicitAttr, global::System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val,false));
  }

  /// <summary>
  /// Converts exceptions from the managed unsetAttr into native errors, because the callback
  /// returns nothing.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
     unsetAttr(explicitAttrName);
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// The comparison result is converted to int before it returns to native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(global::System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The other instance is wrapped as OdDAI_ApplicationInstance. Because the callback is void, its
  /// exceptions are converted here.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(global::System.IntPtr otherInstance) {
    try {
     copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig => workaround
    }
  }

  /// <summary>
  /// Same wrapping as copyFromLateImpl, but the managed bool result returns directly.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(global::System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection, and like getAttr it rethrows after notifying
  /// native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      global::System.Runtime.InteropServices.HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::
QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); // C# exceptions aren't passed to Swig  => workaround
      throw e;
    }
  }

  /// <summary>
  /// One field per callback slot. A field stays null when its member is not overridden, and
  /// SwigDirectorConnect passes it as null in that case.
  /// </summary>
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Exact parameter lists that SwigDerivedClassHasMethod uses to tell overloads apart. An empty
  /// array matches only the parameterless overload. For example, index 22 is (string, OdRxValue)
  /// and index 23 is (OdDAI_ExplicitAttribute, OdRxValue), both for putAttr.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] {  };
  /// <summary>
  /// Callback signatures seen from native code. Every managed object crosses as IntPtr, and the
  /// matching director method wraps it.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_1();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_4();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_5();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_7();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_8(global::System.IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_9(global::System.IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_10();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_13(global::System.IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_15(global::System.IntPtr entityDef);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_16();
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_19(global::System.IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_20();
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_22(string explicitAttrName, global::System.IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_23(global::System.IntPtr explicitAttr, global::System.IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_25(global::System.IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_26(global::System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_27(global::System.IntPtr otherInstance);
  public delegate global::System.IntPtr SwigDelegateDomainmodel_AssemblyOccurrenceRelationship_28();

}
}
