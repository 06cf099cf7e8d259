/*
 * Wraps one native activity-method-assignment entity instance for .NET. Each public method
 * forwards to a native entry point on DOMAINMODEL_GlobalsPINVOKE, passing the stored handle
 * swigCPtr, and then checks SWIGPendingException so that a native error surfaces as a managed
 * exception. Virtual methods work in both directions. Calls made from C# pick a native entry point
 * by asking SwigDerivedClassHasMethod whether a subclass overrides them. Calls made from native
 * code come back through the delegates that SwigDirectorConnect registers: these unwrap native
 * pointers, run the C# override and hand back a raw handle. The parameterless constructor is the
 * only path here that calls SwigDirectorConnect, and Dispose deletes the native object only when
 * this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

/// <summary>
/// Keeps its own handle next to the base class's handle. The base constructor receives the pointer
/// after the native upcast conversion, while this class keeps the original cPtr for its own native
/// calls.
/// </summary>
public class Domainmodel_ActivityMethodAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every instance call in this class. Dispose sets it to IntPtr.Zero,
  /// after which getCPtr hands out a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields 0 to 28 stay null unless a subclass overrides the matching method. Holding
  /// them in fields ties their lifetime to this wrapper, so the garbage collector cannot reclaim a
  /// delegate whose function pointer was handed to native code while the wrapper is alive.
  /// </summary>
  private SwigDelegateDomainmodel_ActivityMethodAssignment_0 swigDelegate0 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_1 swigDelegate1 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_2 swigDelegate2 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_3 swigDelegate3 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_4 swigDelegate4 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_5 swigDelegate5 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_6 swigDelegate6 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_7 swigDelegate7 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_8 swigDelegate8 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_9 swigDelegate9 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_10 swigDelegate10 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_11 swigDelegate11 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_12 swigDelegate12 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_13 swigDelegate13 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_14 swigDelegate14 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_15 swigDelegate15 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_16 swigDelegate16 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_17 swigDelegate17 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_18 swigDelegate18 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_19 swigDelegate19 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_20 swigDelegate20 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_21 swigDelegate21 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_22 swigDelegate22 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_23 swigDelegate23 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_24 swigDelegate24 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_25 swigDelegate25 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_26 swigDelegate26 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_27 swigDelegate27 = null;
  private SwigDelegateDomainmodel_ActivityMethodAssignment_28 swigDelegate28 = null;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base class and, through swigCMemOwn
  /// in Dispose, decides whether disposing this wrapper deletes the native object. This constructor
  /// does not call SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ActivityMethodAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    // A HandleRef keeps this wrapper reachable until each P/Invoke call that receives the handle
    // has returned, so the wrapper cannot be finalized while native code is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code. A null wrapper yields a HandleRef holding
  /// IntPtr.Zero, so native code receives a null pointer instead of this method throwing a
  /// NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ActivityMethodAssignment obj) {
    return(obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private object locker = new object();

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at the same time cannot both
  /// reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held a pointer. In that case
      // only the base disposal runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a second Dispose finds swigCMemOwn
          // false and does not delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ActivityMethodAssignment(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so later calls through
        // getCPtr pass a null pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, including when the handle was already zero, so the base class can release
      // its own handle and state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, which hides the inherited desc. Calling it on this type returns the
  /// class descriptor for this entity rather than the base one, and no instance is needed.
  /// </summary>
  unsafe new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_desc(), false, true);
    // Native errors are recorded as pending instead of being thrown across the native boundary.
    // Every wrapper in this class checks for one right after the native call returns and throws
    // it, so any result from that call is dropped.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  unsafe public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a plain instance, GetType() is this class, which declares isA, and IsSubclassOf of
    // itself is false, so the ordinary native isA runs. For a subclass that overrides isA, the
    // SwigExplicit entry point is used instead, so the native side runs its own implementation
    // rather than dispatching back into the C# override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_isASwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch choice as isA. A null protocolClass reaches native code as a null
  /// pointer through OdRxClass.getCPtr.
  /// </summary>
  unsafe public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_queryXSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static setup call that passes only the given entity definition's handle to native code and
  /// reads no instance state. A null entity is passed as a null pointer.
  /// </summary>
  unsafe public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance bound to the given model and returns it wrapped. It is declared new
  /// and hides the base factory of the same name, so the static type decides which factory runs.
  /// </summary>
  unsafe new public static Domainmodel_ActivityMethodAssignment createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ActivityMethodAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityMethodAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any object to this type on the native side and wraps the result. A null pObj is sent
  /// as a null pointer through getCPtr.
  /// </summary>
  unsafe new public static Domainmodel_ActivityMethodAssignment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ActivityMethodAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityMethodAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new select wrapper around the pointer the native call returns, so two calls
  /// give two distinct wrapper objects, not a cached one.
  /// </summary>
  unsafe public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  unsafe public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the collection the caller supplies rather than returning a new one. Only its raw pointer
  /// is passed, so the caller keeps ownership of the collection and must keep it alive across the
  /// call.
  /// </summary>
  unsafe public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, returns the native set itself rather than filling a collection the
  /// caller supplies.
  /// </summary>
  unsafe public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This returns a non-owning view of the native set. The view is valid only while this instance
    // is alive.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the role as a new select wrapper on each call, following the same pattern as Id and
  /// Description.
  /// </summary>
  unsafe public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored reference to the assigned activity method as an object id wrapper.
  /// setAssignedActivityMethod is the way to change it.
  /// </summary>
  unsafe public QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedActivityMethod() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getAssignedActivityMethod(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the id's handle. A null argument reaches native code as a null pointer through
  /// OdDAIObjectId.getCPtr.
  /// </summary>
  unsafe public void setAssignedActivityMethod(QUALENIX.Sdai.sdai.OdDAIObjectId AssignedActivityMethod) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_setAssignedActivityMethod(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedActivityMethod));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the assignment target as a select wrapper that is built anew on each call.
  /// </summary>
  unsafe public Domainmodel_ActivityMethodAssignmentSelect AssignedTo() {
    Domainmodel_ActivityMethodAssignmentSelect ret = new Domainmodel_ActivityMethodAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The steps run in a set order. The native object is created and its handle stored first. A
  /// pending native error is then thrown before any callbacks exist. After that,
  /// SwigDirectorConnect registers delegates for overridden methods, and only then is the instance
  /// handed to DelegateHolder and the memory manager.
  /// </summary>
  unsafe public Domainmodel_ActivityMethodAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ActivityMethodAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the this(...) call has stored swigCPtr, because director_connect receives
    // that handle. Running it any earlier would register the callbacks against an empty handle.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The dispatch choice is made per call by reflection in SwigDerivedClassHasMethod, so every call
  /// to these overridable members pays for a GetMethod lookup. Here it looks up the string overload
  /// described by method types 17.
  /// </summary>
  unsafe public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getAttrSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same per-call dispatch as getAttr, using the parameterless signature in method types 16.
  /// </summary>
  unsafe public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getInstanceTypeSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unless a native error is pending, in which case that error is
  /// thrown instead. Dispatch checks method types 22, the string-named overload, not the overload
  /// that takes an explicit attribute object.
  /// </summary>
  unsafe public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_putAttrSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch checks method types 18, the string overload. The overload that takes an attribute
  /// object appears in this class only as a director callback.
  /// </summary>
  unsafe public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_testAttrSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The void form of the same dispatch choice. The pending-error check runs after whichever branch
  /// was taken.
  /// </summary>
  unsafe public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_unsetAttrSwigExplicitDomainmodel_ActivityMethodAssignment(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Static and protected. It asks native code for the class name behind a raw pointer, so it works
  /// on pointers that have not been wrapped yet.
  /// </summary>
  unsafe new protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory. It differs from createObject(model) only in the native entry point it
  /// calls.
  /// </summary>
  unsafe new public static Domainmodel_ActivityMethodAssignment createObject() {
    Domainmodel_ActivityMethodAssignment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ActivityMethodAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the 29 overridable methods and creates a delegate only for those a subclass
  /// overrides. It then registers all 29 slots in one native call, and slots that were left null
  /// are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ActivityMethodAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ActivityMethodAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ActivityMethodAssignment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ActivityMethodAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ActivityMethodAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ActivityMethodAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ActivityMethodAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ActivityMethodAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ActivityMethodAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ActivityMethodAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ActivityMethodAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ActivityMethodAssignment_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, with different type arrays,
    // so overriding one overload does not connect the other. For example, a subclass that
    // overrides only isInstanceOf(string) gets swigDelegate12 set while swigDelegate13 stays null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ActivityMethodAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ActivityMethodAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ActivityMethodAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ActivityMethodAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ActivityMethodAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ActivityMethodAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ActivityMethodAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ActivityMethodAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ActivityMethodAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ActivityMethodAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ActivityMethodAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ActivityMethodAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ActivityMethodAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ActivityMethodAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ActivityMethodAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ActivityMethodAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ActivityMethodAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional: delegate k is the callback for method types array k. Reordering
    // them would route a native call to the wrong C# handler.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ActivityMethodAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Returns true only when the runtime type's method with exactly these parameter types is
  /// declared in a strict subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the public and non-public instance methods of the runtime type, inherited ones
    // included, and matches the parameter list exactly against methodTypes.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so methods declared here or in a base class
    // count as not overridden. For a subclass Derived that overrides getAttr(string),
    // DeclaringType is Derived and the result is true. If Derived only inherits getAttr,
    // DeclaringType is this class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ActivityMethodAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks run when native code invokes a virtual method on this object. The native
  /// argument is wrapped, the virtual C# call dispatches to the subclass override, and the raw
  /// handle of the result is returned. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and pass it to native code through DOMAINMODEL_Globals,
  /// so a managed exception does not unwind through the native frames that invoked this delegate.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int to match the delegate's native signature. comparedToLateImpl
  /// does the same.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value report the error the same way, then rethrow, because C# requires
  /// every path either to return a value or to throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    {
      try {
        HandleRef objRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return objRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        // Runs only if the native reporting call returns control here instead of raising its own
        // error.
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no try block, unlike the void callbacks. The flags from the override are returned
  /// directly.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload passes the name through unchanged, while the entity overload below first
  /// wraps the native pointer.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Follows the same report-then-rethrow pattern as id. A null OdRxValue from the override becomes
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    {
      try {
        HandleRef objRef = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return objRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Passes true as the second GetRXObject argument, as the explicit-attribute putAttr callback
  /// does, whereas the other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in a new OdRxValue before calling the override, then returns
  /// the override's flag to native code.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call. This routes to the putAttr overload taking an
  /// OdDAI_ExplicitAttribute, matching method types 23.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's comparison result cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool unchanged. Unlike copyFromLateImpl, it has no try block.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Uses the same report-then-rethrow pattern as id and getAttr. A null collection from the
  /// override becomes IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    {
      try {
        HandleRef objRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return objRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) { global::QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
  }

  /// <summary>
  /// Parameter type lists passed to GetMethod to select exact overloads. Index k matches
  /// swigDelegate k and the k-th delegate argument of director_connect, and an empty array matches
  /// a parameterless method.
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
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  /// <summary>
  /// Every object argument and result is an IntPtr and every name is a string, because only raw
  /// pointers and strings cross to native code. The index pairs each delegate type with its method
  /// types array and its SwigDirectorMethod handler.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_1();
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ActivityMethodAssignment_3();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_5();
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_7();
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ActivityMethodAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ActivityMethodAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_11();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_20();
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_21();
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ActivityMethodAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ActivityMethodAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ActivityMethodAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ActivityMethodAssignment_28();
}

}
}
}
