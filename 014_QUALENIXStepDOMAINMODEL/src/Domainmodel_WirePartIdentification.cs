/*
 * Wraps a native wire part identification object that carries a Code object id and an Insulated
 * boolean, and reads or writes its attributes by name. Each public call passes the stored native
 * pointer to a DOMAINMODEL_GlobalsPINVOKE entry point, then checks the pending-exception slot and
 * rethrows any native failure as a managed exception before returning. For overridable members,
 * SwigDerivedClassHasMethod uses reflection to decide between an explicit native entry and the
 * virtual one. The parameterless constructor creates a native object and registers a callback
 * delegate for each of the 29 virtual members a subclass overrides, so native code can call back
 * into managed overrides. Dispose deletes the native object once, and only when this wrapper owns
 * it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using global::System.ComponentModel;

/// <summary>
/// Managed view of one native object, layered on Domainmodel_PartTransportFeature. The base wrapper
/// holds the upcast pointer, and this class holds its own pointer for its own calls.
/// </summary>
public class Domainmodel_WirePartIdentification : Domainmodel_PartTransportFeature {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is set once in the constructor and
  /// zeroed by Dispose. A HandleRef keeps this wrapper reachable for the duration of each P/Invoke
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_WirePartIdentification(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer, which every native call declared in this class expects.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WirePartIdentification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so concurrent Dispose calls cannot both delete the native
  /// object. A second call finds the handle already zero and skips deletion, but it still reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A non-owning wrapper just drops its pointer and leaves
        // the native object alive.
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a re-entrant Dispose during deletion
          // cannot delete the same object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WirePartIdentification(swigCPtr);
        }
        // Zeroing the handle makes later getCPtr calls pass a null pointer rather than a dangling
        // one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type without needing an instance. The first
  /// GetRXObject flag is false here, while createObject and cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_desc(), false, true);
    // A native failure is parked in a pending slot rather than thrown across the boundary.
    // Checking it here turns it into a managed exception, so a result from a failed call is never
    // returned.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class descriptor. If a subclass overrides isA, the explicit native entry
  /// runs this class's native implementation directly. Using the virtual entry would dispatch back
  /// into the managed override, so a subclass calling base.isA() would loop.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_isASwigExplicitDomainmodel_WirePartIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the object for the protocol given by protocolClass, choosing the explicit or virtual
  /// native entry in the same way as isA. A null protocolClass reaches the native side as a zero
  /// handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_queryXSwigExplicitDomainmodel_WirePartIdentification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: it hands the entity definition to the native side so the native type
  /// can set itself up against it.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it with true as the first
  /// GetRXObject flag, the same flag cast and the parameterless createObject use.
  /// </summary>
  public static Domainmodel_WirePartIdentification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_WirePartIdentification ret = (Domainmodel_WirePartIdentification)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WirePartIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general OdRxObject into this wrapper type by letting the native side perform the
  /// cast on the object's pointer.
  /// </summary>
  public static Domainmodel_WirePartIdentification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_WirePartIdentification ret = (Domainmodel_WirePartIdentification)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WirePartIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the Code attribute as an OdDAIObjectId built with false as its second argument.
  /// getInsulated passes true instead, so keep each flag as written when editing either getter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getCode() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getCode(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Code attribute by passing the id's native handle. Any rejection from the native
  /// side surfaces through the pending-exception check.
  /// </summary>
  public void setCode(QUALENIX.Sdai.sdai.OdDAIObjectId Code) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_setCode(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Code));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Insulated attribute wrapped in an OdDAI_Boolean built with true as its second
  /// argument, unlike the false used by getCode.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_Boolean getInsulated() {
    QUALENIX.Sdai.sdai.OdDAI_Boolean ret = new QUALENIX.Sdai.sdai.OdDAI_Boolean(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getInsulated(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the Insulated attribute from the given OdDAI_Boolean's native handle.
  /// </summary>
  public void setInsulated(QUALENIX.Sdai.sdai.OdDAI_Boolean Insulated) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_setInsulated(swigCPtr, QUALENIX.Sdai.sdai.OdDAI_Boolean.getCPtr(Insulated));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads any attribute by its name as a general OdRxValue. When a subclass overrides getAttr, the
  /// explicit native entry is used so that base.getAttr from the override does not recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getAttrSwigExplicitDomainmodel_WirePartIdentification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the explicit or virtual native entry
  /// depending on whether a subclass overrides the method.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = (QUALENIX.Sdai.sdai.OdDAI_Entity)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getInstanceTypeSwigExplicitDomainmodel_WirePartIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a named attribute from an OdRxValue and returns the native side's bool result
  /// unchanged. A native exception still takes precedence over that result.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_putAttrSwigExplicitDomainmodel_WirePartIdentification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute, with the same explicit-or-virtual dispatch
  /// as putAttr.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_testAttrSwigExplicitDomainmodel_WirePartIdentification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so a failure for the named attribute can only show up through the
  /// pending-exception check after the call.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_unsetAttrSwigExplicitDomainmodel_WirePartIdentification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and instance-free: asks the native side for the class name of whatever object sits
  /// behind the raw pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model. Like the model overload, it wraps the result with
  /// true as the first GetRXObject flag.
  /// </summary>
  public static Domainmodel_WirePartIdentification createObject() {
    Domainmodel_WirePartIdentification ret = (Domainmodel_WirePartIdentification)QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WirePartIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper. The pending check runs before any callbacks
  /// are connected, so a failed native construction throws before delegates are built or
  /// registered.
  /// </summary>
  public Domainmodel_WirePartIdentification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WirePartIdentification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow construction because it needs swigCPtr. It registers delegates only for the
    // members that the runtime subclass overrides.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}

  /// <summary>
  /// Runs through the 29 overridable slots, numbered 0 to 28. It creates a delegate only where the
  /// runtime type overrides the matching member, and otherwise the field stays null. Overloads that
  /// share a name are told apart by their parameter-type arrays. For example, a subclass overriding
  /// only getAttr(string) fills swigDelegate17 and leaves all other slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WirePartIdentification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WirePartIdentification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WirePartIdentification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WirePartIdentification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WirePartIdentification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WirePartIdentification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WirePartIdentification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WirePartIdentification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WirePartIdentification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WirePartIdentification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WirePartIdentification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WirePartIdentification_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice. The type arrays separate the
    // string-name overload from the overload that takes a definition object.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WirePartIdentification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WirePartIdentification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WirePartIdentification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WirePartIdentification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WirePartIdentification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WirePartIdentification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WirePartIdentification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WirePartIdentification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WirePartIdentification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WirePartIdentification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WirePartIdentification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WirePartIdentification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WirePartIdentification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WirePartIdentification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WirePartIdentification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WirePartIdentification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WirePartIdentification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands every slot to the native side in numeric order, null slots included. The argument
    // order must match the delegate numbering, or native calls would reach the wrong managed
    // method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WirePartIdentification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up an instance method, public or non-public, on the runtime type with exactly the given
  /// parameter types. It returns true only when that method is declared in a strict subclass of
  /// this class. For a plain instance of this class, the declaring type is this class or an
  /// ancestor, so IsSubclassOf is false and the result is false. A subclass Foo that overrides
  /// getAttr yields Foo, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, 
      System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, 
      methodTypes, null);
    bool hasDerivedMethod =  methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WirePartIdentification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback. It wraps the incoming pointer without taking ownership, calls the
  /// virtual queryX so the subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Callback that returns the raw handle of the descriptor produced by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Callback around copyFrom. Any managed exception is caught and handed to the native side
  /// instead of escaping into native code. OdError-family exceptions are passed as error objects,
  /// and everything else reaches the last catch and is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that calls drawableType through the OdGiDrawable view of this object and converts the
  /// result to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType());
  }

  /// <summary>
  /// Callback that returns isPersistent from the OdGiDrawable view unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callback for id that must return a handle. After an exception has been handed to the native
  /// side, each catch rethrows it in managed code, so no handle is returned on failure.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() =>
    {
        try {
            
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
            return ret.Handle;

        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        } finally {
        }
    })();
  }

  /// <summary>
  /// Callback that wraps the incoming cache pointer without taking ownership and passes it to
  /// setGsNode. Exceptions are routed to the native side as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that returns the raw handle of the cache object reported by gsNode.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Callback that wraps the viewport-draw pointer and runs the managed subViewportDraw. Its errors
  /// are routed back like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that returns the managed flag value computed for the wrapped viewport-draw object.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Callback that returns the regen support flags from the OdGiDrawable view as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Callback that returns the raw handle of the model reported by owningModel.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the name-based isInstanceOf, as opposed to the definition-based overload below.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the definition-based isInstanceOf. It wraps the entity pointer with false as the
  /// first GetRXObject flag.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for the name-based isKindOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Callback for the definition-based isKindOf overload, wrapping the entity pointer the same way
  /// as isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback that returns the raw handle of the entity definition reported by getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Callback for reading an attribute by name. Like the id callback, it reports errors to the
  /// native side and then rethrows, so no value handle is returned after a failure.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() =>
    {
        try {
            
            HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
            return ret.Handle;

        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        } finally {
        }
    })();
  }

  /// <summary>
  /// Callback for the name-based testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the testAttr overload taking an attribute definition. This is one of the two
  /// callbacks that wrap with true as the first GetRXObject flag, where most others pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback that runs setInverseCounterParts through the OdDAI_ApplicationInstance view and
  /// routes its exceptions to the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that runs resetInverseCounterParts, with the same exception routing as
  /// setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback for putAttr by name. It wraps the value pointer in an OdRxValue with false as the
  /// second argument and returns the override's bool result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for putAttr with an attribute definition. The definition is wrapped with true as the
  /// first flag and the value with false, as in the by-name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for unsetAttr by name. It is void, so it only reports exceptions to the native side
  /// and does not rethrow.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that wraps the other instance, calls comparedToLateImpl, and converts the comparison
  /// result to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)(this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Callback for copyFromLateImpl. Exceptions from the copy are routed to the native side instead
  /// of escaping.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    } finally {
    }
  }

  /// <summary>
  /// Callback that returns copyFromEarlyImpl's bool result for the wrapped other instance. This one
  /// has no exception handling around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Callback that returns the raw handle of the key collection from getDynamicAttributesKeyData.
  /// Errors are reported to the native side and then rethrown, as in the other handle-returning
  /// callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() =>
    {
        try {
            
            HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
            return ret.Handle;

        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
            DOMAINMODEL_Globals.throw_native_OdError(e);
            throw e;
        } catch (Exception e) {
            DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
            throw e;
        } finally {
        }
    })();
  }

    /// <summary>
    /// Callback signatures, one per native slot, with managed objects reduced to IntPtr. Slot n
    /// lines up with swigDelegaten and swigMethodTypesn.
    /// </summary>
    public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_1();
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WirePartIdentification_3();
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_4();
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_5();
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_7();
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WirePartIdentification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WirePartIdentification_10();
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_11();
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_16();
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_20();
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_21();
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WirePartIdentification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WirePartIdentification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WirePartIdentification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WirePartIdentification_28();

  /// <summary>
  /// Holds each registered delegate for as long as this wrapper lives. A delegate handed to native
  /// code must stay reachable, or the garbage collector could free it while the native side still
  /// holds it.
  /// </summary>
  private SwigDelegateDomainmodel_WirePartIdentification_0 swigDelegate0;
  private SwigDelegateDomainmodel_WirePartIdentification_1 swigDelegate1;
  private SwigDelegateDomainmodel_WirePartIdentification_2 swigDelegate2;
  private SwigDelegateDomainmodel_WirePartIdentification_3 swigDelegate3;
  private SwigDelegateDomainmodel_WirePartIdentification_4 swigDelegate4;
  private SwigDelegateDomainmodel_WirePartIdentification_5 swigDelegate5;
  private SwigDelegateDomainmodel_WirePartIdentification_6 swigDelegate6;
  private SwigDelegateDomainmodel_WirePartIdentification_7 swigDelegate7;
  private SwigDelegateDomainmodel_WirePartIdentification_8 swigDelegate8;
  private SwigDelegateDomainmodel_WirePartIdentification_9 swigDelegate9;
  private SwigDelegateDomainmodel_WirePartIdentification_10 swigDelegate10;
  private SwigDelegateDomainmodel_WirePartIdentification_11 swigDelegate11;
  private SwigDelegateDomainmodel_WirePartIdentification_12 swigDelegate12;
  private SwigDelegateDomainmodel_WirePartIdentification_13 swigDelegate13;
  private SwigDelegateDomainmodel_WirePartIdentification_14 swigDelegate14;
  private SwigDelegateDomainmodel_WirePartIdentification_15 swigDelegate15;
  private SwigDelegateDomainmodel_WirePartIdentification_16 swigDelegate16;
  private SwigDelegateDomainmodel_WirePartIdentification_17 swigDelegate17;
  private SwigDelegateDomainmodel_WirePartIdentification_18 swigDelegate18;
  private SwigDelegateDomainmodel_WirePartIdentification_19 swigDelegate19;
  private SwigDelegateDomainmodel_WirePartIdentification_20 swigDelegate20;
  private SwigDelegateDomainmodel_WirePartIdentification_21 swigDelegate21;
  private SwigDelegateDomainmodel_WirePartIdentification_22 swigDelegate22;
  private SwigDelegateDomainmodel_WirePartIdentification_23 swigDelegate23;
  private SwigDelegateDomainmodel_WirePartIdentification_24 swigDelegate24;
  private SwigDelegateDomainmodel_WirePartIdentification_25 swigDelegate25;
  private SwigDelegateDomainmodel_WirePartIdentification_26 swigDelegate26;
  private SwigDelegateDomainmodel_WirePartIdentification_27 swigDelegate27;
  private SwigDelegateDomainmodel_WirePartIdentification_28 swigDelegate28;

  /// <summary>
  /// Exact parameter signatures used by SwigDerivedClassHasMethod, one per slot and shared by all
  /// instances. An empty array selects the parameterless overload of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Slots 22 and 23 both look up putAttr; only the type of the first parameter separates the
  /// by-name overload from the by-definition one.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
    private object locker = new object();
}

}
