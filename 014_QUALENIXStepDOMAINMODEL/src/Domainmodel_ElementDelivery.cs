/*
 * Wraps a native element-delivery entity so managed code can read and set its activity,
 * destination, quantity, role and deliverable elements, and so managed subclasses can override its
 * virtual members. Each public method calls a matching entry point on DOMAINMODEL_GlobalsPINVOKE,
 * wraps any returned pointer, and then rethrows any exception the native side left pending. All
 * methods share one HandleRef to the native object until Dispose clears it. The default
 * constructor runs SwigDirectorConnect, which uses reflection to find the members a managed
 * subclass overrides and registers delegates for them, so native code can call back into those
 * overrides. For overridden members, the public wrappers call the native explicit variant instead
 * of the virtual one.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy for a native element-delivery instance. The proxy holds only a native pointer, and
/// every piece of state it reports comes from native calls.
/// </summary>
public class Domainmodel_ElementDelivery : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer the
  /// base class stores. It is reset to a zero handle once Dispose has run, so later native calls
  /// receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ElementDelivery(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a P/Invoke
    // call that uses the pointer is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ElementDelivery obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it. In every case the method then drops
  /// the pointer and lets the base class release its part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on the same wrapper, so the ownership flag and
    // the handle are checked and cleared as one step.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A second Dispose, or a
        // re-entrant one, then finds it false and never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ElementDelivery(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so a second Dispose skips the whole
        // block. Any later call then passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed inside the same lock on every call, whether or not this class
      // freed anything.
      base.Dispose(disposing);
    }
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static class descriptor of the native type. The second argument to GetRXObject is false
    // here, while createObject and cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_desc(), false, true);
    // The native side records an exception instead of unwinding into managed frames. This check
    // rethrows it here, so callers never see a result from a failed call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicit native variant is used. The virtual
    // native call would route back through the registered delegate to that override and could
    // loop.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_isASwigExplicitDomainmodel_ElementDelivery(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch rule as isA. A null protocolClass is passed to native code as a zero handle
    // through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_queryXSwigExplicitDomainmodel_ElementDelivery(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static native call that acts on the given entity definition. Nothing is returned, and failures
  /// only surface through the pending-exception check.
  /// </summary>
  public new static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public new static Domainmodel_ElementDelivery createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a new native instance inside the given model. The result is wrapped with the second
    // argument set to true, unlike the descriptor lookups.
    Domainmodel_ElementDelivery ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ElementDelivery>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Domainmodel_ElementDelivery cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Asks native code to convert any RX object to this type, then wraps the result the same way
    // as createObject.
    Domainmodel_ElementDelivery ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ElementDelivery>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the role as a new Domainmodel_ClassSelect built with ownership set to true, so
  /// disposing the returned wrapper may free the native value.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedActivity() {
    // The returned id wrapper is built with ownership false, so disposing it leaves the native id
    // alone.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getAssociatedActivity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAssociatedActivity(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedActivity) {
    // Stores the given id on the native instance. A null argument becomes a zero handle through
    // getCPtr.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_setAssociatedActivity(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedActivity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the array supplied by the caller instead of returning a new one. The caller creates and
  /// owns the array, and only its raw handle is passed to native code.
  /// </summary>
  public void getDeliverableElements(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator DeliverableElements) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getDeliverableElements(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(DeliverableElements).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a live, non-owning view of the native set. Unlike the other accessors, no
  /// pending-exception check follows this call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect deliverableElements() {
    return new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_deliverableElements(swigCPtr), false);
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getDestination() {
    // Same ownership rule as getAssociatedActivity: the returned id wrapper does not own native
    // memory.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getDestination(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDestination(QUALENIX.Sdai.sdai.OdDAIObjectId Destination) {
    // Same pattern as setAssociatedActivity, writing the destination id.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_setDestination(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Destination));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getQuantity() {
    // The quantity is returned as an object id, not as a number, and its wrapper does not own
    // native memory.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getQuantity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setQuantity(QUALENIX.Sdai.sdai.OdDAIObjectId Quantity) {
    // Writes the quantity id through the same null-to-zero-handle conversion as the other setters.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_setQuantity(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Quantity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native object and chains to the pointer constructor, so both stored
  /// pointers and ownership are set before the body runs.
  /// </summary>
  public Domainmodel_ElementDelivery() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ElementDelivery(), true) {
    // Any failure from native construction is raised before the delegates are connected, so a
    // failed instance never registers callbacks.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Has to run after both pointers are set, because it passes this class's pointer to the native
    // connect call.
    SwigDirectorConnect();
    // The instance is handed to DelegateHolder after the delegates are created, so the instance
    // and its delegate fields can be kept reachable while native code holds the callbacks.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same explicit-or-virtual dispatch as isA. The OdRxValue wrapper is built with
    // ownership false.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getAttrSwigExplicitDomainmodel_ElementDelivery(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Uses the same dispatch rule, choosing the variant by whether a subclass overrides
    // getInstanceType().
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getInstanceTypeSwigExplicitDomainmodel_ElementDelivery(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Chooses the variant using the (string, OdRxValue) signature in swigMethodTypes22. The
    // returned bool is passed on unchanged.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_putAttrSwigExplicitDomainmodel_ElementDelivery(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Only the string overload of testAttr is checked here, through swigMethodTypes18. The
    // attribute-object overload has its own entry in swigMethodTypes19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_testAttrSwigExplicitDomainmodel_ElementDelivery(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Same dispatch as the members above, written as an if/else because there is no result to
    // return.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_unsetAttrSwigExplicitDomainmodel_ElementDelivery(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be called before any managed object
    // exists for that pointer.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ElementDelivery createObject() {
    // Parameterless overload that calls a separate native entry point from the model-taking
    // createObject and wraps the result with the same arguments.
    Domainmodel_ElementDelivery ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ElementDelivery>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. The number in each name matches the swigDelegate
  /// field and the swigMethodTypes array with the same index. For example, 22 takes a name and a
  /// value pointer and returns bool, matching putAttr(string, OdRxValue).
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_1();
  public delegate void SwigDelegateDomainmodel_ElementDelivery_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ElementDelivery_3();
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_4();
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_5();
  public delegate void SwigDelegateDomainmodel_ElementDelivery_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_7();
  public delegate void SwigDelegateDomainmodel_ElementDelivery_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ElementDelivery_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ElementDelivery_10();
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_11();
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_16();
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ElementDelivery_20();
  public delegate void SwigDelegateDomainmodel_ElementDelivery_21();
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ElementDelivery_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ElementDelivery_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ElementDelivery_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ElementDelivery_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ElementDelivery_28();

  /// <summary>
  /// These fields keep each delegate reachable for as long as the wrapper lives. Native code holds
  /// only function pointers, and a collected delegate would leave them invalid.
  /// </summary>
  private SwigDelegateDomainmodel_ElementDelivery_0 swigDelegate0;
  private SwigDelegateDomainmodel_ElementDelivery_1 swigDelegate1;
  private SwigDelegateDomainmodel_ElementDelivery_2 swigDelegate2;
  private SwigDelegateDomainmodel_ElementDelivery_3 swigDelegate3;
  private SwigDelegateDomainmodel_ElementDelivery_4 swigDelegate4;
  private SwigDelegateDomainmodel_ElementDelivery_5 swigDelegate5;
  private SwigDelegateDomainmodel_ElementDelivery_6 swigDelegate6;
  private SwigDelegateDomainmodel_ElementDelivery_7 swigDelegate7;
  private SwigDelegateDomainmodel_ElementDelivery_8 swigDelegate8;
  private SwigDelegateDomainmodel_ElementDelivery_9 swigDelegate9;
  private SwigDelegateDomainmodel_ElementDelivery_10 swigDelegate10;
  private SwigDelegateDomainmodel_ElementDelivery_11 swigDelegate11;
  private SwigDelegateDomainmodel_ElementDelivery_12 swigDelegate12;
  private SwigDelegateDomainmodel_ElementDelivery_13 swigDelegate13;
  private SwigDelegateDomainmodel_ElementDelivery_14 swigDelegate14;
  private SwigDelegateDomainmodel_ElementDelivery_15 swigDelegate15;
  private SwigDelegateDomainmodel_ElementDelivery_16 swigDelegate16;
  private SwigDelegateDomainmodel_ElementDelivery_17 swigDelegate17;
  private SwigDelegateDomainmodel_ElementDelivery_18 swigDelegate18;
  private SwigDelegateDomainmodel_ElementDelivery_19 swigDelegate19;
  private SwigDelegateDomainmodel_ElementDelivery_20 swigDelegate20;
  private SwigDelegateDomainmodel_ElementDelivery_21 swigDelegate21;
  private SwigDelegateDomainmodel_ElementDelivery_22 swigDelegate22;
  private SwigDelegateDomainmodel_ElementDelivery_23 swigDelegate23;
  private SwigDelegateDomainmodel_ElementDelivery_24 swigDelegate24;
  private SwigDelegateDomainmodel_ElementDelivery_25 swigDelegate25;
  private SwigDelegateDomainmodel_ElementDelivery_26 swigDelegate26;
  private SwigDelegateDomainmodel_ElementDelivery_27 swigDelegate27;
  private SwigDelegateDomainmodel_ElementDelivery_28 swigDelegate28;

  /// <summary>
  /// Builds a delegate for each overridable member that a managed subclass actually overrides.
  /// Members that are not overridden keep a null delegate, and all 29 fields are then passed to
  /// native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test looks up the exact signature from the matching swigMethodTypes array. The
    // overloads of isInstanceOf, isKindOf, testAttr and putAttr are therefore checked separately,
    // by parameter type.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ElementDelivery_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ElementDelivery_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ElementDelivery_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ElementDelivery_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ElementDelivery_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ElementDelivery_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ElementDelivery_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ElementDelivery_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ElementDelivery_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ElementDelivery_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ElementDelivery_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ElementDelivery_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ElementDelivery_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ElementDelivery_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ElementDelivery_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ElementDelivery_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ElementDelivery_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ElementDelivery_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ElementDelivery_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ElementDelivery_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ElementDelivery_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ElementDelivery_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ElementDelivery_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ElementDelivery_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ElementDelivery_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ElementDelivery_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ElementDelivery_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ElementDelivery_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ElementDelivery_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match delegate indices 0 through 28. Reordering any argument would
    // bind a callback to the wrong native slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ElementDelivery_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type declares its own version of the named member below this
  /// class. For a plain Domainmodel_ElementDelivery the method found is declared here, and
  /// IsSubclassOf of the same type is false. For a subclass that overrides isA, the method found is
  /// declared on the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Both public and non-public instance members are searched. The exact parameter list picks one
    // overload, so a method with the same name but other parameters does not count.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ElementDelivery));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for queryX. It wraps the native argument without taking ownership, calls the virtual
  /// managed queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of whatever class the managed override reports. A null result becomes a
    // zero pointer through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so that none crosses back into native frames. Each one is
  /// passed to a Globals helper that raises it on the native side.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is cast to int, because the native callback signature returns an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)base.drawableType();
  }

  /// <summary>
  /// Calls the base-class member directly rather than the virtual one.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return base.isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapping the body in an immediately invoked Func lets every catch branch end in a throw, so
    // the compiler accepts a method with a return value whose error branches only report.
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(base.id()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        // Reached only if the native raise helper returns normally. Rethrowing keeps the lambda
        // from completing without a value.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  /// <summary>
  /// Wraps the cache pointer without ownership and passes it to the base-class setter, translating
  /// exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      base.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the base-class cache. A null cache becomes a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(base.gsNode()).Handle;
  }

  /// <summary>
  /// Follows the same pattern as setGsNode, with the viewport-draw pointer wrapped without
  /// ownership.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      base.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the flags unchanged. No exception translation surrounds this call.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return base.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return base.subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // The owning model's handle is returned through OdDAI_Model.getCPtr, so a null model becomes a
    // zero pointer.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(base.owningModel()).Handle;
  }

  /// <summary>
  /// The string and entity overloads of isInstanceOf and isKindOf each have their own delegate.
  /// Native code calls the one matching its argument type.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return base.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return base.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return base.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return base.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(base.getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return base.testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute is wrapped with the second GetRXObject argument set to true, unlike most
    // callbacks here, which pass false.
    return base.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual managed member, so a subclass override runs. Exceptions are translated like
  /// the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value wrapper is built with ownership false, so the managed call uses the native value
    // without taking it over.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Same as the string overload, but the attribute is wrapped with the second argument true
    // before the virtual putAttr is called.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, so a subclass override runs, with the same exception translation
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int for the native callback. No exception translation
    // surrounds this call.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Follows the same pattern as setInverseCounterParts, with the other instance wrapped without
  /// ownership.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool unchanged. Unlike copyFromLateImpl, this callback has no exception
    // translation.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same Func wrapper as the id and getAttr callbacks, so it can report an error and
  /// still satisfy the return type.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        IntPtr ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
        return ret;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    })();
  }

  private object locker = new object();

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed the same way as the delegates. An
  /// empty array matches a parameterless member.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two parameters, in the same order as putAttr(string, OdRxValue). A different order would find
  /// no match and report no override.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  /// <summary>
  /// Distinguishes the attribute-object overload of putAttr from the string overload described in
  /// swigMethodTypes22.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless signature for getDynamicAttributesKeyData, paired with delegate 28, the last
  /// argument in the connect call.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
