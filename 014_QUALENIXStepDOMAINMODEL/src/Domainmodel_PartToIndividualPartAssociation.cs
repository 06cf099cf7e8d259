/*
 * Wraps a native part-to-individual-part association object so .NET code can create it, read and
 * set its linked part and individual part, and reach its description, role and classified-as set.
 * Every public method passes the held native pointer into a matching DOMAINMODEL_GlobalsPINVOKE
 * entry point, then checks SWIGPendingException and rethrows any error that native code recorded
 * during the call. The class also works in reverse. When a .NET subclass overrides one of the
 * virtual methods, the default constructor registers a delegate for it, and native code calls back
 * through that delegate into the override. A reflection check decides which methods count as
 * overridden. Each virtual wrapper uses the same check to call the non-dispatching native variant
 * in that case.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

public class Domainmodel_PartToIndividualPartAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Callback signatures handed to native code. Objects cross the boundary as raw IntPtr values and
  /// strings as string. Delegate type n pairs with field swigDelegaten and with the parameter list
  /// in swigMethodTypesn.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_1();
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PartToIndividualPartAssociation_3();
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_5();
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_7();
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PartToIndividualPartAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PartToIndividualPartAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_11();
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_20();
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_21();
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PartToIndividualPartAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PartToIndividualPartAssociation_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PartToIndividualPartAssociation_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PartToIndividualPartAssociation_28();
  /// <summary>
  /// Native pointer of this exact class, kept apart from the base's pointer because the constructor
  /// hands the base an upcast pointer that may differ. The HandleRef ties it to this wrapper so the
  /// wrapper stays reachable while a P/Invoke call runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields stay null unless SwigDirectorConnect finds a subclass override. Holding them
  /// in fields keeps them referenced as long as this object lives, which native code relies on
  /// because it calls through the function pointers made from them.
  /// </summary>
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_PartToIndividualPartAssociation_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer converted by the
  /// SWIGUpcast call, while swigCPtr keeps the unconverted one for this class's own entry points.
  /// When cMemoryOwn is true, Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PartToIndividualPartAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a HandleRef holding IntPtr.Zero, so native entry points receive a null
  /// pointer instead of causing a NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PartToIndividualPartAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so only one caller deletes the native object when Dispose
  /// runs concurrently.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // After a first Dispose the handle is zero, so a repeated Dispose skips the native delete
      // and only reaches base.Dispose again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later pass through this
          // method can issue a second delete for the same pointer.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PartToIndividualPartAssociation(swigCPtr);
        }
        // The handle is zeroed even for wrappers that never owned the object, so every wrapper
        // drops its reference once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper releases its own upcast pointer afterwards, within the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor for this entity type. The `new` modifier hides the base's desc, so the
  /// caller gets the descriptor that matches the static type it used.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_desc(), false, true);
    // Native errors are not thrown across the boundary. They are stored as pending and rethrown
    // here, so each wrapper call must check right after its native call, before returning.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass declares its own isA, the explicit native variant runs instead of the virtual
  /// one. Native virtual dispatch would route straight back through the director delegate into the
  /// override, and an override calling base.isA() would then loop forever.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_isASwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. For example, a subclass overriding queryX(OdRxClass) makes
  /// SwigDerivedClassHasMethod return true, so base.queryX from that override reaches the explicit
  /// native implementation. A null protocolClass is passed as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_queryXSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static call that hands an entity definition's native pointer to native code for this type. It
  /// touches no instance state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance through the overload that takes a model pointer. The true flag here
  /// differs from the false that desc and isA pass to GetRXObject.
  /// </summary>
  public static Domainmodel_PartToIndividualPartAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PartToIndividualPartAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartToIndividualPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type through native code. A null pObj reaches native code as
  /// a zero pointer.
  /// </summary>
  public static Domainmodel_PartToIndividualPartAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PartToIndividualPartAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartToIndividualPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The select wrapper is constructed with true for its second flag, the ownership flag that this
  /// class's own pointer constructor takes as cMemoryOwn.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the caller's collection to native code by raw handle and returns nothing, so any result
  /// arrives through that collection. The caller must pass a live collection, because a null one
  /// becomes a zero handle.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper with ownership false, so disposing it leaves the native set alone.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built like Description, with true as the select wrapper's second flag.
  /// </summary>
  public Domainmodel_ClassSelect Role() {
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_Role(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an object-id wrapper created with false, the same flag value the existing note on
  /// classifiedAs describes as leaving the native value alone on dispose.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedIndividualPart() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getAssociatedIndividualPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's HandleRef straight through, so a null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public void setAssociatedIndividualPart(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedIndividualPart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_setAssociatedIndividualPart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedIndividualPart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same construction as getAssociatedIndividualPart, only for the associated-part slot.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedPart() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getAssociatedPart(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of setAssociatedIndividualPart for the associated-part slot.
  /// </summary>
  public void setAssociatedPart(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedPart) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_setAssociatedPart(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedPart));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object, then runs the managed setup that lets subclasses receive
  /// native callbacks. The pending-exception check must come first, so that a failed native
  /// construction stops the setup before callbacks are wired to a bad object.
  /// </summary>
  public Domainmodel_PartToIndividualPartAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PartToIndividualPartAssociation(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the this(...) chain has set swigCPtr, because director_connect needs the
    // native pointer.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder after the delegate fields are filled, so whatever it
    // holds sees the final set.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Fetches the process-wide memory manager and asks it for the current transaction. The
    // returned value is not stored.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memManager.GetCurrentTransaction();
  }

  /// <summary>
  /// The returned value wrapper is created with false, so disposing it does not delete the native
  /// value. The string name goes to native code unchanged.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getAttrSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as isA. Lookup here uses swigMethodTypes16, the empty parameter
  /// list.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getInstanceTypeSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The putAttr overload taking a name. The override check uses swigMethodTypes22 (string,
  /// OdRxValue), so a subclass overriding only the OdDAI_ExplicitAttribute overload does not switch
  /// this call to the explicit variant.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_putAttrSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The override lookup uses swigMethodTypes18 (string), which keeps this overload apart from the
  /// OdDAI_Attribute overload in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_testAttrSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the value-returning wrappers, the dispatch is an if/else statement because there is no
  /// result to capture.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_unsetAttrSwigExplicitDomainmodel_PartToIndividualPartAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of an arbitrary native pointer. It takes a raw IntPtr, so
  /// callers can use it before any wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless overload that calls the second native factory. The result gets the same flags as
  /// the model overload.
  /// </summary>
  public static Domainmodel_PartToIndividualPartAssociation createObject() {
    Domainmodel_PartToIndividualPartAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PartToIndividualPartAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate per overridable method that the runtime subclass actually overrides, then
  /// registers all 29 slots with native code in a single call. For a plain instance of this class
  /// every check is false, so all slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and the string form and the OdDAI_Entity form get separate
    // slots, 12 and 13, so a subclass may override either one alone.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_17(SwigDirectorMethodgetAttr);
    // Slots 18 and 19 are the two testAttr overloads, told apart only by their swigMethodTypes
    // arrays.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    // Slots 22 and 23 are the two putAttr overloads. Each one is checked against its own parameter
    // list.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PartToIndividualPartAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the slot numbering exactly. Swapping two delegates would make
    // native code call the wrong method with a mismatched signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PartToIndividualPartAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type declares its own version of a method with exactly these
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type, matching the parameter
    // types exactly.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself. For example, on a plain instance,
    // getAttr(string) is declared here and the result is false. On a subclass that overrides it,
    // DeclaringType is the subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PartToIndividualPartAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX. It wraps the native class pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    IntPtr swigPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    return swigPtr;
  }

  /// <summary>
  /// Returns the handle of the override's class descriptor. It is only registered when a subclass
  /// declares isA, so this path never reaches the native isA.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    IntPtr swigPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    return swigPtr;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and hand it to native error reporting instead of
  /// letting it unwind into native frames. Nothing is rethrown here, so control returns to native
  /// code afterwards.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result crosses the boundary as an int. The cast through OdGiDrawable invokes that
  /// interface's member on this object.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    int ret = (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// A value-returning callback wrapped in a lambda. Each catch reports the error natively and then
  /// rethrows, because the lambda must either return an IntPtr or throw on every path.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {try {
    IntPtr swigPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
    return swigPtr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw _e;
    }})).Invoke();
  }

  /// <summary>
  /// Wraps the incoming cache pointer and passes it to the drawable's setGsNode. Errors are
  /// reported natively, as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the current cache object. A null result gives IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    IntPtr swigPtr = QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    return swigPtr;
  }

  /// <summary>
  /// Forwards a viewport-draw context pointer, wrapped, to subViewportDraw. Exceptions are reported
  /// natively, not propagated.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the flags unchanged as uint. Unlike
  /// subViewportDraw, this callback has no catch blocks.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Returns the owning model's native handle, reached through the OdDAI_OdDAIObjectSDAI view of
  /// this object.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    IntPtr swigPtr = QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    return swigPtr;
  }

  /// <summary>
  /// Name-based overload. The string passes through as-is.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition overload. The pointer is wrapped before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    IntPtr swigPtr = QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    return swigPtr;
  }

  /// <summary>
  /// Same wrapped pattern as the id callback. Native code receives the handle of the value the
  /// override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => {try {
    IntPtr swigPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    return swigPtr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw _e;
    }})).Invoke();
  }

  /// <summary>
  /// Name-based testAttr callback. It returns the override's bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Attribute-object testAttr callback. It passes true as GetRXObject's first flag, where most
  /// other callbacks here pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Runs the overridden setInverseCounterParts. Failures are reported through native error
  /// reporting.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the setInverseCounterParts callback, with the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped with false, so the temporary wrapper does not delete the
  /// caller's native value when it is disposed.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// The OdDAI_ExplicitAttribute overload. It wraps the attribute with true as GetRXObject's first
  /// flag and the value with false, then calls the matching putAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Forwards unsetAttr to the override, catching errors like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side. A value of any type comes back as
  /// its underlying integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Wraps the other instance and calls copyFromLateImpl. Errors are reported natively.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool. No exceptions are caught on this path.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the key collection from getDynamicAttributesKeyData. Errors are reported
  /// natively and then rethrown inside the lambda, as in the id callback.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {try {
    IntPtr swigPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    return swigPtr;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    }
    catch(Exception _e) {
      DOMAINMODEL_Globals.throw_native_exception_string(_e.ToString());
      throw _e;
    }})).Invoke();
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. Array n describes slot n, and the
  /// element order must match the overridable method's declared parameter order.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
  static private Type[] swigMethodTypes1 = new Type[]{  };
  static private Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static private Type[] swigMethodTypes3 = new Type[]{  };
  static private Type[] swigMethodTypes4 = new Type[]{  };
  static private Type[] swigMethodTypes5 = new Type[]{  };
  static private Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static private Type[] swigMethodTypes7 = new Type[]{  };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static private Type[] swigMethodTypes10 = new Type[]{  };
  static private Type[] swigMethodTypes11 = new Type[]{  };
  /// <summary>
  /// Slots 12 and 14 share the string signature but belong to different method names, isInstanceOf
  /// and isKindOf.
  /// </summary>
  static private Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  static private Type[] swigMethodTypes16 = new Type[]{  };
  static private Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  static private Type[] swigMethodTypes20 = new Type[]{  };
  static private Type[] swigMethodTypes21 = new Type[]{  };
  /// <summary>
  /// Two-element signature that selects the name-based putAttr, as opposed to the
  /// explicit-attribute one in slot 23.
  /// </summary>
  static private Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  static private Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  static private Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  static private Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless signature for getDynamicAttributesKeyData, the last slot passed to
  /// director_connect.
  /// </summary>
  static private Type[] swigMethodTypes28 = new Type[]{  };
}
}
