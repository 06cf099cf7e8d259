/*
 * Wraps a native domain-model entity instance for managed code. The instance carries two object-id
 * references (the assigned inclusion and the target), a description select and a classified-as
 * set. Each public method forwards to a native entry point through swigCPtr, then rethrows any
 * native error left pending, so native failures surface as managed exceptions. The parameterless
 * constructor creates an owned native object and calls SwigDirectorConnect, which uses reflection
 * to find the virtuals a subclass overrides and registers one delegate per override. Native code
 * then calls back through the private SwigDirectorMethod handlers, which rewrap raw pointers, run
 * the managed override and pass exceptions back across the boundary.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The base receives the pointer converted by the upcast entry point. This class keeps the pointer
/// as passed in its own HandleRef and uses it for its own native entry points.
/// </summary>
public class Domainmodel_SpecificationInclusionAssignment : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Zeroed once Dispose runs. getCPtr hands it out unchanged. As a HandleRef it keeps this wrapper
  /// reachable for the length of any native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes the native object. Wrappers built over
  /// pointers that other code keeps pass false, so disposing them only detaches the handle.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_SpecificationInclusionAssignment(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_SWIGUpcast(cPtr), cMemoryOwn) {
    // Set after the base constructor has run, so any call into this class's entry points must come
    // after construction finishes.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SpecificationInclusionAssignment obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // managed side failing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper makes concurrent Dispose calls on the same object run one after another,
    // so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete and the handle is zeroed after it. A second
          // Dispose then sees IntPtr.Zero and goes straight to base.Dispose without deleting
          // again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecificationInclusionAssignment(swigCPtr);
        }
        // Runs for non-owning wrappers too, so a disposed wrapper never passes its old pointer to
        // native code again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, repeats included, so the base can release its own upcast pointer
      // under the same lock.
      base.Dispose(disposing);
    }
  }

  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static lookup of the runtime class description for this type; no instance is needed. The
    // native call records a failure instead of throwing across the boundary. The Pending check
    // right after it turns that failure into a managed exception before ret is returned.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_desc(), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a managed subclass overrides isA, the native virtual is routed back to that override, so
  /// calling it here would loop back into managed code. The explicit entry instead runs this
  /// class's own native implementation. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_isASwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_isA(swigCPtr)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA, matched against the one-parameter signature in swigMethodTypes0.
  /// protocolClass is passed by its native handle.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_queryXSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given an entity definition rather than an instance, so it can run before any object
  /// of this type exists.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model. The wrapper is made with true as its
  /// second flag, like cast and createObject(), whereas desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_SpecificationInclusionAssignment createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SpecificationInclusionAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The conversion is done by native code, not by a managed cast, so it works on a plain
  /// OdRxObject returned by other calls. The result is wrapped with the same flags as createObject.
  /// </summary>
  public static Domainmodel_SpecificationInclusionAssignment cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SpecificationInclusionAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh select wrapper on each call and passes true for its ownership flag. Unlike the
  /// object-id results below, this wrapper is responsible for the native value it receives.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_Description(swigCPtr), true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a collection the caller supplies instead of returning one. Only the raw Handle is
  /// passed, not the HandleRef, so the caller must keep ClassifiedAs referenced until the call
  /// returns and may not rely on this call to do so.
  /// </summary>
  public void getClassifiedAs(global::QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getClassifiedAs(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the entity's own set, whereas getClassifiedAs writes into a collection the caller
  /// owns.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // This result does not own the native set, so it stays valid only while this entity lives.
    global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_classifiedAs(swigCPtr), false);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();     return ret;
  }

  /// <summary>
  /// A new non-owning OdDAIObjectId wrapper is built on every call. Two calls therefore return two
  /// distinct managed objects, and reference equality between them says nothing about the ids.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedInclusion() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getAssignedInclusion(swigCPtr), false);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the reference through the native setter. A rejected value shows up as a managed
  /// exception through the pending check, not as a return value.
  /// </summary>
  public void setAssignedInclusion(global::QUALENIX.Sdai.sdai.OdDAIObjectId AssignedInclusion) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_setAssignedInclusion(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedInclusion));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getAssignedInclusion: each call returns a new non-owning wrapper for the
  /// target reference.
  /// </summary>
  public global::QUALENIX.Sdai.sdai.OdDAIObjectId getAssignedTo() {
    global::QUALENIX.Sdai.sdai.OdDAIObjectId ret = new global::QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getAssignedTo(swigCPtr), false);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getAssignedTo. The id is passed by its HandleRef, so the argument stays
  /// reachable during the call.
  /// </summary>
  public void setAssignedTo(global::QUALENIX.Sdai.sdai.OdDAIObjectId AssignedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_setAssignedTo(swigCPtr, global::QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssignedTo));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new Object();

  /// <summary>
  /// Creates and owns a new native object. The chained constructor runs first and sets swigCPtr,
  /// which SwigDirectorConnect needs when it hands the delegates to native code. The pending check
  /// comes before connecting, so a failed creation throws before any callback is registered.
  /// </summary>
  public Domainmodel_SpecificationInclusionAssignment() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecificationInclusionAssignment(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect has filled the delegate fields, so DelegateHolder
    // receives the object with its callbacks already set.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    Kernel.TD_RootIntegrated.MemoryManager mmgr = Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    Kernel.TD_RootIntegrated.MemoryTransaction mrxtrans = mmgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name. The explicit entry is chosen only when a subclass overrides
  /// getAttr with exactly one string parameter, per swigMethodTypes17.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value wrapper does not own its native result.
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getAttrSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getAttr(swigCPtr, attrName)), false);
    // The value wrapper is built before this check. On a native failure it is simply dropped and
    // the exception is thrown instead.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance, with the same override-aware
  /// dispatch and flags as isA.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getInstanceTypeSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getInstanceType(swigCPtr)), false, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the name-based overload is wrapped here. The overload taking an OdDAI_ExplicitAttribute
  /// is detected separately through swigMethodTypes23 for callbacks. The bool comes straight from
  /// native code.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_putAttrSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. The string overload is chosen by
  /// swigMethodTypes18, and the attribute-object overload by swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_testAttrSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_testAttr(swigCPtr, explicitAttrName));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Written as if/else because there is no result to assign. The pending check still runs after
  /// whichever branch was taken.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_unsetAttrSwigExplicitDomainmodel_SpecificationInclusionAssignment(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_unsetAttr(swigCPtr, explicitAttrName);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can query the native class name of an object
  /// before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_getRealClassName(ptr);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object outside any model and returns a wrapper over it. It does not run the
  /// parameterless constructor, so SwigDirectorConnect is not called along this path.
  /// </summary>
  public static Domainmodel_SpecificationInclusionAssignment createObject() {
    Domainmodel_SpecificationInclusionAssignment ret = global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationInclusionAssignment>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_createObject__SWIG_1(), true, true);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per native virtual that a subclass may override. Each is numbered to match
  /// its swigMethodTypes array and its swigDelegate field. Native objects cross as IntPtr and are
  /// rewrapped in the SwigDirectorMethod handlers.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_1();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SpecificationInclusionAssignment_3();
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_4();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_5();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_7();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SpecificationInclusionAssignment_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SpecificationInclusionAssignment_10();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_11();
  /// <summary>
  /// Types 12 and 13, and 14 and 15, are the name-based and entity-definition overloads of the
  /// isInstanceOf and isKindOf checks.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_16();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_20();
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_21();
  /// <summary>
  /// Types 22 and 23 are the two putAttr overloads: by attribute name and by explicit attribute
  /// object. Both carry the value as a raw pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SpecificationInclusionAssignment_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SpecificationInclusionAssignment_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SpecificationInclusionAssignment_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationInclusionAssignment_28();

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect finds an override. They are fields rather
  /// than locals because native code keeps only function pointers, which do not keep a delegate
  /// alive. Holding the delegates here keeps them valid as long as this wrapper is reachable.
  /// </summary>
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_0 swigDelegate0;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_1 swigDelegate1;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_2 swigDelegate2;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_3 swigDelegate3;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_4 swigDelegate4;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_5 swigDelegate5;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_6 swigDelegate6;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_7 swigDelegate7;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_8 swigDelegate8;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_9 swigDelegate9;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_10 swigDelegate10;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_11 swigDelegate11;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_12 swigDelegate12;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_13 swigDelegate13;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_14 swigDelegate14;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_15 swigDelegate15;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_16 swigDelegate16;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_17 swigDelegate17;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_18 swigDelegate18;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_19 swigDelegate19;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_20 swigDelegate20;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_21 swigDelegate21;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_22 swigDelegate22;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_23 swigDelegate23;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_24 swigDelegate24;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_25 swigDelegate25;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_26 swigDelegate26;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_27 swigDelegate27;
  private SwigDelegateDomainmodel_SpecificationInclusionAssignment_28 swigDelegate28;

  /// <summary>
  /// Each check pairs a method name with the signature array of the same index. A subclass method
  /// with the same name but different parameter types does not count as an override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks differ only in their type arrays: swigMethodTypes12 takes a
    // string and swigMethodTypes13 takes an OdDAI_Entity. An override of one overload leaves the
    // other slot null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Checked last, but the order of the checks does not matter. All fields are passed below in
    // index order, so copyFrom still goes into the third slot.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecificationInclusionAssignment_2(SwigDirectorMethodcopyFrom);
    // Passes all 29 slots, 0 through 28, in index order. Slots for methods a subclass leaves alone
    // are passed as null.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationInclusionAssignment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most derived method with this exact name and parameter list, public or not. It
  /// returns true only if that method is declared in a strict subclass. For example, a subclass
  /// that overrides isA has that subclass as DeclaringType, so the result is true. On a plain
  /// instance the DeclaringType is this class or an ancestor, and IsSubclassOf of the class itself
  /// is false. The public overrides call this on every invocation, so each call pays for a
  /// reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecificationInclusionAssignment));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when queryX is overridden. It wraps protocolClass with false
  /// flags, runs the managed queryX and returns the raw handle of the result. There is no handler
  /// here, so an exception is not converted into a native error.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class reported by the overriding isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one turn a managed exception into a native error and then return
  /// normally. The three Od error types go through throw_native_OdError, and any other exception is
  /// sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum is cast to int because the delegate returns int to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value rethrow after raising the native error. C# requires every path
  /// of a non-void method to end in a return or a throw, and these catch blocks have no value to
  /// return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
    }
  }

  /// <summary>
  /// Wraps the cache pointer with false flags and forwards it to the drawable's setGsNode, with the
  /// same error conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache held by the drawable. There is no handler, so exceptions are
  /// not converted.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the viewport-draw context to the override, with the same error conversion as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags are returned to native code unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view. Being virtual, it still reaches the
  /// most derived override, and its model handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition with false flags before the type check. The bool result goes
  /// straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition form of isKindOf, wrapped the same way as in isInstanceOf__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the overriding getInstanceType.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Only the raw handle of the returned value wrapper is passed back. Errors are raised natively
  /// and then rethrown, as in SwigDirectorMethodid.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef ret = global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with true as its second flag, where most other callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((global::QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result. Only the exception conversion separates this from a direct call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of setInverseCounterParts, with the same error conversion.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps val with ownership false, so the native value is not released when the temporary wrapper
  /// goes away after the call.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with true as its second flag, like testAttr__SWIG_1. The
  /// value is wrapped without ownership, as in the name-based callback.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback with the same conversion as copyFrom, so a failed unset reaches native code as
  /// an error.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native delegate.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forwards the other instance, wrapped with false flags, to the override, with the same error
  /// conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no handler, unlike copyFromLateImpl, so an exception from the override is not converted
  /// here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(global::QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection from the override. Errors are raised natively and
  /// then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef ret = global::QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);  throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());  throw e;
    }
  }

  // Method signatures for overrides
  private static Type[] swigMethodTypes0 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless method, so an isA overload that takes arguments
  /// would not be detected.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  /// <summary>
  /// Arrays 12 and 14 have the same contents. They differ only by the method name paired with them
  /// in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  /// <summary>
  /// Arrays 18 and 19 tell the two testAttr overloads apart, one by name and one by attribute
  /// object.
  /// </summary>
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Both putAttr signatures end with OdRxValue. Only the first parameter type separates slot 22
  /// from slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(global::QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// The last slot. Its index must stay aligned with swigDelegate28 and with the final argument
  /// passed to director_connect.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
