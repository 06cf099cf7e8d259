/*
 * Wraps a native domain-model representation object in a managed class that holds the native
 * handle and calls into DOMAINMODEL_GlobalsPINVOKE. Calls from managed code go out through native
 * entry points, and most of them then rethrow any exception the native side left pending. Calls
 * from native code come back through director callbacks. The default constructor gives native code
 * one delegate for each overridable method that a managed subclass overrides. Each callback wraps
 * the native pointers as managed objects, calls the virtual method, and returns the result as a
 * raw handle. Reflection over the static signature arrays decides which delegates are registered
 * and which native entry point each override-aware wrapper calls.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Uses the ownership flag swigCMemOwn and the Dispose chain from
/// Domainmodel_OdDOMAINMODELInstance. The base is built from the upcast pointer, while this class
/// keeps the original pointer for its own calls.
/// </summary>
public class Domainmodel_Representation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every member call of this class. Dispose sets it to a zero handle, and
  /// after that getCPtr returns the zero handle too.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN field holds the callback given to native code for director slot N. Keeping
  /// these delegates in fields keeps them reachable for as long as the wrapper lives, because
  /// native code holds only function pointers to them. A slot stays null when no subclass overrides
  /// the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_Representation_0 swigDelegate0;
  private SwigDelegateDomainmodel_Representation_1 swigDelegate1;
  private SwigDelegateDomainmodel_Representation_2 swigDelegate2;
  private SwigDelegateDomainmodel_Representation_3 swigDelegate3;
  private SwigDelegateDomainmodel_Representation_4 swigDelegate4;
  private SwigDelegateDomainmodel_Representation_5 swigDelegate5;
  private SwigDelegateDomainmodel_Representation_6 swigDelegate6;
  private SwigDelegateDomainmodel_Representation_7 swigDelegate7;
  private SwigDelegateDomainmodel_Representation_8 swigDelegate8;
  private SwigDelegateDomainmodel_Representation_9 swigDelegate9;
  private SwigDelegateDomainmodel_Representation_10 swigDelegate10;
  private SwigDelegateDomainmodel_Representation_11 swigDelegate11;
  private SwigDelegateDomainmodel_Representation_12 swigDelegate12;
  private SwigDelegateDomainmodel_Representation_13 swigDelegate13;
  private SwigDelegateDomainmodel_Representation_14 swigDelegate14;
  private SwigDelegateDomainmodel_Representation_15 swigDelegate15;
  private SwigDelegateDomainmodel_Representation_16 swigDelegate16;
  private SwigDelegateDomainmodel_Representation_17 swigDelegate17;
  private SwigDelegateDomainmodel_Representation_18 swigDelegate18;
  private SwigDelegateDomainmodel_Representation_19 swigDelegate19;
  private SwigDelegateDomainmodel_Representation_20 swigDelegate20;
  private SwigDelegateDomainmodel_Representation_21 swigDelegate21;
  private SwigDelegateDomainmodel_Representation_22 swigDelegate22;
  private SwigDelegateDomainmodel_Representation_23 swigDelegate23;
  private SwigDelegateDomainmodel_Representation_24 swigDelegate24;
  private SwigDelegateDomainmodel_Representation_25 swigDelegate25;
  private SwigDelegateDomainmodel_Representation_26 swigDelegate26;
  private SwigDelegateDomainmodel_Representation_27 swigDelegate27;
  private SwigDelegateDomainmodel_Representation_28 swigDelegate28;
  private System.Object locker = new System.Object();


  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Representation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the upcast pointer, but this field stores cPtr exactly as passed in, and
    // that is the pointer all native calls in this class use.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Domainmodel_Representation obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. Wrappers created with
        // ownership false just drop the handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later Dispose still
          // sees a non-zero handle but skips the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Representation(swigCPtr);
        }
        // Once the handle is zeroed, a repeat Dispose skips all of this class's cleanup and goes
        // straight to the base.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs inside the same lock, after this class has released its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static descriptor of this class from the native runtime class system. It is marked new because
  /// a static member cannot override the base version.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_desc(), false, true);
    // This check follows native calls throughout the class. The native side stores an error in a
    // pending slot instead of throwing across the boundary, and Retrieve rethrows it here as a
    // managed exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicitly named native entry point is called
    // instead of the plain one. The override is then also wired into native code through the
    // connected delegate, so a base call from the override does not go back through that delegate.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_isASwigExplicitDomainmodel_Representation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same dispatch rule as isA, with the signature in swigMethodTypes0. A null
    // protocolClass reaches native code as a zero handle through getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_queryXSwigExplicitDomainmodel_Representation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // A static call that passes the entity definition to native initialisation for this class. No
    // instance is involved.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_Representation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates a native instance inside the given model and wraps it. Here the first GetRXObject
    // flag is true, whereas desc and isA pass false.
    Domainmodel_Representation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Representation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Representation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts a generic object wrapper to this type through the native cast entry point, using
    // the same GetRXObject flags as createObject.
    Domainmodel_Representation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Representation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // Returns a new select wrapper with true as the second constructor argument, the position this
    // class uses for cMemoryOwn. Name, Description and VersionId follow the same pattern and
    // differ only in entry point and select type.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Name() {
    // Same pattern as Id, but returns a descriptor select.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_Name(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_DescriptorSelect Description() {
    // Same as Name, through the Description entry point.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect VersionId() {
    // Same as Id, through the VersionId entry point.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_VersionId(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    // Fills the caller's ClassifiedAs collection in place through its raw handle and returns
    // nothing. The caller creates the collection and keeps it.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set is wrapped with ownership false, so the wrapper never frees it. Its lifetime therefore
  /// depends on the native owner, not on this wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getItems(QUALENIX.Sdai.sdai.OdDAIObjectIds Items) {
    // Uses the same fill-in pattern as getClassifiedAs, for the items collection.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getItems(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(Items).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId items() {
    // Like classifiedAs, wraps the native set with ownership false. Unlike it, this method returns
    // without checking the pending-exception flag.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_items(swigCPtr), false);
    return ret;
  }

  public void getRepresentationTypes(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator RepresentationTypes) {
    // Fills a caller-supplied array of select values, where the other fill-in methods fill a list
    // of object ids.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getRepresentationTypes(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(RepresentationTypes).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect representationTypes() {
    // Wraps the set of select values with ownership false and, like items, skips the
    // pending-exception check.
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_representationTypes(swigCPtr), false);
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getInvContextOfItems() {
    // Returns an object id wrapper created with true as its second constructor argument, so the
    // returned object is the one to dispose.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getInvContextOfItems(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor creates a new native object owned by this wrapper and sets swigCPtr
  /// before this body runs. That order matters, because SwigDirectorConnect passes swigCPtr to
  /// native code.
  /// </summary>
  public Domainmodel_Representation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Representation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Only overridden methods get a delegate, so a plain Domainmodel_Representation connects with
    // every slot null.
    SwigDirectorConnect();
    // Passes this instance to DelegateHolder after the delegate fields have been filled.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The transaction returned here is not used.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value is wrapped with ownership false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Chooses between the explicit and plain entry points by the isA rule, matching the override
    // against swigMethodTypes17.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getAttrSwigExplicitDomainmodel_Representation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Same dispatch rule, matched against swigMethodTypes16. The entity wrapper is obtained with
    // the flags desc uses.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getInstanceTypeSwigExplicitDomainmodel_Representation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // val is passed down as a handle, and the bool result comes straight from whichever native
    // entry point was chosen.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_putAttrSwigExplicitDomainmodel_Representation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Same dispatch as putAttr, matched against the string-only signature in swigMethodTypes18.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_testAttrSwigExplicitDomainmodel_Representation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The void form of the same dispatch, written as if/else because there is no result to choose
    // between.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_unsetAttrSwigExplicitDomainmodel_Representation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it can name the native class before any wrapper exists. It
  /// is marked new to hide the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_Representation createObject() {
    // An overload with no model argument that uses its own native entry point, with the same
    // wrapping flags as the model overload.
    Domainmodel_Representation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_Representation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for slot N only when swigMethodTypesN matches an override. It then passes
  /// all 29 slots, 0 through 28, to native code in one call, with null for each method that is not
  /// overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Representation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Representation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Representation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Representation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Representation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Representation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Representation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Representation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Representation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Representation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Representation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Representation_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice here, and their signature
    // arrays keep the overloads apart. For example, overriding only isInstanceOf(string) fills
    // slot 12 and leaves slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Representation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Representation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Representation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Representation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Representation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Representation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Representation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Representation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Representation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Representation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Representation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Representation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Representation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Representation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Representation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Representation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Representation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are passed in slot order, 0 to 28, and the order must match the parameters of the
    // native connect function.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Representation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type using the exact parameter types, public or
    // non-public, so one overload is found and its siblings are ignored.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false when a type is compared with itself. For a plain instance the
    // declaring type is this class or a base, so the result is false. For a subclass that
    // overrides getAttr(string), the declaring type is that subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Representation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. The incoming pointer is wrapped without ownership, the virtual
  /// queryX runs the override, and the raw handle of the result goes back. A null result becomes a
  /// zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the handle of the class descriptor given by the override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception. An OdError-family exception goes to
  /// throw_native_OdError, and any other exception goes to throw_native_exception_string as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      // This final catch turns any remaining exception into its text, because for non-OdError
      // types only a string is passed to native code.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result reaches native code as its int value, matching the int return of delegate
    // slot 3.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Callbacks that return a value and catch exceptions run inside an immediately invoked Func.
    // Each catch reports the error to native code and then rethrows, because every path of a
    // lambda with a return type must end in a return or a throw.
    return new Func<IntPtr>(() =>
    {
      try {
        // getCPtr turns a null id into a zero handle, and that zero pointer is what native code
        // receives.
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; };
    })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Same catch-and-report shape as copyFrom. The cache pointer is wrapped without ownership for
    // the length of the call.
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of the override's cache object, or zero for a null result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // Same error handling as copyFrom. The viewport draw object is wrapped without ownership.
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flags from the override are passed back unchanged as a uint.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Passes the regeneration flags back unchanged.
    return subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the handle of the model reported by the override.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // String overload for slot 12. The entity overload below handles slot 13.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity definition without ownership before calling the entity overload.
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload for slot 14. Slot 15 takes the entity definition.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Same wrapping as isInstanceOf__SWIG_1, but calls isKindOf.
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the handle of the entity given by the override.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Same Func shape as id. The handle of the OdRxValue returned by the override is passed back.
    return new Func<IntPtr>(() =>
    {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; };
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Name-based overload for slot 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The attribute is wrapped with true as the first GetRXObject flag, where most other callbacks
    // pass false.
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    // Parameterless void callback with the same error reporting as copyFrom.
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    // Mirrors setInverseCounterParts, for the reset call.
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // val is wrapped with ownership false, so disposing this temporary wrapper leaves the native
    // value to the native caller.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Overload that takes an attribute object. The attribute is wrapped with true as the first
    // flag, like testAttr__SWIG_1, and the value without ownership.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // Same catch-and-report shape as the other void callbacks.
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result from the override crosses to native code as an int.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance without ownership and reports failures the same way copyFrom does.
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly, with no exception handling.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Same Func shape as id. The handle of the attribute key collection returned by the override
    // is passed back.
    return new Func<IntPtr>(() =>
    {
      try {
        HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) { DOMAINMODEL_Globals.throw_native_OdError(ex); throw ex; 
      } catch (System.Exception ex) { DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString()); throw ex; };
    })();
  }

  /// <summary>
  /// One signature per director slot, in the same index order as the delegate fields and delegate
  /// types. An empty array stands for a parameterless method, so GetMethod still finds one exact
  /// overload.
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
  /// <summary>
  /// Slots 12 and 13 separate the two isInstanceOf overloads, and 14 and 15 do the same for
  /// isKindOf.
  /// </summary>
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
  /// Slots 22 and 23 separate putAttr by name from putAttr by attribute object. Both take the value
  /// as OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };

  /// <summary>
  /// These are the native-facing signatures. Managed wrapper parameters and results become IntPtr,
  /// enums become int and flag sets become uint, while strings and bools are passed as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Representation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Representation_1();
  public delegate void SwigDelegateDomainmodel_Representation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Representation_3();
  public delegate bool SwigDelegateDomainmodel_Representation_4();
  public delegate IntPtr SwigDelegateDomainmodel_Representation_5();
  public delegate void SwigDelegateDomainmodel_Representation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Representation_7();
  public delegate void SwigDelegateDomainmodel_Representation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Representation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Representation_10();
  public delegate IntPtr SwigDelegateDomainmodel_Representation_11();
  public delegate bool SwigDelegateDomainmodel_Representation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Representation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Representation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Representation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Representation_16();
  public delegate IntPtr SwigDelegateDomainmodel_Representation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Representation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Representation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Representation_20();
  public delegate void SwigDelegateDomainmodel_Representation_21();
  public delegate bool SwigDelegateDomainmodel_Representation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Representation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Representation_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns the comparison as an int, which matches the cast in
  /// SwigDirectorMethodcomparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_Representation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Representation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Representation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Representation_28();

}

}
