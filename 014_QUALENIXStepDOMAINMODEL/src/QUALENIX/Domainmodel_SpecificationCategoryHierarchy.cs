/*
 * Wraps one native domain-model instance in a managed object with two object-id links (read and
 * written as sub and super category), a description, a classification set and generic by-name
 * attribute access. Each managed call passes the stored native pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then raises in managed code any native error left
 * pending during that call. Calls also run the other way. When a managed subclass overrides one of
 * the listed virtual methods, the parameterless constructor registers a delegate for it so that
 * native code calls back into the override. The overriding methods' base calls then go through
 * separate explicit entry points. The native pointer and its ownership flag are shared by every
 * member and are released in Dispose.
 */
namespace QUALENIX {
namespace Step {
namespace DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// EXPRESS ENTITY
/// </summary>
public class Domainmodel_SpecificationCategoryHierarchy : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer as this class sees it, kept apart from the upcast pointer handed to the base.
  /// HandleRef keeps this wrapper reachable until each P/Invoke call using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 28 hold the callback delegates built by SwigDirectorConnect, one per entry in the
  /// swigMethodTypes arrays with the same index. A slot stays null unless a subclass overrides the
  /// matching method. Keeping the delegates in fields holds them reachable for the garbage
  /// collector as long as this wrapper lives, which matters because native code keeps only their
  /// function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_0 swigDelegate0;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_1 swigDelegate1;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_2 swigDelegate2;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_3 swigDelegate3;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_4 swigDelegate4;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_5 swigDelegate5;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_6 swigDelegate6;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_7 swigDelegate7;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_8 swigDelegate8;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_9 swigDelegate9;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_10 swigDelegate10;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_11 swigDelegate11;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_12 swigDelegate12;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_13 swigDelegate13;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_14 swigDelegate14;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_15 swigDelegate15;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_16 swigDelegate16;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_17 swigDelegate17;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_18 swigDelegate18;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_19 swigDelegate19;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_20 swigDelegate20;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_21 swigDelegate21;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_22 swigDelegate22;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_23 swigDelegate23;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_24 swigDelegate24;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_25 swigDelegate25;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_26 swigDelegate26;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_27 swigDelegate27;
  private SwigDelegateDomainmodel_SpecificationCategoryHierarchy_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by the native
  /// upcast, since under C++ inheritance the base view of the same object may sit at a different
  /// address. This class keeps the unconverted pointer for its own calls. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SpecificationCategoryHierarchy(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
/// the call throwing in managed code.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(Domainmodel_SpecificationCategoryHierarchy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so that two concurrent disposals cannot both reach the
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed. For example, on a second call only
      // base.Dispose runs again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A wrapper that merely borrows
        // the pointer (cMemoryOwn false) drops its reference without freeing the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SpecificationCategoryHierarchy(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later getCPtr
        // calls yield a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed after this class's pointer is cleared, inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this entity type. It is static and hides the base
  /// version, so the result depends on the declared type used in the call, not on the runtime
  /// object.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_desc(), false, true);
    // Native errors are not thrown through the native frames. They are recorded as pending and
    // rethrown here once the call has returned, a check repeated after every native call in this
    // class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entry points. If a managed subclass overrides isA, native virtual
  /// calls are routed to that override, so a base call from it must use the explicit entry point,
  /// which runs this class's native implementation directly. Otherwise the call would land back in
  /// the override. Without an override, the ordinary virtual entry point is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_isASwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA. The protocol class is passed as its native pointer, and a null
  /// protocolClass becomes whatever OdRxClass.getCPtr yields for null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_queryXSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static initialisation hook taking an entity definition. It touches no instance state and can
  /// be called without any instance of this class.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new instance through the native factory in the given model, the overload that takes
  /// a model. The flags passed to GetRXObject here differ from those used for descriptors in desc
  /// and isA.
  /// </summary>
  public static Domainmodel_SpecificationCategoryHierarchy createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SpecificationCategoryHierarchy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryHierarchy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object to this type through the native cast. Whether a mismatched type
  /// yields null or throws is decided natively.
  /// </summary>
  public static Domainmodel_SpecificationCategoryHierarchy cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SpecificationCategoryHierarchy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryHierarchy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh Domainmodel_DescriptorSelect wrapper on every call, constructed with true as
  /// its second argument, unlike the false used for the set returned by classifiedAs.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing. The native call receives the caller's collection as a raw pointer, so any
  /// result reaches the caller only through that collection. The caller must therefore pass an
  /// allocated collection.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the classification set as a new wrapper around the native set pointer, built with
  /// false as its second argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter builds a new OdDAIObjectId wrapper around the native result, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getSubCategory() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getSubCategory(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's native pointer to the native setter. Any validation of the id is done natively
  /// and reported through the pending-exception check.
  /// </summary>
  public void setSubCategory(QUALENIX.Sdai.sdai.OdDAIObjectId SubCategory) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_setSubCategory(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(SubCategory));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getSubCategory for the other link, with the same wrapping on each call.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getSuperCategory() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getSuperCategory(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setSubCategory for the other link.
  /// </summary>
  public void setSuperCategory(QUALENIX.Sdai.sdai.OdDAIObjectId SuperCategory) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_setSuperCategory(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(SuperCategory));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns (true). The order matters. First the
  /// pending native error is checked so a failed creation throws before callbacks are wired. Then
  /// delegates for overridden methods are connected. Then the instance is registered with
  /// DelegateHolder. Finally the memory manager's current transaction is fetched.
  /// </summary>
  public Domainmodel_SpecificationCategoryHierarchy() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SpecificationCategoryHierarchy(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager GMMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager(); GMMan.GetCurrentTransaction();
  }

  /// <summary>
  /// Generic attribute read by name. It uses the same override-aware choice between explicit and
  /// virtual entry points as isA, and wraps the native value pointer in a new OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getAttrSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, with the same explicit-or-virtual choice.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getInstanceTypeSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes an attribute by name and returns the native success flag. The value goes in as its
  /// native pointer through OdRxValue.getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_putAttrSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for whether the named attribute is set, again choosing the explicit
  /// entry point when a subclass overrides testAttr(string).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_testAttrSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unsets the named attribute. The choice is written as an if/else because the method returns
  /// void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_unsetAttrSwigExplicitDomainmodel_SpecificationCategoryHierarchy(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so the native class name can be read for a pointer
  /// that has no wrapper yet. It is static and hides the base method of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload of the factory that takes no model, using the second native createObject entry point.
  /// </summary>
  public static Domainmodel_SpecificationCategoryHierarchy createObject() {
    Domainmodel_SpecificationCategoryHierarchy ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SpecificationCategoryHierarchy>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native-side signatures of the callbacks. Wrapped objects travel as IntPtr and names as string.
  /// Index N lines up with swigDelegateN, swigMethodTypesN and argument N of the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_1();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SpecificationCategoryHierarchy_3();
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_4();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_5();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_7();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SpecificationCategoryHierarchy_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SpecificationCategoryHierarchy_10();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_11();
  /// <summary>
  /// Slots 12 and 13 (and 14 and 15) are two overloads of one method, told apart by parameter type:
  /// a name string or an entity definition pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_16();
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_20();
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_21();
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SpecificationCategoryHierarchy_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SpecificationCategoryHierarchy_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SpecificationCategoryHierarchy_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SpecificationCategoryHierarchy_28();

  /// <summary>
  /// Builds a delegate only for methods that a subclass of this class overrides. The checks run in
  /// slot order 0 to 28 and every slot is passed to the native connect call. Slots for methods that
  /// are not overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_11(SwigDirectorMethodowningModel);
    // isInstanceOf and isKindOf each take two slots, one per overload, because the reflection
    // lookup uses the exact parameter types in swigMethodTypes12 to 15.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_17(SwigDirectorMethodgetAttr);
    // testAttr and putAttr likewise have separate slots for their name-based and definition-based
    // overloads.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SpecificationCategoryHierarchy_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 slots to native code in one call. The order of the arguments must match the
    // native slot order and the delegate indices.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SpecificationCategoryHierarchy_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method by name with the exact parameter types given, public or not, on the
  /// runtime type. It returns true only when the declaring type is a strict subclass of this class.
  /// For example, a plain instance finds getAttr declared on this class and gets false. A subclass
  /// overriding getAttr(string) gets true. A method declared on a base and not overridden there
  /// also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SpecificationCategoryHierarchy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback entry for queryX. It wraps the native protocol-class pointer, runs the managed
  /// virtual method, which reaches the override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class descriptor the managed isA yields.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception. The two input error types are tried first, then OdError,
  /// then any Exception. Each is passed to a native reporting call instead of letting a managed
  /// exception unwind into the native caller. The input types must come before OdError in this
  /// order, or the compiler would reject an unreachable catch if they derive from it.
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
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the managed result to int to match the int the native delegate returns.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The cast selects the member as declared on OdGiDrawable, the same for all the casts to
  /// OdGiDrawable below.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks wrap their body in a lambda. After the native reporting call, each
  /// catch rethrows, which gives every path of the lambda a return or a throw and raises the
  /// exception in managed code if the reporting call returns.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr>  n = () => {
      try {
        HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return ptr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return n();
  }

  /// <summary>
  /// Same catch-and-report pattern as copyFrom, for the graphics cache node pointer coming from
  /// native code.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cached node; a null node maps to whatever OdGsCache.getCPtr
  /// gives for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the native viewport-draw pointer and reports any exception natively, like the other void
  /// callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the flags computed by the managed method through unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the managed regeneration flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// The owning model is returned to native code as the raw handle of its wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload. The string is marshalled by the runtime and handed to the managed method.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload. The native entity pointer is wrapped before the managed call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, mirroring isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, mirroring isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the entity definition the managed method yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern as id. The handle returned is that of the OdRxValue produced
  /// by the managed getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr>  n = () => {
      try {
        HandleRef ptr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return ptr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return n();
  }

  /// <summary>
  /// Name-based testAttr callback, returning the managed answer unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Definition-based testAttr callback. It uses true as the first GetRXObject flag here, unlike
  /// most other callbacks, which pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with the catch-and-report pattern. The managed method has no arguments to
  /// convert.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with identical error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue before the managed putAttr sees it. The
  /// boolean result is passed back as is.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Definition-based putAttr callback. It wraps the explicit attribute with true as the first flag
  /// and the value as in the name-based overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void unsetAttr callback with the catch-and-report pattern.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native delegate. The other instance arrives as a
  /// pointer and is wrapped first.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and reports any exception from the managed copy natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed copy's boolean result unchanged. This callback has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-and-rethrow pattern. The returned handle is that of the attribute key collection
  /// from the managed method.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr>  n = () => {
      try {
        HandleRef ptr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return ptr.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
        DOMAINMODEL_Globals.throw_native_OdError(ex);
        throw ex;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return n();
  }

  /// <summary>
  /// Parameter type lists for the reflection lookup, indexed like the delegates. An empty array
  /// matches only the parameterless overload. Overloads sharing a name, such as 12 and 13, differ
  /// only here.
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
  /// string versus OdDAI_Entity is what tells the two isInstanceOf slots apart.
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
  /// Both putAttr lists have two entries, and the first type separates the name-based and
  /// definition-based overloads.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  /// <summary>
  /// Slots 25 to 27 share one parameter type and are told apart by method name alone.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Empty list for getDynamicAttributesKeyData, the last slot passed to the native connect call.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
}
}
