/*
 * Wraps a native relationship object behind a HandleRef and exposes it to managed code: static
 * helpers create, cast and describe native instances, accessors read and write a joint-type value
 * and two object ids, and attribute methods forward by name. Every native call is followed by a
 * check of the pending-exception slot, so an error the native side records is thrown here once the
 * call returns. The parameterless constructor also builds the native object and then hooks
 * callbacks: for each virtual method a subclass overrides, a delegate is created and handed to
 * native code, which calls back into that override. The overrides here pick between two native
 * entry points depending on whether a subclass overrides the same method, and Dispose deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Derives from Domainmodel_ShapeFeatureDefinitionFitRelationship; the base keeps its own handle
/// and the swigCMemOwn ownership flag, while this class keeps a second handle to the same native
/// object for its own native calls.
/// </summary>
public class Domainmodel_ContactFeatureDefinitionFitRelationship : Domainmodel_ShapeFeatureDefinitionFitRelationship {
  /// <summary>
  /// Handle used for every native call made by this class; set from the unconverted pointer in the
  /// IntPtr constructor and replaced by a zero handle in Dispose, after which calls here pass
  /// IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable method, filled by SwigDirectorConnect only when a
  /// subclass overrides that method; the rest stay null. Holding them in fields keeps each delegate
  /// reachable for as long as this wrapper lives, since native code holds only a function pointer
  /// and the garbage collector cannot see that reference.
  /// </summary>
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without creating a native object. The base receives the
  /// pointer after the native upcast conversion, which can change the address when the native class
  /// has several bases, while swigCPtr keeps the original; cMemoryOwn decides whether Dispose
  /// deletes the object. Unlike the parameterless constructor, this one connects no callbacks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_ContactFeatureDefinitionFitRelationship(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj; for a null obj it returns a handle with no wrapper and
  /// IntPtr.Zero instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ContactFeatureDefinitionFitRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so two threads disposing at once cannot both reach the
  /// delete call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so any later Dispose finds it
        // false and does not delete again; a wrapper built with cMemoryOwn false only drops its
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base layer's
      // cleanup always gets its turn.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and declared new, so it hides the base's desc rather than overriding it; which class
  /// description comes back depends on the static type named in the call.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The pending-exception check runs after the wrapper is built; if native code recorded an
    // error, that wrapper is discarded and the error thrown.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_desc(), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type is a subclass that overrides isA, the explicit entry point is called,
  /// which runs the native class's own implementation instead of dispatching back through the
  /// callback; otherwise the ordinary virtual entry is used. Without this split, a subclass
  /// override calling base.isA() would be routed into its own override again and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_isASwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_isA(swigCPtr)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch split as isA, with the override found by the single OdRxClass parameter listed
  /// in swigMethodTypes0.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_queryXSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; hands an entity definition to the native initialization for this type, passing
  /// whatever handle OdDAI_Entity.getCPtr yields for it.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the model-taking native factory; the parameterless overload
  /// further down uses the other factory. Both pass true as the second GetRXObject argument, where
  /// desc and isA pass false.
  /// </summary>
  public static Domainmodel_ContactFeatureDefinitionFitRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ContactFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object through the native cast function and wraps the result with the same
  /// GetRXObject arguments as createObject.
  /// </summary>
  public static Domainmodel_ContactFeatureDefinitionFitRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_ContactFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast straight to the enum; C# allows any int in an
  /// enum, so a number the enum does not define comes back as-is rather than throwing.
  /// </summary>
  public Domainmodel_AssemblyJointTypeEnum getJointType() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getJointType(swigCPtr);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_AssemblyJointTypeEnum)ret;
  }

  /// <summary>
  /// Sends the enum's underlying int, defined or not; a rejection by native code would surface only
  /// through the pending-exception check.
  /// </summary>
  public void setJointType(Domainmodel_AssemblyJointTypeEnum JointType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_setJointType(swigCPtr, (int)JointType);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned id in a new OdDAIObjectId with false as its second argument, so
  /// two calls give two distinct managed objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getRelating(swigCPtr), false);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getRelating; only the id's native handle crosses over.
  /// </summary>
  public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getRelating, for the Related id.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getRelated(swigCPtr), false);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getRelated; only the id's native handle crosses over.
  /// </summary>
  public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object and passes true as cMemoryOwn, so Dispose will delete it; this is
  /// the only constructor here that connects callbacks.
  /// </summary>
  public Domainmodel_ContactFeatureDefinitionFitRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContactFeatureDefinitionFitRelationship(), true) {
    // Checked before connecting callbacks, so a failed native construction throws before any
    // delegate is registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because director_connect is called
    // with that handle.
    SwigDirectorConnect();
    // Called after SwigDirectorConnect, so the delegate fields are already filled when this object
    // is passed to the holder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ContactFeatureDefinitionFitRelationship>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Looks up an attribute by name, with the same dispatch split keyed by swigMethodTypes17. The
  /// result is wrapped in a new OdRxValue with false as its second argument, and the
  /// pending-exception check runs only after that wrapper exists.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getAttrSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance, using the explicit entry when a subclass
  /// overrides the no-argument getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getInstanceTypeSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getInstanceType(swigCPtr)), false, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value by attribute name and returns the native result flag, dispatching on
  /// swigMethodTypes22; the overload taking an OdDAI_ExplicitAttribute is not overridden in this
  /// class and is reached from native code through swigDelegate23.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_putAttrSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer for the named attribute, dispatching on swigMethodTypes18; the
  /// overload taking an OdDAI_Attribute is matched separately through swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_testAttrSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the dispatch split; the pending-exception check runs after whichever branch was
  /// taken.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_unsetAttrSwigExplicitDomainmodel_ContactFeatureDefinitionFitRelationship(swigCPtr, explicitAttrName);    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_unsetAttr(swigCPtr, explicitAttrName);    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it needs no wrapper instance; it returns the class name the
  /// native side reports for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless native factory; it differs from the parameterless constructor, which also
  /// connects callbacks to a subclass.
  /// </summary>
  public static Domainmodel_ContactFeatureDefinitionFitRelationship createObject() {
    Domainmodel_ContactFeatureDefinitionFitRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_ContactFeatureDefinitionFitRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_createObject__SWIG_1(), true, true);      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  /// <summary>
  /// Makes 29 checks, one per delegate slot, each testing by name and exact parameter types whether
  /// the runtime type overrides that method, and stores a delegate to the matching forwarding
  /// method only when it does. Overloads such as the two isInstanceOf forms are told apart by their
  /// swigMethodTypes arrays. Example: a subclass overriding only isA fills swigDelegate1 and leaves
  /// the other 28 null, and all 29 values go to native code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must match the delegate indices 0 through 28 that the native connect function
    // expects; moving one would wire a callback to the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContactFeatureDefinitionFitRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the public or non-public instance method with exactly these parameter types on the
  /// runtime type, then asks whether the class declaring it is a strict subclass of this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so a plain instance of this class gives false for
    // every method. For a class MyFit deriving from this one and overriding isA, DeclaringType is
    // MyFit and the answer is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContactFeatureDefinitionFitRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming class pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the class description the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks hand every exception to native code instead of letting it leave the method: the
  /// three library error types go to throw_native_OdError in the order written, and any other
  /// exception is passed as its ToString text.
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
  /// Calls through an OdGiDrawable-typed reference; virtual dispatch still reaches the most derived
  /// override, and the result is sent as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Returns the override's answer unchanged; no catch blocks, unlike the void callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the exception to native code and then rethrow it, because
  /// after the catch there is no value to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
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
  }

  /// <summary>
  /// Wraps the cache pointer and passes it to the override's setGsNode; exceptions are handled as
  /// in copyFrom.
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
  } catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Calls subViewportDraw on this object with the wrapped viewport pointer; exceptions are handled
  /// as in copyFrom.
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
  } catch (System.Exception e) {
  DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the override's flags as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regeneration flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name form of isInstanceOf; the definition form below is matched to swigDelegate13 through
  /// swigMethodTypes13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition form; the incoming pointer is wrapped as an OdDAI_Entity before the override sees
  /// it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name form of isKindOf, paired with swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition form of isKindOf, paired with swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue the override produces; exceptions follow the
  /// forward-then-rethrow pattern of id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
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
  }

  /// <summary>
  /// Name form of testAttr, paired with swigDelegate18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Pointer form; unlike the name form and most wrappers here, it passes true as GetRXObject's
  /// second argument.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments; exceptions are handled as in copyFrom.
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

  /// <summary>
  /// No arguments; exceptions are handled as in copyFrom.
  /// </summary>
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

  /// <summary>
  /// Wraps the value pointer in a new OdRxValue with false as its second argument, then calls the
  /// string-named putAttr, which reaches the override.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the attribute with true as GetRXObject's second argument and calls the putAttr overload
  /// that takes an OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Exceptions are handled as in copyFrom.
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

  /// <summary>
  /// The comparison result is returned to native code as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and passes it to the override; exceptions are handled as in copyFrom.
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

  /// <summary>
  /// Returns the override's boolean result unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection the override produces; exceptions follow the
  /// forward-then-rethrow pattern of id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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
  }

  /// <summary>
  /// Parameter lists used to look up each overridable method by reflection; index n belongs to
  /// delegate n, and an empty array selects the no-argument overload. Changing one without the
  /// matching signature makes SwigDerivedClassHasMethod look up a different overload.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing signatures, one per index: wrapped objects travel as IntPtr, names as string,
  /// enums as int and flags as uint. Each must agree with its SwigDirectorMethod and with the order
  /// of arguments passed to director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_1();
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_5();
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_7();
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_20();
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ContactFeatureDefinitionFitRelationship_28();
}

}
